/*
 * Declares the managed view of a COM dual interface, so .NET code can call an unmanaged component
 * that compares, creates, locates and queries device databases and rating data. A caller gets an
 * instance by casting a COM object to this interface. Each call is then routed through the runtime
 * either early-bound by vtable slot or late-bound through IDispatch by DispId. Strings cross as
 * BSTRs and numbers and flags as 32-bit ints. No method returns a value, so a failing HRESULT from
 * the component surfaces as a .NET exception instead of a return code.
 */
namespace Interop.TorbeRel
{

    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier that QueryInterface uses, and ComImport says the
    /// implementation lives in unmanaged code. Because the interface is dual, the declaration order
    /// of members must match the component's vtable exactly: reordering, inserting or removing a
    /// method shifts every later slot and sends early-bound calls to the wrong function.
    /// SuppressUnmanagedCodeSecurity skips the code access security stack walk on each call.
    /// </summary>
    [Guid("60BA09B7-B8AF-11D3-9495-0060B0F8E92E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [SuppressUnmanagedCodeSecurity]
    [ComImport()]
    public interface IPrilaTra
    {

        /// <summary>
        /// Takes two definition strings and reports the comparison through pbMatches. If the call
        /// throws, the caller cannot read pbMatches, so it is usable only after a normal return.
        /// bDisplayDifferences travels as a plain int, so the component receives exactly the value
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CompareDatabases([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition1, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition2, [Out()] out int pbMatches, [In()] int bDisplayDifferences);

        /// <summary>
        /// Has the same parameter types as DispId 1 but occupies its own vtable slot and DispId, so
        /// the two cannot be merged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CompareDeviceDefinitions([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition1, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition2, [Out()] out int pbMatches, [In()] int bDisplayDifferences);

        /// <summary>
        /// Returns nothing, so success is known only from the absence of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ConvertOldDBToNewFormat([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition);

        /// <summary>
        /// Unlike DispId 18, which adds nParentHwnd, this variant takes no window handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CreateDBFromDrive([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData);

        /// <summary>
        /// nType is passed through unchanged; the component defines its meaning. The answer comes
        /// back as an int in pbEBExists, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void DoesDBExist([In()] int nType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [Out()] out int pbEBExists);

        /// <summary>
        /// Three BSTR inputs, followed by a single int result in pbMatches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void DoesOnlineDriveMatchDefinition([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [Out()] out int pbMatches);

        /// <summary>
        /// Both arguments are marshaled to BSTRs for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void EmbedDatabaseInFile([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In(), MarshalAs(UnmanagedType.BStr)] string bstrFilePath);

        /// <summary>
        /// Takes only the file path, and no result comes back to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void ExtractDatabaseFromFile([In(), MarshalAs(UnmanagedType.BStr)] string bstrFilePath);

        /// <summary>
        /// Six int codes go in and one BSTR comes out. The marshaler turns the returned BSTR into a
        /// string and frees it. A null BSTR becomes a null string, so check for null before
        /// parsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void GetConfigCodeList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrConfigCodeList);

        /// <summary>
        /// Takes one definition string and produces no output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void GetDBFromWeb([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition);

        /// <summary>
        /// Reads back a path for nType, the same selector that SetDBPath (DispId 16) takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void GetDBPath([In()] int nType, [MarshalAs(UnmanagedType.BStr), Out()] out string pbstrDBPath);

        /// <summary>
        /// The parameter has no [Out] attribute, but the C# out keyword alone already gives
        /// out-only marshaling, so the component's initial value is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void GetLastValidDBType(out int pnLastValidDBType);

        /// <summary>
        /// Same inputs as DispId 6, but the result is reported in pbDBExists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void MakeDBExist([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [Out()] out int pbDBExists);

        /// <summary>
        /// The out parameters come before the nFlags input. Positions must follow the COM
        /// signature, so they cannot be rearranged into a more usual order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void SelectDrive([MarshalAs(UnmanagedType.BStr), Out()] out string pbstrDeviceDefinition, [Out()] out int pnReturnStatus, [In()] int nFlags);

        /// <summary>
        /// Extends the DispId 14 shape with brand and language codes after nFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void SelectPortDevice([MarshalAs(UnmanagedType.BStr), Out()] out string pbstrDeviceDefinition, [Out()] out int pnReturnStatus, [In()] int nFlags, [In()] int nBrandCode, [In()] int nLanguageCode);

        /// <summary>
        /// Writes the path that GetDBPath reads back for the same nType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SetDBPath([In()] int nType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDBPath);

        /// <summary>
        /// Returns two separate ints, pbValidPort and pnReturnStatus, so the caller must inspect
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void CreatePortDBFromDrive([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In()] int nPortNumber, [Out()] out int pbValidPort, [Out()] out int pnReturnStatus);

        /// <summary>
        /// nParentHwnd is an int, so a window handle held as IntPtr must be converted, for example
        /// with ToInt32, before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void CreateDBFromDriveHWND([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In()] int nParentHwnd);

        /// <summary>
        /// Matches DispId 17 with nParentHwnd appended as the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void CreatePortDBFromDriveHWND([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In()] int nPortNumber, [Out()] out int pbValidPort, [Out()] out int pnReturnStatus, [In()] int nParentHwnd);

        /// <summary>
        /// Both nFlags and nBrandFlags are ints passed through unchanged. Passing them in the wrong
        /// order still compiles, so take care with argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void SelectDeviceByBrand([MarshalAs(UnmanagedType.BStr), Out()] out string pbstrDeviceDefinition, [Out()] out int pnReturnStatus, [In()] int nFlags, [In()] int nBrandFlags);

        /// <summary>
        /// Same as DispId 16 with a parent window handle appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SetDBPathHWND([In()] int nType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDBPath, [In()] int nParentHwnd);

        /// <summary>
        /// Four int codes go in and the revision list comes back as one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void GetRevisionList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nCustomCode, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRevisionList);

        /// <summary>
        /// Mixes directions: a BSTR in, a BSTR out, then an int handle in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void GetHarmonyPathFromDXCFile([In(), MarshalAs(UnmanagedType.BStr)] string bstrDXCFilePath, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrHarmonyPath, [In()] int nParentHwnd);

        /// <summary>
        /// pnReturnStatus is the only output and comes last, after the window handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void EditExtraDeviceAttributes([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAttributesFile, [In()] int nParentHwnd, [Out()] out int pnReturnStatus);

        /// <summary>
        /// One input and four outputs. Each output string may independently come back null, so test
        /// each one separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void IsValidDrive([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [Out()] out int pbIsValid, [MarshalAs(UnmanagedType.BStr), Out()] out string pbstrProductFamilyText, [MarshalAs(UnmanagedType.BStr), Out()] out string pbstrProductConfigText, [MarshalAs(UnmanagedType.BStr), Out()] out string pbstrErrorText);

        /// <summary>
        /// Adds bConnectedPortLocked to the DispId 2 signature in its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void CompareDeviceDefinitions1([In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition1, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition2, [Out()] out int pbMatches, [In()] int bDisplayDifferences, [In()] int bConnectedPortLocked);

        /// <summary>
        /// Takes family and config codes rather than a custom code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void GetPeripheralRevisionList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nFamilyCode, [In()] int nConfigCode, [MarshalAs(UnmanagedType.BStr), Out()] out string pbstrRevisionList);

        /// <summary>
        /// This is the only parameter in the interface typed uint, so a negative int must be cast
        /// with unchecked before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void SetLocale([In()] uint nLanguage);

        /// <summary>
        /// bstrDefaultLanguages sits between the path data and the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void CreateDBFromDriveLanguageHWND([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In()] int nParentHwnd);

        /// <summary>
        /// Seven int inputs in a fixed order. Swapping any two ints compiles silently and changes
        /// the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void GetRatingTableList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRatingTableData);

        /// <summary>
        /// bDutyMode is an int between the custom code and the rating strings. All eleven arguments
        /// are positional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void GetSpecialOptionsList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In()] int bDutyMode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);

        /// <summary>
        /// Returns three separate BSTR outputs, each converted and freed independently by the
        /// marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void GetRatingTextDataFromSelections([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nDeviceRatingCode, [In()] int nRatingOptions, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRatingText, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrCatalogText, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrDescriptiveText);

        /// <summary>
        /// The thirteen arguments interleave BSTRs with ints, and bDutyMode comes after the
        /// firmware numbers here rather than before the custom code. Copy the order from this
        /// declaration, not from DispId 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void GetRatingCodeFromSelections([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, [In()] int nFWMajor, [In()] int nFWMinor, [In()] int bDutyMode, [Out()] out int pnRatingCode, [Out()] out int pnRatingOptions);

        /// <summary>
        /// Has the same input list as DispId 31 but returns rating code data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void GetRatingCodeList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRatingCodeData);

        /// <summary>
        /// Adds nCustomCode to the inputs of GetRevisionList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void GetRevisionListRating([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nConfigCode, [In()] int nCustomCode, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRevisionList);

        /// <summary>
        /// Adds bstrRequiredLanguages after the default languages of DispId 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void CreateDBFromDriveLanguageReqHWND([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In(), MarshalAs(UnmanagedType.BStr)] string bstrRequiredLanguages, [In()] int nParentHwnd);

        /// <summary>
        /// Takes four int codes and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void InstallDBIfNeeded([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nFamilyCode, [In()] int nCustomCode);

        /// <summary>
        /// Does the same kind of install as DispId 38 but is selected by a definition string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void InstallDBIfNeeded2([In(), MarshalAs(UnmanagedType.BStr)] string cbstrDeviceDefinition);

        /// <summary>
        /// bHideConfigDriver is an int that sits just before the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void CreateDBFromDriveLanguageReqCfgHWND([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In(), MarshalAs(UnmanagedType.BStr)] string bstrRequiredLanguages, [In()] int bHideConfigDriver, [In()] int nParentHwnd);

        /// <summary>
        /// Has the same types and order as DispId 32 but is a separate slot. Only the duty-mode
        /// parameter name differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void GetSpecialOptionsListV2([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In()] int nDutyMode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);

        /// <summary>
        /// Has the same types and order as DispId 34, reached through DispId 42.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void GetRatingCodeFromSelectionsV2([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, [In()] int nFWMajor, [In()] int nFWMinor, [In()] int nDutyMode, [Out()] out int pnRatingCode, [Out()] out int pnRatingOptions);

        /// <summary>
        /// The signature is identical to DispId 31, so the choice between the two depends only on
        /// which slot is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void GetRatingTableListV2([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRatingTableData);

        /// <summary>
        /// Seven int codes go in and one BSTR list comes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void GetRatingOptionTextList([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrRatingOptionTextList);

        /// <summary>
        /// Takes two path strings and three int identifiers, and returns the combined path as one
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void SpliceCommPaths([In(), MarshalAs(UnmanagedType.BStr)] string bstrPCToControllerPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrControllerToModulePath, [In()] int lVendorID, [In()] int lProductType, [In()] int lProductCode, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrCompleteCommPath);

        /// <summary>
        /// Extends DispId 5 with bstrHostDeviceDefinition, placed before the output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void DoesDBExistV2([In()] int nType, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In(), MarshalAs(UnmanagedType.BStr)] string bstrHostDeviceDefinition, [Out()] out int pbEBExists);

        /// <summary>
        /// Extends DispId 27 with a host definition string placed before the output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void GetPeripheralRevisionListV2([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nFamilyCode, [In()] int nConfigCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrHostDeviceDefinition, [MarshalAs(UnmanagedType.BStr), Out()] out string pbstrRevisionList);

        /// <summary>
        /// bHideSerial follows bHideConfigDriver, and both precede the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void CreateDBFromDriveLanguageReqCfgSerialHWND([In(), MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In(), MarshalAs(UnmanagedType.BStr)] string bstrRequiredLanguages, [In()] int bHideConfigDriver, [In()] int bHideSerial, [In()] int nParentHwnd);

        /// <summary>
        /// Replaces the single current rating of earlier versions with bstrAllCurrentRatings in the
        /// same position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void GetSpecialOptionsListV3([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAllCurrentRatings, [In()] int nDutyMode, [In()] int nCustomCode, [In()] int nFWMajor, [In()] int nFWMinor, [Out(), MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);

        /// <summary>
        /// Has the same shape as DispId 42, with bstrAllCurrentRatings in the current-rating
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void GetRatingCodeFromSelectionsV3([In()] int nBrandCode, [In()] int nLanguageCode, [In()] int nDeviceFamilyCode, [In()] int nDeviceConfigCode, [In()] int nCustomCode, [In(), MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In(), MarshalAs(UnmanagedType.BStr)] string bstrAllCurrentRatings, [In(), MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, [In()] int nFWMajor, [In()] int nFWMinor, [In()] int nDutyMode, [Out()] out int pnRatingCode, [Out()] out int pnRatingOptions);
    }
}
