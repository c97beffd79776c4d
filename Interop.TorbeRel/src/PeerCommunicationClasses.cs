/*
 * Managed wrappers for two creatable COM classes; each class sets only identity and interop
 * metadata and forwards every call to the COM object behind it. Creating an instance makes the
 * runtime activate the COM object registered under the class's Guid. Every method is an extern
 * with no managed body. Values go out and back through the interop marshaler: integers as 32-bit
 * ints and strings as BSTRs. Neither class keeps managed state, so any state between calls lives
 * in the COM object. Because the methods return void, a failing HRESULT from the COM object
 * surfaces as a thrown exception.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.TorbeRel {

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so late-bound callers reach
	/// these methods only through the listed interfaces. SuppressUnmanagedCodeSecurity skips the
	/// runtime's unmanaged-code permission stack walk on each call.
	/// </summary>
	[ComImport, SuppressUnmanagedCodeSecurity]
    [Guid("60BA09CB-B8AF-11D3-9495-0060B0F8E92E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ObreVanPeerCommunication01Class : IObreVanPeerCommunication01, ObreVanPeerCommunication01 {
        /// <summary>
        /// The DispId values give each method its dispatch identifier, numbered 1 to 22 in this
        /// class. Renumbering one would send late-bound calls to a different COM method.
        /// </summary>
        [DispId(1)]
        public virtual extern void GetActiveSANumber([In] int nSchemaInstanceNumber, out int pnStaticAssemblyNumber);
        [DispId(2)]
        public virtual extern void GetSADefinitionFilePath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrSADefFilePath);
        [DispId(3)]
        public virtual extern void GetSALinkList([In] int nSchemaInstanceNumber, [In] int nType, out int pnNumberOfLinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrLinkList);
        [DispId(4)]
        public virtual extern void GetSAList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrStaticAssemblyList);
        [DispId(5)]
        public virtual extern void GetSAParameterList([In] int nSchemaInstanceNumber, [In] int nType, out int pnNumberOfParameters, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
        [DispId(6)]
        public virtual extern void GetSynchLinkData([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrSynchLinkData);
        [DispId(7)]
        public virtual extern void SetActiveSANumber([In] int nSchemaInstanceNumber, [In] int nStaticAssemblyNumber);
        [DispId(8)]
        public virtual extern void SetSALinkList([In] int nSchemaInstanceNumber, [In] int nType, [In] int nNumberOfLinks, [In, MarshalAs(UnmanagedType.BStr)] string bstrLinkList);
        [DispId(9)]
        public virtual extern void SetSynchLinkData([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrSynchLinkData);
        [DispId(10)]
        public virtual extern void GetDataLinksFilePath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrDataLinksFilePath);
        [DispId(11)]
        public virtual extern void GetDataLinksParameterList([In] int nSchemaInstanceNumber, [In] int nType, out int pnLinkType, out int pnNumberOfParameters, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
        [DispId(12)]
        public virtual extern void GetDataLinksList([In] int nSchemaInstanceNumber, [In] int nType, out int pnLinkType, out int pnNumberOfDataLinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrDataLinksList);
        [DispId(13)]
        public virtual extern void SetDataLinksList([In] int nSchemaInstanceNumber, [In] int nType, [In] int nNumberOfDataLinks, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataLinksList);
        [DispId(14)]
        public virtual extern void GetDataLinkEnables([In] int nPortSchemaInstanceNumber, out int pbAEnable, out int pbBEnable, out int pbCEnable, out int pbDEnable);
        [DispId(15)]
        public virtual extern void SetDataLinkEnables([In] int nPortSchemaInstanceNumber, [In] int bAEnable, [In] int bBEnable, [In] int bCEnable, [In] int bDEnable);
        [DispId(16)]
        public virtual extern void GetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pnData, out int pnStatus);
        [DispId(17)]
        public virtual extern void SetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In] int nData, out int pnStatus);
        [DispId(18)]
        public virtual extern void GetDataLinksTypeClass([In] int nSchemaInstanceNumber, out int pnDataLinksTypeClass);
        [DispId(19)]
        public virtual extern void GetDataLinkEnable([In] int nPortSchemaInstanceNumber, [In] int nDataLink, out int pbEnable);
        [DispId(20)]
        public virtual extern void SetDataLinkEnable([In] int nPortSchemaInstanceNumber, [In] int nDataLink, [In] int bEnable);
        [DispId(21)]
        public virtual extern void GetEnableParameterNumber([In] int nSchemaInstanceNumber, [In] int nParamToGet, out int pnParameterNumber);
        [DispId(22)]
        public virtual extern void GetSAParameterNumber([In] int nSchemaInstanceNumber, [In] int nType, [In] int nIndex, out int pnParameterNumber);
    }
	
	/// <summary>
	/// A separate COM class with its own CLSID. It exposes the same first nine methods, with the
	/// same DispIds and signatures as the class above, and has none of DispIds 10 to 22.
	/// </summary>
	[ComImport, SuppressUnmanagedCodeSecurity]
    [Guid("60BA09C5-B8AF-11D3-9495-0060B0F8E92E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ObreVanPeerCommunicationClass : IObreVanPeerCommunication, ObreVanPeerCommunication {
        [DispId(1)]
        public virtual extern void GetActiveSANumber([In] int nSchemaInstanceNumber, out int pnStaticAssemblyNumber);
        [DispId(2)]
        public virtual extern void GetSADefinitionFilePath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrSADefFilePath);
        [DispId(3)]
        public virtual extern void GetSALinkList([In] int nSchemaInstanceNumber, [In] int nType, out int pnNumberOfLinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrLinkList);
        [DispId(4)]
        public virtual extern void GetSAList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrStaticAssemblyList);
        [DispId(5)]
        public virtual extern void GetSAParameterList([In] int nSchemaInstanceNumber, [In] int nType, out int pnNumberOfParameters, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
        [DispId(6)]
        public virtual extern void GetSynchLinkData([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrSynchLinkData);
        [DispId(7)]
        public virtual extern void SetActiveSANumber([In] int nSchemaInstanceNumber, [In] int nStaticAssemblyNumber);
        /// <summary>
        /// Like SetSALinkList above, the count and the string are passed through unchecked.
        /// </summary>
        [DispId(8)]
        public virtual extern void SetSALinkList([In] int nSchemaInstanceNumber, [In] int nType, [In] int nNumberOfLinks, [In, MarshalAs(UnmanagedType.BStr)] string bstrLinkList);
        [DispId(9)]
        public virtual extern void SetSynchLinkData([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrSynchLinkData);
    }
}
