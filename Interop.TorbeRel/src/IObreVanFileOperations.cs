namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity, Guid("60BA09C4-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(0x1040), ComImport]
    public interface IObreVanFileOperations
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportCSVFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportDriveExplorerFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportOldDMGR32File([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadDeviceDefinitionFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveDeviceDefinitionToFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void SaveUserDataFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void ExportCSFFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void UploadToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In] int bDisplayUI, [In] int nParentHwnd, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void DownloadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In] int nPortList, [In] int bDisplayUI, [In] int nParentHwnd, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorText);
    }
}
