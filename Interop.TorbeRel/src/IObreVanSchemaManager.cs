/*
 * Defines the managed view of a native COM interface, so a COM object obtained elsewhere can be
 * cast to it and its methods called directly. Each call runs in the native object, either through
 * the interface's vtable or, for late-bound callers, through IDispatch using the member's DispId.
 * Most methods take an int instance number as their first argument and return all results through
 * out parameters, never through a return value. Strings cross as BSTRs, and flags and handles
 * cross as 32-bit integers. A failing HRESULT from the native side is turned into a managed
 * exception by the runtime.
 */
namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ComImport with this Guid makes a cast of a COM object to this interface perform a
    /// QueryInterface for that IID, and it fails if the object doesn't implement it. TypeLibType
    /// 0x1040 combines FDispatchable (0x1000) and FDual (0x40). No InterfaceType attribute is
    /// given, so the runtime treats the interface as dual, and the vtable slots after IDispatch
    /// follow the order of declaration below. Reordering, inserting or removing a method shifts
    /// every later slot and routes calls to the wrong native function.
    /// SuppressUnmanagedCodeSecurity skips the per-call unmanaged-code permission stack walk under
    /// code access security.
    /// </summary>
    [ComImport, Guid("60BA09B9-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(0x1040), SuppressUnmanagedCodeSecurity]
    public interface IObreVanSchemaManager
    {
        /// <summary>
        /// Every member is InternalCall with no body, so the runtime supplies the call path to the
        /// native object. DispId gives the member id that IDispatch callers use, while vtable
        /// callers depend only on position. Outputs named with a pb prefix are declared int rather
        /// than bool, so the caller receives the raw 32-bit value with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void AddAdapterPort([In] int nSchemaInstanceNumber, [In] int nPortNumber, [In] int nPortSchemaInstanceNumber, out int pbAlreadyExists);
        /// <summary>
        /// Because the method returns void and lacks PreserveSig, a failing HRESULT throws. An out
        /// status such as pnReturnStatus is therefore a separate channel: a call can succeed at the
        /// COM level and still report something there, so callers have to read it as well as catch
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ChangeConfiguration([In] int nSchemaInstanceNumber, out int pnNewSchemaInstanceNumber, out int pnReturnStatus, [In] int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ClearAllLinks([In] int nSchemaInstanceNumber);
        /// <summary>
        /// Each BStr input is converted to a freshly allocated BSTR for the call and freed
        /// afterwards. A null string reference is passed as a null BSTR rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Connect([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, out int pbAlreadyConnected);
        /// <summary>
        /// The new instance number and the existence flag arrive only through out parameters. If an
        /// exception is thrown, neither out value is assigned and neither can be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void CreateSchemaInstance([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, out int pnSchemaInstanceNumber, out int pbAlreadyExists);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void DeleteAdapterPort([In] int nSchemaInstanceNumber, [In] int nPortNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Disconnect([In] int nSchemaInstanceNumber, out int pbWasNotConnected);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Download([In] int nSchemaInstanceNumber, [In] int nType, [In] int bDisplayDialogs);
        /// <summary>
        /// All seven inputs are positional ints, so the compiler cannot catch two arguments given
        /// in the wrong order. The only output is the instance number written to
        /// pnSchemaInstanceNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ExternalCreateSchemaInstance([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, out int pnSchemaInstanceNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void FindSchemaInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nType, out int pnSchemaInstanceNumber);
        /// <summary>
        /// For an out BStr, the native side allocates the string. The marshaler copies it into a
        /// managed string and frees the BSTR, so the caller owns only the managed copy and frees
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void GetAdapterPortList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrPortList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void GetDataTableStatistics([In] int nSchemaInstanceNumber, [In] int nStatisticType, out int pnStatisticValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void GetDeviceAttribute([In] int nSchemaInstanceNumber, [In] int nAttribute, out int pnAttributeValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void GetDeviceAttributeFlag([In] int nSchemaInstanceNumber, [In] int nAttribute, out int pbFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void GetDeviceDefinition([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition);
        /// <summary>
        /// A single call fills three ints and one string. On a failing HRESULT the call throws, and
        /// none of the four outputs is usable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void GetDeviceInstanceData([In] int nSchemaInstanceNumber, [In] int nDeviceInstanceNumber, out int pnInstanceRevision, out int pnInstanceSeries, out int pnFlashInstancePointer, [MarshalAs(UnmanagedType.BStr)] out string pbstrInstanceText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void GetDeviceTextAttribute([In] int nSchemaInstanceNumber, [In] int nAttribute, [MarshalAs(UnmanagedType.BStr)] out string pbstrText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void GetPath([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void GetSchemaData([In] int nDataType, out int pnDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void GetSinkList([In] int nSchemaInstanceNumber, [In] int nSourceParameter, out int pnTotalSinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrSinkList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        void IsValidSchemaInstance([In] int nSchemaInstanceNumber, out int pbValidInstanceNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void SelectNewPortDevice([In] int nSchemaInstanceNumber, [In] int nPortNumber, out int pnPortSchemaInstanceNumber, out int pnReturnStatus, out int pbAlreadyExists);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void SetAllParameterValuesToInit([In] int nSchemaInstanceNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void SetPath([In] int nSchemaInstanceNumber, [In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void Upload([In] int nSchemaInstanceNumber, [In] int nType, [In] int bDisplayDialogs);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void SetDeviceTextAttribute([In] int nSchemaInstanceNumber, [In] int nAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        void GetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pnData, out int pnStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void SetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In] int nData, out int pnStatus);
        /// <summary>
        /// The caller's window handle is declared here as uint. Later members take a window handle
        /// as int nParentHwnd. Both pass 32 bits, but a handle held as IntPtr needs an explicit
        /// conversion to the type each method declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        void Help_DisplayFaultWarningAlarmHelpWindow([In] int nSchemaInstanceNumber, [In] int nType, [In] int nCodeNumber, [In] uint dwHandleWndCaller);
        /// <summary>
        /// The parameters match CreateSchemaInstance (DispId 5), with nParentHwnd appended last.
        /// DownloadHWND and UploadHWND below follow the same pattern against Download and Upload,
        /// replacing their last int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void CreateSchemaInstanceHWND([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, out int pnSchemaInstanceNumber, out int pbAlreadyExists, [In] int nParentHwnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        void DownloadHWND([In] int nSchemaInstanceNumber, [In] int nType, [In] int nParentHwnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        void UploadHWND([In] int nSchemaInstanceNumber, [In] int nType, [In] int nParentHwnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void RefreshNodeData([In] int nSchemaInstanceNumber, [In] int nParentHwnd, out int pnNewSchemaInstanceNumber, out int pbNodeChanged);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void GetComponentData([In] int nSchemaInstanceNumber, [In] int nType, [In] int nInstance, [MarshalAs(UnmanagedType.BStr)] out string pbstrDataStructure);
        /// <summary>
        /// The hex ids 0x23 and 0x24 are 35 and 36, so DispIds run contiguously from 1 to 68. The
        /// first parameter lacks the n prefix used elsewhere, but only its position and type matter
        /// for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void ClientControlledUpload([In] int SchemaInstanceNumber, [In] int nType, [In] int nControlFlags, [In] int nParentHwnd, out int pnStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        void ClientControlledDownload([In] int nSchemaInstanceNumber, [In] int nType, [In] int nControlFlags, [In] int nParentHwnd, out int pnStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void SetProcessDisplayCommand([In] int nSchemaInstanceNumber, [In] int nCommand);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        void GetProcessDisplayData([In] int nSchemaInstanceNumber, out int pnNumberOfInstances, out int pnScaleLimit, out int pbIsWriteSupported, out int pbDBContainsData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        void GetProcessDisplayInstanceData([In] int nSchemaInstanceNumber, [In] int nInstanceNumber, out int pnParameterNumber, out int pnScaleFactor, [MarshalAs(UnmanagedType.BStr)] out string pbstrCustomText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        void SetProcessDisplayInstanceData([In] int nSchemaInstanceNumber, [In] int nInstanceNumber, [In] int nParameterNumber, [In] int nScaleFactor, [In, MarshalAs(UnmanagedType.BStr)] string bstrCustomText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        void GetStorageVersionData([In] int nSchemaInstanceNumber, [In] int nType, [In] int nItem, out int pnVersion, [MarshalAs(UnmanagedType.BStr)] out string pbstrVersion, [MarshalAs(UnmanagedType.BStr)] out string pbstrDate, [MarshalAs(UnmanagedType.BStr)] out string pbstrTime);
        /// <summary>
        /// This method and GetOldDeviceInfoForPortVerification take a host instance number plus a
        /// port number rather than a single instance number. The int written to
        /// pnPortSchemaInstance is returned to the caller for use in later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        void GetPortSchemaInstance([In] int nHostSchemaInstance, [In] int nPortNumber, out int pnPortSchemaInstance);
        /// <summary>
        /// The only input is a string, and one call returns a flag, an int and a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        void IsValidHarmonyPath([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, out int pbIsValidPath, out int pnOnlineSchemaInstance, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        void RemoveAdapterPort([In] int nSchemaInstanceNumber, [In] int nPortNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        void UploadComponentData([In] int nSchemaInstanceNumber);
        /// <summary>
        /// The interface pointer returned as IDispatch is wrapped in a runtime callable wrapper and
        /// typed as object. The caller must cast it or bind late to use it. The native reference is
        /// released when the wrapper is finalized, or earlier through Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        void GetITopologyPath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.IDispatch)] out object ITopologyPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        void SetAllVirtualParameterValuesToInit([In] int nSchemaInstanceNumber);
        /// <summary>
        /// This method extends ExternalCreateSchemaInstance by inserting nDeviceRatingCode and
        /// nRatingOptions after nDeviceConfigCode. Because every input is an int, a call written in
        /// the shorter method's argument order would still compile against a different parameter
        /// count only if arguments were added, so positions must be checked by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        void ExternalCreateSchemaInstanceRating([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nDeviceRatingCode, [In] int nRatingOptions, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, out int pnSchemaInstanceNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        void GetActiveRating([In] int nSchemaInstanceNumber, out int pnRatingCode, out int pnRatingOptions);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void SetActiveRatingOffline([In] int nSchemaInstanceNumber, [In] int nRatingCode, [In] int nOptionsToSet, [In] int nRatingOptions);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        void GetSpecialOptionsList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        void GetRatingTextDataFromSelections([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingText, [MarshalAs(UnmanagedType.BStr)] out string pbstrCatalogText, [MarshalAs(UnmanagedType.BStr)] out string pbstrDescriptiveText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        void GetRatingCodeFromSelections([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, out int pnRatingCode, out int pnRatingOptions);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        void GetDeviceDLXCapabilitiesData([In] int nSchemaInstanceNumber, out int pnDLXCapabilitiesDataSize, [MarshalAs(UnmanagedType.BStr)] out string pbstrDLXCapabilitiesData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        void SetDeviceDLXHLPData([In] int nSchemaInstanceNumber, [In] int nDLXHLPDataSize, [In, MarshalAs(UnmanagedType.BStr)] string bstrDLXHLPData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        void GetDeviceDLXHLPData([In] int nSchemaInstanceNumber, out int pnDLXHLPDataSize, [MarshalAs(UnmanagedType.BStr)] out string pbstrDLXHLPData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        void SetActiveRatingOptions([In] int nSchemaInstanceNumber, [In] int nOptionsToSet, [In] int nRatingOptions);
        /// <summary>
        /// Five separate int masks come back in one call. A mask with bit 31 set reads as negative
        /// in C#, so callers should test bits with a mask rather than compare against zero or with
        /// less-than.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
        void GetDevicePortVerificationConflictList([In] int nSchemaInstanceNumber, out int pnDeviceChangedBits, out int pnDeviceIncompatibleBits, out int pnDeviceBrokenBits, out int pnDeviceDuplicateBits, out int pnDriverNVSCorruptBits);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        void GetOldDeviceInfoForPortVerification([In] int nHostSchemaInstanceNumber, [In] int nPortNumber, out int pnFamilyCode, out int pnConfigCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrFamilyText, [MarshalAs(UnmanagedType.BStr)] out string pbstrConfigText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void SendPortAcceptCommand([In] int nSchemaInstanceNumber, [In] int nPortAcceptCommand);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        void GetDeviceCompatibleDrivers([In] int nSchemaInstanceNumber, [In] int nPort, [MarshalAs(UnmanagedType.BStr)] out string pbstrCompatibleDriversList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        void DoValidDriversExistForPort([In] int nSchemaInstanceNumber, [In] int nPortNumber, out int pbDoValidDriversExist);
        /// <summary>
        /// The V2 members repeat the parameters of their earlier counterparts with
        /// nHostSchemaInstanceNumber inserted just before the first out parameter. Here the
        /// counterpart is CreateSchemaInstance (DispId 5). For CreateSchemaInstanceHWNDV2 the
        /// insertion sits before the outs, so nParentHwnd remains the final argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(63)]
        void CreateSchemaInstanceV2([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber, out int pbAlreadyExists);
        /// <summary>
        /// This is ExternalCreateSchemaInstance (DispId 9) with nHostSchemaInstanceNumber inserted
        /// after nFWMinor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(64)]
        void ExternalCreateSchemaInstanceV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        void CreateSchemaInstanceHWNDV2([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nLoadType, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber, out int pbAlreadyExists, [In] int nParentHwnd);
        /// <summary>
        /// This is ExternalCreateSchemaInstanceRating (DispId 48) with nHostSchemaInstanceNumber
        /// inserted after nFWMinor. The method takes ten int inputs in a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66)]
        void ExternalCreateSchemaInstanceRatingV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nDeviceRatingCode, [In] int nRatingOptions, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [In] int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber);
        /// <summary>
        /// Two instance numbers and an int display flag go in. Two pairs of results come out, each
        /// a match flag with a count, and the method fills all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(67)]
        void CompareDeviceDefinitionsWithHostData([In] int nSchemaInstanceNumber1, [In] int nSchemaInstanceNumber2, [In] int bDisplayDifferences, out int pbMatches, out int pnDifferences, out int pbHostMatches, out int pnHostDifferences);
        /// <summary>
        /// This is the highest DispId and the last vtable slot. A member added after it leaves
        /// every earlier slot and id unchanged, whereas one added anywhere above it would shift all
        /// the slots that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(68)]
        void GetDeviceDLXHLPData2([In] int nSchemaInstanceNumber, [In] int bUploadOnline, out int pnDLXHLPDataSize, [MarshalAs(UnmanagedType.BStr)] out string pbstrDLXHLPData);
    }
}
