/*
 * Declares managed proxies for four COM classes (a wizard browser, an offline file reader, a port
 * validation service and a rating table) and marshaling layouts for Windows time, integer and
 * storage-status structures. Each class body holds only extern InternalCall stubs, so a method
 * call is forwarded to the COM object created from that class's CLSID, and all the work happens in
 * native code. Data crosses as 32-bit ints and BSTR strings, and results come back through out
 * parameters rather than return values. In several places, the outputs of one call have the same
 * names and types as the inputs of a later call: a listed wizard matches a launch, a chosen device
 * matches an add, and rating selections match rating texts. The structs have no behavior; they
 * only fix field order, packing and string marshaling.
 */
#pragma warning disable
using Interop.TorbeRel;

namespace Interop.TorbeRel {
    /// <summary>
    /// Because of ComImport with this Guid, `new ObreVanWizardBrowseWrapperClass()` creates the COM
    /// object registered under that CLSID instead of a managed object, and it throws a COMException
    /// if no such class is registered. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers reach the members only through the two interfaces listed.
    /// SuppressUnmanagedCodeSecurity skips the per-call stack walk for unmanaged-code permission
    /// wherever code access security applies.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("60BA09D6-B8AF-11D3-9495-0060B0F8E92E")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    public class ObreVanWizardBrowseWrapperClass : global::Interop.TorbeRel.IObreVanWizardBrowseWrapper, global::Interop.TorbeRel.ObreVanWizardBrowseWrapper {
        /// <summary>
        /// The first two ints are inputs, and the results come back through four out parameters:
        /// three BSTRs, which the marshaler turns into managed strings, and nWizardReturn. A null
        /// BSTR arrives as a null string, so check each selection before passing it on.
        /// strSelectedAssembly and strSelectedClass have the same names and BSTR marshaling as
        /// LaunchWizard's inputs, so a selection can be passed straight to that call.
        /// bDeviceIsReadOnly and bLaunchIfSelected are by-value ints, so they flow into the call
        /// only, even without the In attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void ListWizards([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedAssembly, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedClass, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        /// <summary>
        /// Takes an assembly and class string pair, like the one ListWizards produces, along with
        /// the schema instance number and read-only int, and reports only nWizardReturn. A null
        /// string is sent as a null BSTR pointer, while an empty string is sent as an allocated
        /// zero-length BSTR, so the native side can tell the two apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void LaunchWizard([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedAssembly, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedClass, [global::System.Runtime.InteropServices.In()] int bDeviceIsReadOnly, out int nWizardReturn);
        /// <summary>
        /// Has the same inputs as ListWizards except bLaunchIfSelected. Instead of a single
        /// selection, it returns everything as one string in strEncodedListOfWizards, whose layout
        /// is set by the native object rather than by anything in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void GetListOfWizards([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nClientInstallLevel, [global::System.Runtime.InteropServices.In()] int bDeviceIsReadOnly, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strEncodedListOfWizards);
        /// <summary>
        /// Has no parameters and no out values, so nothing reports what was loaded; a caller learns
        /// of a failure only if the call throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void LoadWizardDLLs();
        /// <summary>
        /// Has exactly the parameter list and marshaling of ListWizards and differs only in name
        /// and DispId 5, so the same null checks apply. By name, its selection pairs with
        /// LgxLaunchWizard.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void LgxListWizards([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedAssembly, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedClass, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        /// <summary>
        /// Mirrors LaunchWizard parameter for parameter, under DispId 6.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void LgxLaunchWizard([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedAssembly, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedClass, [global::System.Runtime.InteropServices.In()] int bDeviceIsReadOnly, out int nWizardReturn);
        /// <summary>
        /// Mirrors GetListOfWizards under DispId 7 and likewise returns a single encoded string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern void LgxGetListOfWizards([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nClientInstallLevel, [global::System.Runtime.InteropServices.In()] int bDeviceIsReadOnly, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strEncodedListOfWizards);
        /// <summary>
        /// Takes a Windows locale identifier as an int, for example 1033 for English (United
        /// States). It returns nothing, so the call gives no confirmation of which locale is in
        /// use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        public virtual extern void SetWizardLCID([global::System.Runtime.InteropServices.In()] int nLCID);
        /// <summary>
        /// Same as ListWizards with an extra leading int hwnd. A handle held as an IntPtr must be
        /// narrowed to an int, for example with ToInt32, before this call. All other parameters
        /// behave as in ListWizards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern void ListWizardsHWND([global::System.Runtime.InteropServices.In()] int hwnd, [global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedAssembly, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedClass, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        /// <summary>
        /// Same as LaunchWizard with the extra leading int hwnd; the remaining arguments keep their
        /// order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        public virtual extern void LaunchWizardHWND([global::System.Runtime.InteropServices.In()] int hwnd, [global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedAssembly, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedClass, [global::System.Runtime.InteropServices.In()] int bDeviceIsReadOnly, out int nWizardReturn);
        /// <summary>
        /// Adds the leading int hwnd to the LgxListWizards parameter list, under DispId 11.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern void LgxListWizardsHWND([global::System.Runtime.InteropServices.In()] int hwnd, [global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedAssembly, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedClass, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        /// <summary>
        /// Adds the leading int hwnd to LgxLaunchWizard. Each DispId from 1 to 12 appears exactly
        /// once in this class, which late-bound IDispatch callers rely on to pick the member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        public virtual extern void LgxLaunchWizardHWND([global::System.Runtime.InteropServices.In()] int hwnd, [global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedAssembly, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSelectedClass, [global::System.Runtime.InteropServices.In()] int bDeviceIsReadOnly, out int nWizardReturn);
    }

    /// <summary>
    /// Uses the same COM import setup as the wizard class under its own CLSID: `new` creates the
    /// native object, and every member is a native call.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("60BA09E0-B8AF-11D3-9495-0060B0F8E92E")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    public class RAOfflineFileInterfaceClass : global::Interop.TorbeRel.IRAOfflineFileInterface, global::Interop.TorbeRel.RAOfflineFileInterface {
        /// <summary>
        /// Takes a directory path as a BSTR and returns one BSTR through pbstrDeviceInfoXml. The
        /// result arrives as a managed string, or as null if the native side hands back a null
        /// BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetDeviceInfo_Old([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDirPath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDeviceInfoXml);
        /// <summary>
        /// Has the same shape as GetDeviceInfo_Old, but its argument names a file path,
        /// bstrFilePath, rather than a directory path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void GetDeviceInfo_New([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDeviceInfoXml);
    }

    /// <summary>
    /// Most methods here take nHostSchemaInstance, bstrOverrideInfo and nPort as a shared context.
    /// The ones that also take nParentHwnd receive a parent window value as a plain int. Query
    /// methods answer through out ints or out BSTRs and change nothing visible on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("60BA09DE-B8AF-11D3-9495-0060B0F8E92E")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    public class RAPortValidationClass : global::Interop.TorbeRel.IRAPortValidation, global::Interop.TorbeRel.RAPortValidation {
        /// <summary>
        /// Takes a port number and nIncludeUsedPorts and returns the legal ports as a single BSTR,
        /// which becomes a managed string or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetAvailablePortsForExistingDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nPort, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrLegalPorts);
        /// <summary>
        /// Same as GetAvailablePortsForExistingDevice except that the int nPort is replaced by a
        /// bstrPortDevice string, so the lookup is keyed by a device rather than a port.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void GetAvailablePortsForNewDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPortDevice, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrLegalPorts);
        /// <summary>
        /// Checks one device string, bstrNewDevice, at one port and answers through the int
        /// bCanAdd. No bool marshaling is declared, so the caller sees the raw int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void CanAddNewDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nPort, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewDevice, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, out int bCanAdd);
        /// <summary>
        /// Filters candidates with two strings, bstrExcludeDevices and bstrIncludeDevices, and
        /// returns the result as a single BSTR. A null filter is sent as a null BSTR pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void GetAvailableNewDevices([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nPort, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExcludeDevices, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIncludeDevices, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrAvailableDevices);
        /// <summary>
        /// Takes the same context and filters as GetAvailableNewDevices, plus nParentHwnd and
        /// nSkipUI_IfOneDevice. It returns a single device string named like the bstrNewDevice
        /// input of CanAddNewDevice and AddNewDevice_3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void GetNewDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nPort, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExcludeDevices, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIncludeDevices, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.In()] int nSkipUI_IfOneDevice, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrNewDevice);
        /// <summary>
        /// Keeps only the include filter and the three trailing ints of GetNewDevice, dropping the
        /// host instance, override info, port and exclude list, so the caller supplies no host
        /// context at all.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void GetNewDevice_2([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIncludeDevices, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.In()] int nSkipUI_IfOneDevice, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrNewDevice);
        /// <summary>
        /// Returns one int, bRequiresDevice, for a host, override info and port; it takes no device
        /// strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern void GetPortRequiresDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nPort, out int bRequiresDevice);
        /// <summary>
        /// Takes only the host instance and port, with no filters, window or override info, and
        /// returns a device string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        public virtual extern void GetNewDevice_Legacy([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] int nPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrNewDevice);
        /// <summary>
        /// Takes an int locale identifier and returns nothing. The wizard class has its own setter,
        /// SetWizardLCID, and nothing in this code passes a value from one to the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetLCID([global::System.Runtime.InteropServices.In()] int nLCID);
        /// <summary>
        /// Has exactly the parameter list of GetNewDevice, but reports its result through
        /// pbstrAddedDevice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        public virtual extern void AddNewDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nPort, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExcludeDevices, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIncludeDevices, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.In()] int nSkipUI_IfOneDevice, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrAddedDevice);
        /// <summary>
        /// Drops nPort and bstrExcludeDevices from AddNewDevice and keeps the rest in order: host,
        /// override info, include filter, window, used-ports int and skip int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern void AddNewDevice_2([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIncludeDevices, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.In()] int nIncludeUsedPorts, [global::System.Runtime.InteropServices.In()] int nSkipUI_IfOneDevice, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrAddedDevice);
        /// <summary>
        /// Takes a host, override info and a parent window, and reports pbstrAddedDevices as one
        /// BSTR, however many entries the native side puts in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        public virtual extern void AddRequiredDevices([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrAddedDevices);
        /// <summary>
        /// Takes a host and a displace info string and has no out parameter. The same
        /// bstrDisplaceInfo name appears on VerifyWantToDisplace and PerformDisplace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual extern void MoveExistingDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDisplaceInfo);
        /// <summary>
        /// Takes the same inputs as GetDeleteInfo plus nParentHwnd, and like it writes
        /// pbstrDeleteResult.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        public virtual extern void DeleteExistingDevice([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nDeletePort, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDeleteResult);
        /// <summary>
        /// Takes displace info and a parent window but no host instance, and answers through the
        /// int pnDisplaceVerified.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        public virtual extern void VerifyWantToDisplace([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDisplaceInfo, [global::System.Runtime.InteropServices.In()] int nParentHwnd, out int pnDisplaceVerified);
        /// <summary>
        /// The only add method with no out parameter. It accepts a device string like the one
        /// GetNewDevice returns, so its outcome is seen only through later queries or an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        public virtual extern void AddNewDevice_3([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewDevice);
        /// <summary>
        /// Same inputs as DeleteExistingDevice without the parent window; it fills
        /// pbstrDeleteResult too.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        public virtual extern void GetDeleteInfo([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOverrideInfo, [global::System.Runtime.InteropServices.In()] int nDeletePort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDeleteResult);
        /// <summary>
        /// Inserts an int nContextSpecificOptions after the parent window; otherwise it matches
        /// VerifyWantToDisplace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(18)]
        public virtual extern void VerifyWantToDisplace_2([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDisplaceInfo, [global::System.Runtime.InteropServices.In()] int nParentHwnd, [global::System.Runtime.InteropServices.In()] int nContextSpecificOptions, out int pnDisplaceVerified);
        /// <summary>
        /// The only method in this file that returns a host schema instance number, through
        /// pnNewHostSchemaInstance. Because that is a separate out value, code that goes on to use
        /// a host instance should read it instead of assuming the input still applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(19)]
        public virtual extern void PerformDisplace([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDisplaceInfo, out int pnNewHostSchemaInstance);
        /// <summary>
        /// Checks one port for a host and answers through pbIsValidPort. Unlike most methods in
        /// this class, it takes no override info.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        public virtual extern void IsValidPort([global::System.Runtime.InteropServices.In()] int nHostSchemaInstance, [global::System.Runtime.InteropServices.In()] int nPort, out int pbIsValidPort);
    }

    /// <summary>
    /// Uses the same COM import setup under its own CLSID. This class has no locale setter; the
    /// language is passed as nLanguageCode on each call that needs it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("60BA09E2-B8AF-11D3-9495-0060B0F8E92E")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    public class RARatingTableClass : global::Interop.TorbeRel.IRARatingTable, global::Interop.TorbeRel.RARatingTable {
        /// <summary>
        /// Returns one BSTR for a schema instance and takes no language code, unlike every other
        /// method in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetRatingList([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRatingTableData);
        /// <summary>
        /// Returns two text lists in one call through separate out BSTRs, and either one can come
        /// back as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void GetRatingOptionTexts([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nLanguageCode, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDutyModeTextList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrVoltageModeTextList);
        /// <summary>
        /// Combines bstrVotageRating and bstrAllCurrentRatings into bstrDescriptiveText. That
        /// output matches, by name and type, the bstrDescriptiveText input of
        /// IsLowAndHighVoltageSame and GetRatingCodeFromSelections.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void GetDescriptiveTextList([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nLanguageCode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVotageRating, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAllCurrentRatings, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrDescriptiveText);
        /// <summary>
        /// Takes the three rating strings and answers with a single int, bIsVoltageSame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void IsLowAndHighVoltageSame([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nLanguageCode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVotageRating, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAllCurrentRatings, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDescriptiveText, out int bIsVoltageSame);
        /// <summary>
        /// Turns the three strings plus two ints into pnRatingCode and pnRatingOptions, which line
        /// up with the nRatingCode and nRatingOptions inputs of GetRatingTextDataFromSelections.
        /// The options are sent in and a separate value comes back, so the returned pair is the one
        /// produced together.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void GetRatingCodeFromSelections([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nLanguageCode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVotageRating, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAllCurrentRatings, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDescriptiveText, [global::System.Runtime.InteropServices.In()] int bRatingOptionsIncludesKnownVoltageSetting, [global::System.Runtime.InteropServices.In()] int nRatingOptions, out int pnRatingCode, out int pnRatingOptions);
        /// <summary>
        /// Takes a rating code and options and returns three texts. It yields a descriptive text
        /// again, independently of the one from GetDescriptiveTextList.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void GetRatingTextDataFromSelections([global::System.Runtime.InteropServices.In()] int nSchemaInstanceNumber, [global::System.Runtime.InteropServices.In()] int nLanguageCode, [global::System.Runtime.InteropServices.In()] int nRatingCode, [global::System.Runtime.InteropServices.In()] int nRatingOptions, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRatingText, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCatalogText, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDescriptiveText);
    }

    /// <summary>
    /// Pack=4 keeps this struct's alignment at 4 bytes, so each of the three time fields in
    /// tagSTATSTG takes exactly 8 bytes with no padding. The low half comes first.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME {
        /// <summary>
        /// Combine the halves as ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime; high 1 and
        /// low 5 give 4294967301. Cast to long, that value is what DateTime.FromFileTimeUtc
        /// accepts.
        /// </summary>
        public uint dwLowDateTime;
        /// <summary>
        /// Holds the upper 32 bits. To split a 64-bit value v back, use high = (uint)(v &gt;&gt;
        /// 32) and low = (uint)v.
        /// </summary>
        public uint dwHighDateTime;
    }

    /// <summary>
    /// Exposes only the 64-bit QuadPart of the Windows LARGE_INTEGER union, with no LowPart or
    /// HighPart view.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {
        /// <summary>
        /// Signed, so take the halves as low = (uint)(QuadPart &amp; 0xFFFFFFFF) and high =
        /// (int)(QuadPart &gt;&gt; 32). For 0x100000002 that gives low 2 and high 1; for -1 the
        /// arithmetic shift gives high -1.
        /// </summary>
        public long QuadPart;
    }

    /// <summary>
    /// The unsigned counterpart. Pack=8 keeps 8-byte alignment, which places the cbSize field of
    /// tagSTATSTG at offset 16 in a 64-bit process.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {
        /// <summary>
        /// Unsigned, so right shifts fill with zeros; 0xFFFFFFFF00000000 &gt;&gt; 32 gives
        /// 4294967295.
        /// </summary>
        public ulong QuadPart;
    }

    /// <summary>
    /// Mirrors the Windows STATSTG structure, so field order sets native offsets. In a 64-bit
    /// process, pwcsName is at 0, type at 8 followed by 4 padding bytes, cbSize at 16, the three
    /// times at 24, 32 and 40, the mode fields at 48 and 52, clsid at 56, and the last two fields
    /// at 72 and 76, for 80 bytes in total. In a 32-bit process, the 4-byte pointer removes the
    /// padding and the size is 72.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG {
        /// <summary>
        /// Marshaled as a pointer to a null-terminated UTF-16 string. The marshaler copies the
        /// characters into a managed string, and a null pointer becomes null.
        /// </summary>
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwcsName;
        /// <summary>
        /// Holds the storage element type as a raw uint, following the STATSTG convention.
        /// </summary>
        public uint type;
        /// <summary>
        /// Holds the size in bytes as an unsigned 64-bit value.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        /// <summary>
        /// Holds the modification time; use the _FILETIME recombination to get one 64-bit count.
        /// </summary>
        public _FILETIME mtime;
        /// <summary>
        /// Holds the creation time, in the same FILETIME form.
        /// </summary>
        public _FILETIME ctime;
        /// <summary>
        /// Holds the last access time, in the same FILETIME form.
        /// </summary>
        public _FILETIME atime;
        /// <summary>
        /// Holds access mode flags as a raw uint bit set.
        /// </summary>
        public uint grfMode;
        /// <summary>
        /// Holds the supported lock types as a raw uint bit set.
        /// </summary>
        public uint grfLocksSupported;
        /// <summary>
        /// A 16-byte GUID marshaled inline, with 4-byte alignment, so it follows the two uints
        /// without padding.
        /// </summary>
        public System.Guid clsid;
        /// <summary>
        /// Holds state bits as a raw uint.
        /// </summary>
        public uint grfStateBits;
        /// <summary>
        /// Keep this field even though it is unused here: removing it would shrink the struct below
        /// the native size of 72 or 80 bytes.
        /// </summary>
        public uint reserved;
    }
}
