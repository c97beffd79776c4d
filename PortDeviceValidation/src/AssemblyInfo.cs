using System.Reflection;
using System.Runtime.InteropServices;

// Set ComVisible to false to make these types invisible to COM components.
[assembly: ComVisibleAttribute(false)]    
#if !EXCLUDE_ASSEMBLY_INFO
[assembly: AssemblyTitle("Port Device Validation Library")]
#endif
