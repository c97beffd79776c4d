namespace Interop.TorbeRel
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// IObreVanDBClientCallback Interface
    /// </summary>
    [ ComImport,
      TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual ),
      Guid("60BA096C-B8AF-11D3-9495-0060B0F8E92E"),
      SuppressUnmanagedCodeSecurity                                                                       ]
    public interface IObreVanDBClientCallback
    {
        /// <summary>
        /// AsyncCallBack Method
        /// </summary>
        [ DispId( 1 ) ]
        void AsyncCallBack(
            [In, MarshalAs( UnmanagedType.I4     )] int    lUserParameters,
            [In, MarshalAs( UnmanagedType.I4     )] int    nMaxSizeOfArray,
            [In, MarshalAs( UnmanagedType.BStr   )] string bstrArrayOfStructReadAsync,
            [In, MarshalAs( UnmanagedType.Error  )] int    HresultExtraInfo             );

        /// <summary>
        /// ReleaseDataAcquisition Method
        /// </summary>
        [ DispId( 2 ) ]
        void ReleaseDataAcquisition();

        /// <summary>
        /// DiagnosticItemAsyncCallBack Method
        /// </summary>
        [ DispId( 3 ) ]
        void DiagnosticItemAsyncCallBack(
            [In, MarshalAs( UnmanagedType.I4     )] int    DiagnosticItems,
            [In, MarshalAs( UnmanagedType.I4     )] int    nMaxSizeOfArray,
            [In, MarshalAs( UnmanagedType.BStr   )] string bstrArrayOfStructReadAsync,
            [In, MarshalAs( UnmanagedType.Error  )] int    HresultExtraInfo             );

        /// <summary>
        /// AsyncDriveStatusCallBack Method
        /// </summary>
        [ DispId( 4 ) ]
        void AsyncDriveStatusCallBack(
            [In, MarshalAs( UnmanagedType.I4    )] int lClientID,
            [In, MarshalAs( UnmanagedType.I4    )] int nStatusWord,
            [In, MarshalAs( UnmanagedType.Error )] int hExtraInfo );

        /// <summary>
        /// AsyncDriveSatusAndFeedbackCallBack Method
        /// </summary>
        [ DispId( 5 ) ]
        void AsyncDriveSatusAndFeedbackCallBack(
            [In, MarshalAs( UnmanagedType.I4    )] int lClientID,
            [In, MarshalAs( UnmanagedType.I4    )] int nStatusWord,
            [In, MarshalAs( UnmanagedType.I4    )] int nRefFeedbackInfo,
            [In, MarshalAs( UnmanagedType.Error )] int hExtraInfo );

        /// <summary>
        /// AsyncDriveSecurityInfoCallBack Method
        /// </summary>
        [ DispId( 6 ) ]
        void AsyncDriveSecurityInfoCallBack(
            [In, MarshalAs( UnmanagedType.I4    )] int lClientID,
            [In, MarshalAs( UnmanagedType.I4    )] int nSecurityInfo,
            [In, MarshalAs( UnmanagedType.I4    )] int nExtraSecurityInfo,
            [In, MarshalAs( UnmanagedType.Error )] int hExtraInfo          );

        /// <summary>
        /// VirtualParamAsyncCallBack Method
        /// </summary>
        [ DispId( 7 ) ]
        void VirtualParamAsyncCallBack(
            [In, MarshalAs( UnmanagedType.I4    )] int    lVirtualParameters,
            [In, MarshalAs( UnmanagedType.I4    )] int    nMaxSizeOfArray,
            [In, MarshalAs( UnmanagedType.BStr  )] string bstrArrayOfStructReadAsync,
            [In, MarshalAs( UnmanagedType.Error )] int    HresultExtraInfo            );

        /// <summary>
        /// VirtualDiagnosticItemAsyncCallBack Method
        /// </summary>
        [ DispId( 8 ) ]
        void VirtualDiagnosticItemAsyncCallBack(
            [In, MarshalAs( UnmanagedType.I4    )] int    lVirtualDiagnosticItems,
            [In, MarshalAs( UnmanagedType.I4    )] int    nMaxSizeOfArray,
            [In, MarshalAs( UnmanagedType.BStr  )] string bstrArrayOfStructReadAsync,
            [In, MarshalAs( UnmanagedType.Error )] int    HresultExtraInfo            );

    }
}
