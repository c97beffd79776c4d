/*
 * Declares five COM interfaces whose methods have no managed bodies: the runtime turns each call
 * into a call on the native object the interface was cast from. String arguments cross as BSTRs
 * and come back as System.String, while flags, handles, counts and codes travel as plain 32-bit
 * ints. Every method is declared void without PreserveSig, so results come back only through out
 * parameters and a failing HRESULT surfaces as an exception instead of a return value. The first
 * four interfaces are dual and can be called through their vtables or by DispId; ISequentialStream
 * is IUnknown-only.
 */
namespace Interop.TorbeRel
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Declaration order fixes each method's vtable slot after the IDispatch methods, so
    /// early-bound calls depend on it even though the DispIds would still match. Reordering or
    /// inserting members breaks those calls; new members belong at the end.
    /// SuppressUnmanagedCodeSecurity, used on every interface here, skips the runtime's stack walk
    /// for unmanaged-code permission on each call.
    /// </summary>
    [ComImport, SuppressUnmanagedCodeSecurity, Guid("60BA09D5-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IObreVanWizardBrowseWrapper
    {
        /// <summary>
        /// Three strings and an int return through out parameters. The marshaler copies each
        /// returned BSTR into a managed string and frees the BSTR, and a null BSTR arrives as null.
        /// bDeviceIsReadOnly and bLaunchIfSelected lack [In], but as ints passed by value they
        /// marshal exactly like the parameters that carry it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ListWizards([In] int nSchemaInstanceNumber, [In] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [MarshalAs(UnmanagedType.BStr)] out string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr)] out string strSelectedClass, [MarshalAs(UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        /// <summary>
        /// strSelectedAssembly and strSelectedClass have the same types as the ListWizards outputs,
        /// so those outputs can be passed straight back in. A null managed string goes across as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void LaunchWizard([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr), In] string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr), In] string strSelectedClass, [In] int bDeviceIsReadOnly, out int nWizardReturn);
        /// <summary>
        /// The whole list returns as one BSTR. Nothing in this declaration describes its layout, so
        /// splitting it apart is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void GetListOfWizards([In] int nSchemaInstanceNumber, [In] int nClientInstallLevel, [In] int bDeviceIsReadOnly, [MarshalAs(UnmanagedType.BStr)] out string strEncodedListOfWizards);
        /// <summary>
        /// Takes nothing and returns nothing. The only feedback is an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void LoadWizardDLLs();
        /// <summary>
        /// DispIds 5 to 7 repeat the signatures of DispIds 1 to 3 exactly, so a caller switches
        /// between each pair by name alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void LgxListWizards([In] int nSchemaInstanceNumber, [In] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [MarshalAs(UnmanagedType.BStr)] out string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr)] out string strSelectedClass, [MarshalAs(UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void LgxLaunchWizard([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr), In] string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr), In] string strSelectedClass, [In] int bDeviceIsReadOnly, out int nWizardReturn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void LgxGetListOfWizards([In] int nSchemaInstanceNumber, [In] int nClientInstallLevel, [In] int bDeviceIsReadOnly, [MarshalAs(UnmanagedType.BStr)] out string strEncodedListOfWizards);
        /// <summary>
        /// Takes a Windows locale identifier as a plain int, for example 1033 for English (United
        /// States).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void SetWizardLCID([In] int nLCID);
        /// <summary>
        /// The HWND variants prepend an int window handle and otherwise match their counterparts
        /// parameter for parameter. The handle travels as 32 bits, so a caller holding an IntPtr
        /// converts it before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void ListWizardsHWND([In] int hwnd, [In] int nSchemaInstanceNumber, [In] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [MarshalAs(UnmanagedType.BStr)] out string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr)] out string strSelectedClass, [MarshalAs(UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void LaunchWizardHWND([In] int hwnd, [In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr), In] string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr), In] string strSelectedClass, [In] int bDeviceIsReadOnly, out int nWizardReturn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void LgxListWizardsHWND([In] int hwnd, [In] int nSchemaInstanceNumber, [In] int nClientInstallLevel, int bDeviceIsReadOnly, int bLaunchIfSelected, [MarshalAs(UnmanagedType.BStr)] out string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr)] out string strSelectedClass, [MarshalAs(UnmanagedType.BStr)] out string strSelectedDescription, out int nWizardReturn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void LgxLaunchWizardHWND([In] int hwnd, [In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr), In] string strSelectedAssembly, [MarshalAs(UnmanagedType.BStr), In] string strSelectedClass, [In] int bDeviceIsReadOnly, out int nWizardReturn);
    }

    /// <summary>
    /// Both methods take one input path string and return one BSTR. They differ only in that the
    /// first input is named for a directory and the second for a file.
    /// </summary>
    [ComImport, Guid("60BA09DF-B8AF-11D3-9495-0060B0F8E92E"), SuppressUnmanagedCodeSecurity, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IRAOfflineFileInterface
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void GetDeviceInfo_Old([In, MarshalAs(UnmanagedType.BStr)] string bstrDirPath, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceInfoXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void GetDeviceInfo_New([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceInfoXml);
    }

    /// <summary>
    /// Many methods here begin with nHostSchemaInstance and bstrOverrideInfo, often followed by
    /// nPort, so one set of these values can be threaded through a sequence of calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("60BA09DD-B8AF-11D3-9495-0060B0F8E92E"), SuppressUnmanagedCodeSecurity]
    public interface IRAPortValidation
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void GetAvailablePortsForExistingDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nPort, [In] int nIncludeUsedPorts, [MarshalAs(UnmanagedType.BStr)] out string bstrLegalPorts);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void GetAvailablePortsForNewDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In, MarshalAs(UnmanagedType.BStr)] string bstrPortDevice, [In] int nIncludeUsedPorts, [MarshalAs(UnmanagedType.BStr)] out string bstrLegalPorts);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void CanAddNewDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nPort, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewDevice, [In] int nIncludeUsedPorts, out int bCanAdd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void GetAvailableNewDevices([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nPort, [In, MarshalAs(UnmanagedType.BStr)] string bstrExcludeDevices, [In, MarshalAs(UnmanagedType.BStr)] string bstrIncludeDevices, [In] int nIncludeUsedPorts, [MarshalAs(UnmanagedType.BStr)] out string bstrAvailableDevices);
        /// <summary>
        /// Takes the same leading inputs as GetAvailableNewDevices plus a parent window handle and
        /// two more int options. GetNewDevice_2 drops the host, override, port and exclude inputs
        /// and keeps only the include list and the trailing ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void GetNewDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nPort, [In, MarshalAs(UnmanagedType.BStr)] string bstrExcludeDevices, [In, MarshalAs(UnmanagedType.BStr)] string bstrIncludeDevices, [In] int nParentHwnd, [In] int nIncludeUsedPorts, [In] int nSkipUI_IfOneDevice, [MarshalAs(UnmanagedType.BStr)] out string bstrNewDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void GetNewDevice_2([In, MarshalAs(UnmanagedType.BStr)] string bstrIncludeDevices, [In] int nParentHwnd, [In] int nIncludeUsedPorts, [In] int nSkipUI_IfOneDevice, [MarshalAs(UnmanagedType.BStr)] out string bstrNewDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void GetPortRequiresDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nPort, out int bRequiresDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void GetNewDevice_Legacy([In] int nHostSchemaInstance, [In] int nPort, [MarshalAs(UnmanagedType.BStr)] out string bstrNewDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetLCID([In] int nLCID);
        /// <summary>
        /// Its parameter list matches GetNewDevice exactly, differing only in the out name. The two
        /// still occupy separate vtable slots and DispIds, so editing one signature never carries
        /// over to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void AddNewDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nPort, [In, MarshalAs(UnmanagedType.BStr)] string bstrExcludeDevices, [In, MarshalAs(UnmanagedType.BStr)] string bstrIncludeDevices, [In] int nParentHwnd, [In] int nIncludeUsedPorts, [In] int nSkipUI_IfOneDevice, [MarshalAs(UnmanagedType.BStr)] out string pbstrAddedDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void AddNewDevice_2([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In, MarshalAs(UnmanagedType.BStr)] string bstrIncludeDevices, [In] int nParentHwnd, [In] int nIncludeUsedPorts, [In] int nSkipUI_IfOneDevice, [MarshalAs(UnmanagedType.BStr)] out string pbstrAddedDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void AddRequiredDevices([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nParentHwnd, [MarshalAs(UnmanagedType.BStr)] out string pbstrAddedDevices);
        /// <summary>
        /// bstrDisplaceInfo is the same kind of string that VerifyWantToDisplace,
        /// VerifyWantToDisplace_2 and PerformDisplace take, so one displace string can pass through
        /// each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void MoveExistingDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrDisplaceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void DeleteExistingDevice([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nDeletePort, [In] int nParentHwnd, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeleteResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void VerifyWantToDisplace([In, MarshalAs(UnmanagedType.BStr)] string bstrDisplaceInfo, [In] int nParentHwnd, out int pnDisplaceVerified);
        /// <summary>
        /// The hex DispIds 0x10 to 0x13 are 16 to 19, so together with DispId(20) this interface's
        /// DispIds run from 1 to 20 without gaps. A new member would take 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void AddNewDevice_3([In] int nHostSchemaInstance, [In] int nParentHwnd, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewDevice);
        /// <summary>
        /// Takes the inputs of DeleteExistingDevice minus the parent window handle and returns its
        /// result through an out string of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void GetDeleteInfo([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrOverrideInfo, [In] int nDeletePort, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeleteResult);
        /// <summary>
        /// Adds an int nContextSpecificOptions to VerifyWantToDisplace and otherwise matches it;
        /// the answer returns as an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void VerifyWantToDisplace_2([In, MarshalAs(UnmanagedType.BStr)] string bstrDisplaceInfo, [In] int nParentHwnd, [In] int nContextSpecificOptions, out int pnDisplaceVerified);
        /// <summary>
        /// Returns an int through pnNewHostSchemaInstance, separate from the nHostSchemaInstance
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void PerformDisplace([In] int nHostSchemaInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrDisplaceInfo, out int pnNewHostSchemaInstance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void IsValidPort([In] int nHostSchemaInstance, [In] int nPort, out int pbIsValidPort);
    }

    [ComImport, Guid("60BA09E1-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), SuppressUnmanagedCodeSecurity]
    public interface IRARatingTable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void GetRatingList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingTableData);
        /// <summary>
        /// Attribute order inside the brackets has no effect, so this declaration binds the same
        /// way as its neighbours that list DispId last.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRatingOptionTexts([In] int nSchemaInstanceNumber, [In] int nLanguageCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrDutyModeTextList, [MarshalAs(UnmanagedType.BStr)] out string pbstrVoltageModeTextList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void GetDescriptiveTextList([In] int nSchemaInstanceNumber, [In] int nLanguageCode, [MarshalAs(UnmanagedType.BStr), In] string bstrVotageRating, [MarshalAs(UnmanagedType.BStr), In] string bstrAllCurrentRatings, [MarshalAs(UnmanagedType.BStr)] out string bstrDescriptiveText);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsLowAndHighVoltageSame([In] int nSchemaInstanceNumber, [In] int nLanguageCode, [MarshalAs(UnmanagedType.BStr), In] string bstrVotageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrAllCurrentRatings, [MarshalAs(UnmanagedType.BStr), In] string bstrDescriptiveText, out int bIsVoltageSame);
        /// <summary>
        /// The two int outputs, pnRatingCode and pnRatingOptions, have the types of
        /// GetRatingTextDataFromSelections' nRatingCode and nRatingOptions inputs, so they can be
        /// passed straight on. The earlier string outputs of this interface likewise match the
        /// string inputs here.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRatingCodeFromSelections([In] int nSchemaInstanceNumber, [In] int nLanguageCode, [MarshalAs(UnmanagedType.BStr), In] string bstrVotageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrAllCurrentRatings, [MarshalAs(UnmanagedType.BStr), In] string bstrDescriptiveText, [In] int bRatingOptionsIncludesKnownVoltageSetting, [In] int nRatingOptions, out int pnRatingCode, out int pnRatingOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void GetRatingTextDataFromSelections([In] int nSchemaInstanceNumber, [In] int nLanguageCode, [In] int nRatingCode, [In] int nRatingOptions, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingText, [MarshalAs(UnmanagedType.BStr)] out string pbstrCatalogText, [MarshalAs(UnmanagedType.BStr)] out string pbstrDescriptiveText);
    }

    /// <summary>
    /// This is the standard Windows ISequentialStream IID. As an IUnknown-only interface, its slots
    /// follow QueryInterface, AddRef and Release with read first, then write. There are no DispIds,
    /// so it cannot be called late-bound.
    /// </summary>
    [ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), SuppressUnmanagedCodeSecurity, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        /// <summary>
        /// pv is marshaled as the address of a single byte, so a caller passes out buffer[0] of an
        /// array holding at least cb bytes, and the stream fills up to cb bytes from there. pcbRead
        /// reports how many arrived: asking for cb 4096 with 100 bytes left gives pcbRead 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        /// <summary>
        /// Takes ref buffer[0] and writes cb bytes starting at that address. pcbWritten reports how
        /// many the stream accepted, which may be fewer than cb, so a caller loops on the
        /// remainder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }
}
