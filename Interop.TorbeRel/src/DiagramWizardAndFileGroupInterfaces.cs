/*
 * Declares two COM interfaces that the runtime binds to unmanaged objects by interface GUID. One
 * drives a diagram wizard; the other reads and edits custom groups, identified by number within
 * files, within a numbered schema instance. Because these are ComImport interfaces, each call goes
 * through the native vtable in declaration order, so members must not be reordered, inserted or
 * removed.
 */
namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The Guid is the interface ID used to query the COM object, and TypeLibType 0x10c0 combines
    /// the Dual, NonExtensible and Dispatchable flags; SuppressUnmanagedCodeSecurity skips the
    /// runtime's unmanaged-code permission check on each call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, Guid("60BA09DB-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(0x10c0), ComImport]
    public interface IObreVanDiagramWizardWrapper
    {
        /// <summary>
        /// The b-prefixed read-only flag is a plain 32-bit int, so the caller supplies the numeric
        /// flag value itself rather than a managed bool.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize_AOP_1([In] int nSchemaInstanceNumber, [In] int bDeviceIsReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void GetPortHasDiagrams([In] int nPortNumber, out bool bHasDiagrams);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchWizard(out int nWizardReturn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void SetActivePort([In] int nPortNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SetWizardLCID([In] int nLCID);
        /// <summary>
        /// This second initializer adds a display schema instance number; both initializers occupy
        /// their own vtable slots and must both stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Initialize_AOP_2([In] int nSchemaInstanceNumber, [In] int nDisplaySchemaInstanceNumber, [In] int bDeviceIsReadOnly);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchWizardModeless([In] int nParentHwnd);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void DisposeDiagrams();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void SetTitleSuffix([In, MarshalAs(UnmanagedType.BStr)] string bstrTitleSuffix);
    }

    /// <summary>
    /// TypeLibType 0x1040 marks this interface as Dual and Dispatchable but, unlike the wizard
    /// interface, not NonExtensible.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, Guid("60BA09C2-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(0x1040), ComImport]
    public interface IObreVanFileGroup
    {
        /// <summary>
        /// The new group number and an int already-exists flag come back through out parameters
        /// placed between the inputs, matching the native parameter order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void AddCustomGroup([In] int nSchemaInstanceNumber, [In] int nFileNumber, out int pnNewGroupNumber, [MarshalAs(UnmanagedType.BStr)] string bstrGroupText, [MarshalAs(UnmanagedType.BStr)] string bstrParameterList, out int pbAlreadyExists);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeCustomGroupParameterList([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [MarshalAs(UnmanagedType.BStr)] string bstrNewParameterList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ChangeCustomGroupText([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [MarshalAs(UnmanagedType.BStr)] string bstrNewGroupText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void DeleteCustomGroup([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber);
        /// <summary>
        /// Resolves a file name to the file number that the group methods take, reporting existence
        /// as an int flag.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void DoesFileNameExist([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] string bstrFileText, out int pnFileNumber, out int pbExists);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void DoesGroupNameExist([In] int nSchemaInstanceNumber, [In] int nFileNumber, [MarshalAs(UnmanagedType.BStr)] string bstrGroupText, out int pnGroupNumber, out int pbExists);
        /// <summary>
        /// For out BStr strings the marshaler copies the returned BSTR into a managed string and
        /// frees the native one.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDriveFileInfo([In] int nSchemaInstance, [In] int nFileNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrDriveFileInfo);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDriveGroupInfo([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrDriveGroupInfo);
        /// <summary>
        /// The count comes back separately from the list string, whose layout is defined by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetFileList([In] int nSchemaInstanceNumber, out int pnNumberOfFiles, [MarshalAs(UnmanagedType.BStr)] out string pbstrFileList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void GetGroupList([In] int nSchemaInstanceNumber, [In] int nFileNumber, out int pnNumberOfGroups, [MarshalAs(UnmanagedType.BStr)] out string pbstrGroupList);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfFiles([In] int nSchemaInstanceNumber, out int pnNumberOfFiles);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void GetParameterList([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, out int pnNumberOfElements, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDefaultCustomGroups([In] int nSchemaInstanceNumber);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFileAttribute([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nAttributeID, out int pnAttributeValue);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void GetGroupAttribute([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [In] int nAttributeID, out int pnAttributeValue);
    }
}
