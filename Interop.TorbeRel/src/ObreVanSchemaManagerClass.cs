/*
 * Wraps a registered COM class so managed code can use it as a runtime callable wrapper:
 * constructing the class creates the native object, and each method call is forwarded to it. No
 * member has a managed body. Each one is an extern InternalCall that the runtime marshals through
 * the COM interfaces the class implements, turning strings into BSTRs and back and returning every
 * result through out parameters. Most members take an int schema instance number first, and the
 * create and find members return an int through an out parameter with the matching name. A failing
 * HRESULT from the native side reaches the caller as an exception, not as a return value.
 */
namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Because of ComImport and the Guid, `new ObreVanSchemaManagerClass()` makes the runtime call
    /// CoCreateInstance with this CLSID, so the COM server must be registered or construction
    /// throws. ClassInterfaceType.None means no class interface is generated; calls go through
    /// IObreVanSchemaManager and ObreVanSchemaManager, whose members these public methods
    /// implicitly implement by matching signature. SuppressUnmanagedCodeSecurity skips the
    /// runtime's unmanaged-code permission stack walk on each call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("60BA09B8-B8AF-11D3-9495-0060B0F8E92E"), ComImport, SuppressUnmanagedCodeSecurity, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ObreVanSchemaManagerClass : IObreVanSchemaManager, ObreVanSchemaManager
    {
        /// <summary>
        /// Every member follows the same pattern: DispId gives the dispatch identifier used for
        /// late-bound calls, and InternalCall with extern leaves the body to COM interop. Changing
        /// a signature here without changing the native interface breaks marshaling.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAdapterPort([In] int nSchemaInstanceNumber, [In] int nPortNumber, [In] int nPortSchemaInstanceNumber, out int pbAlreadyExists);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeConfiguration([In] int nSchemaInstanceNumber, out int pnNewSchemaInstanceNumber, out int pnReturnStatus, [In] int nFlags);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAllLinks([In] int nSchemaInstanceNumber);
        [DispId(36), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClientControlledDownload([In] int nSchemaInstanceNumber, [In] int nType, [In] int nControlFlags, [In] int nParentHwnd, out int pnStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrStatus);
        [DispId(35), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClientControlledUpload([In] int SchemaInstanceNumber, [In] int nType, [In] int nControlFlags, [In] int nParentHwnd, out int pnStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrStatus);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, out int pbAlreadyConnected);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSchemaInstance([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, out int pnSchemaInstanceNumber, out int pbAlreadyExists);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSchemaInstanceHWND([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, out int pnSchemaInstanceNumber, out int pbAlreadyExists, [In] int nParentHwnd);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAdapterPort([In] int nSchemaInstanceNumber, [In] int nPortNumber);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect([In] int nSchemaInstanceNumber, out int pbWasNotConnected);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Download([In] int nSchemaInstanceNumber, [In] int nType, [In] int bDisplayDialogs);
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DownloadHWND([In] int nSchemaInstanceNumber, [In] int nType, [In] int nParentHwnd);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExternalCreateSchemaInstance([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, out int pnSchemaInstanceNumber);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindSchemaInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nType, out int pnSchemaInstanceNumber);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAdapterPortList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrPortList);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDataTableStatistics([In] int nSchemaInstanceNumber, [In] int nStatisticType, out int pnStatisticValue);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceAttribute([In] int nSchemaInstanceNumber, [In] int nAttribute, out int pnAttributeValue);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceAttributeFlag([In] int nSchemaInstanceNumber, [In] int nAttribute, out int pbFlag);
        [DispId(61), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceCompatibleDrivers([In] int nSchemaInstanceNumber, [In] int nPort, [MarshalAs(UnmanagedType.BStr)] out string pbstrCompatibleDriversList);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceDefinition([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition);
        [DispId(54), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceDLXCapabilitiesData([In] int nSchemaInstanceNumber, out int pnDLXCapabilitiesDataSize, [MarshalAs(UnmanagedType.BStr)] out string pbstrDLXCapabilitiesData);
        [DispId(55), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceDLXHLPData([In] int nSchemaInstanceNumber, [In] int nDLXHLPDataSize, [In, MarshalAs(UnmanagedType.BStr)] string bstrDLXHLPData);
        [DispId(56), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceDLXHLPData([In] int nSchemaInstanceNumber, out int pnDLXHLPDataSize, [MarshalAs(UnmanagedType.BStr)] out string pbstrDLXHLPData);
        [DispId(68), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceDLXHLPData2([In] int nSchemaInstanceNumber, [In] int bUploadOnline, out int pnDLXHLPDataSize, [MarshalAs(UnmanagedType.BStr)] out string pbstrDLXHLPData);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceInstanceData([In] int nSchemaInstanceNumber, [In] int nDeviceInstanceNumber, out int pnInstanceRevision, out int pnInstanceSeries, out int pnFlashInstancePointer, [MarshalAs(UnmanagedType.BStr)] out string pbstrInstanceText);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceTextAttribute([In] int nSchemaInstanceNumber, [In] int nAttribute, [MarshalAs(UnmanagedType.BStr)] out string pbstrText);
        [DispId(59), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOldDeviceInfoForPortVerification([In] int nHostSchemaInstanceNumber, [In] int nPortNumber, out int pnFamilyCode, out int pnConfigCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrFamilyText, [MarshalAs(UnmanagedType.BStr)] out string pbstrConfigText);
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pnData, out int pnStatus);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPath([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrPath);
        [DispId(42), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPortSchemaInstance([In] int nHostSchemaInstance, [In] int nPortNumber, out int pnPortSchemaInstance);
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSchemaData([In] int nDataType, out int pnDataValue);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSinkList([In] int nSchemaInstanceNumber, [In] int nSourceParameter, out int pnTotalSinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrSinkList);
        [DispId(41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStorageVersionData([In] int nSchemaInstanceNumber, [In] int nType, [In] int nItem, out int pnVersion, [MarshalAs(UnmanagedType.BStr)] out string pbstrVersion, [MarshalAs(UnmanagedType.BStr)] out string pbstrDate, [MarshalAs(UnmanagedType.BStr)] out string pbstrTime);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help_DisplayFaultWarningAlarmHelpWindow([In] int nSchemaInstanceNumber, [In] int nType, [In] int nCodeNumber, [In] uint dwHandleWndCaller);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsValidSchemaInstance([In] int nSchemaInstanceNumber, out int pbValidInstanceNumber);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsValidHarmonyPath([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, out int pbIsValidPath, out int pnOnlineSchemaInstance, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshNodeData([In] int nSchemaInstanceNumber, [In] int nParentHwnd, out int pnNewSchemaInstanceNumber, out int pbNodeChanged);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAdapterPort([In] int nSchemaInstanceNumber, [In] int nPortNumber);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectNewPortDevice([In] int nSchemaInstanceNumber, [In] int nPortNumber, out int pnPortSchemaInstanceNumber, out int pnReturnStatus, out int pbAlreadyExists);
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendPortAcceptCommand([In] int nSchemaInstanceNumber, [In] int nPortAcceptCommand);
        [DispId(0x32), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveRatingOffline([In] int nSchemaInstanceNumber, [In] int nRatingCode, [In] int nOptionsToSet, [In] int nRatingOptions);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveRatingOptions([In] int nSchemaInstanceNumber, [In] int nOptionsToSet, [In] int nRatingOptions);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllParameterValuesToInit([In] int nSchemaInstanceNumber);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllVirtualParameterValuesToInit([In] int nSchemaInstanceNumber);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceTextAttribute([In] int nSchemaInstanceNumber, [In] int nAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrText);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In] int nData, out int pnStatus);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPath([In] int nSchemaInstanceNumber, [In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProcessDisplayCommand([In] int nSchemaInstanceNumber, [In] int nCommand);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProcessDisplayData([In] int nSchemaInstanceNumber, out int pnNumberOfInstances, out int pnScaleLimit, out int pbIsWriteSupported, out int pbDBContainsData);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProcessDisplayInstanceData([In] int nSchemaInstanceNumber, [In] int nInstanceNumber, out int pnParameterNumber, out int pnScaleFactor, [MarshalAs(UnmanagedType.BStr)] out string pbstrCustomText);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProcessDisplayInstanceData([In] int nSchemaInstanceNumber, [In] int nInstanceNumber, [In] int nParameterNumber, [In] int nScaleFactor, [In, MarshalAs(UnmanagedType.BStr)] string bstrCustomText);
        [DispId(45), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UploadComponentData([In] int nSchemaInstanceNumber);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Upload([In] int nSchemaInstanceNumber, [In] int nType, [In] int bDisplayDialogs);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UploadHWND([In] int nSchemaInstanceNumber, [In] int nType, [In] int nParentHwnd);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExternalCreateSchemaInstanceRating([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nDeviceRatingCode, [In] int nRatingOptions, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, out int pnSchemaInstanceNumber);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetActiveRating([In] int nSchemaInstanceNumber, out int pnRatingCode, out int pnRatingOptions);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDevicePortVerificationConflictList([In] int nSchemaInstanceNumber, out int pnDeviceChangedBits, out int pnDeviceIncompatibleBits, out int pnDeviceBrokenBits, out int pnDeviceDuplicateBits, out int pnDriverNVSCorruptBits);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSchemaInstanceV2([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber, out int pbAlreadyExists);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExternalCreateSchemaInstanceV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSchemaInstanceHWNDV2([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber, out int pbAlreadyExists, [In] int nParentHwnd);
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExternalCreateSchemaInstanceRatingV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nDeviceRatingCode, [In] int nRatingOptions, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber);
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CompareDeviceDefinitionsWithHostData([In] int nSchemaInstanceNumber1, [In] int nSchemaInstanceNumber2, [In] int bDisplayDifferences, out int pbMatches, out int pnDifferences, out int pbHostMatches, out int pnHostDifferences);
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetComponentData([In] int nSchemaInstanceNumber, [In] int nType, [In] int nInstance, [MarshalAs(UnmanagedType.BStr)] out string pbstrDataStructure);
        [DispId(46), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetITopologyPath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.IDispatch)] out object ITopologyPath);
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSpecialOptionsList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRatingTextDataFromSelections([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingText, [MarshalAs(UnmanagedType.BStr)] out string pbstrCatalogText, [MarshalAs(UnmanagedType.BStr)] out string pbstrDescriptiveText);
        [DispId(53), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRatingCodeFromSelections([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, out int pnRatingCode, out int pnRatingOptions);
        [DispId(62), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoValidDriversExistForPort([In] int nSchemaInstanceNumber, [In] int nPortNumber, out int pbDoValidDriversExist);
    }
}
