/*
 * Declares a managed wrapper for a COM class that the COM runtime identifies by its GUID. Creating
 * an instance creates the registered COM object. Each extern method has no managed body, so the
 * runtime forwards every call through the COM interface to that object. Strings cross as BSTRs,
 * and each trailing int parameter marked Error crosses as an HRESULT.
 */
namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// With ComImport and this Guid, new creates the COM object by its CLSID.
    /// ClassInterfaceType.None generates no class interface, so callers reach members only through
    /// the implemented interfaces, and TypeLibType(2) is the FCanCreate flag.
    /// </summary>
    [Guid("60BA09C9-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(2), SuppressUnmanagedCodeSecurity, ClassInterface(ClassInterfaceType.None), ComImport]
    public class ObreVanDBClientCallbackClass : IObreVanDBClientCallback, ObreVanDBClientCallback
    {
        /// <summary>
        /// InternalCall with extern lets the runtime supply the body by dispatching to the COM
        /// object, and the DispId must match the dispatch ID that the COM type defines for this
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void AsyncCallBack([In] int lUserParameters, [In] int nMaxSizeOfArray, [MarshalAs(UnmanagedType.BStr), In] string bstrArrayOfStructReadAsync, [MarshalAs(UnmanagedType.Error), In] int HresultExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void DiagnosticItemAsyncCallBack([In] int DiagnosticItems, [In] int nMaxSizeOfArray, [MarshalAs(UnmanagedType.BStr), In] string bstrArrayOfStructReadAsync, [MarshalAs(UnmanagedType.Error), In] int HresultExtraInfo);
        /// <summary>
        /// Dispatch IDs come from the COM type, not from declaration order, so this member keeps ID
        /// 2 even though it follows ID 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ReleaseDataAcquisition();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void AsyncDriveStatusCallBack([In] int lClientID, [In] int nStatusWord, [In, MarshalAs(UnmanagedType.Error)] int hExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void AsyncDriveSatusAndFeedbackCallBack([In] int lClientID, [In] int nStatusWord, [In] int nRefFeedbackInfo, [In, MarshalAs(UnmanagedType.Error)] int hExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void AsyncDriveSecurityInfoCallBack([In] int lClientID, [In] int nSecurityInfo, [In] int nExtraSecurityInfo, [In, MarshalAs(UnmanagedType.Error)] int hExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void VirtualParamAsyncCallBack([In] int lVirtualParameters, [In] int nMaxSizeOfArray, [MarshalAs(UnmanagedType.BStr), In] string bstrArrayOfStructReadAsync, [MarshalAs(UnmanagedType.Error), In] int HresultExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void VirtualDiagnosticItemAsyncCallBack([In] int lVirtualDiagnosticItems, [In] int nMaxSizeOfArray, [MarshalAs(UnmanagedType.BStr), In] string bstrArrayOfStructReadAsync, [MarshalAs(UnmanagedType.Error), In] int HresultExtraInfo);
    }
}
