/*
 * Declares a COM interface for managing custom groups inside virtual files, all scoped by a schema
 * instance number. The runtime forwards each call to a COM object, and results come back through
 * out parameters rather than return values. File numbers from DoesFileNameExist, and group numbers
 * from DoesGroupNameExist or AddCustomGroup, have the same int shape as the file and group number
 * inputs of the other methods. Lists and drive info come back as single BSTR strings, and the COM
 * server decides their layout.
 */
namespace Interop.TorbeRel {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System;


    /// <summary>
    /// ComImport makes the runtime route every call on this interface to a COM object rather than
    /// managed code, and the Guid is the interface identity checked when a COM object is cast to
    /// this type. SuppressUnmanagedCodeSecurity skips the code-access permission stack walk on each
    /// call.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("60BA09D9-B8AF-11D3-9495-0060B0F8E92E")]
    [ComImport()]
    [SuppressUnmanagedCodeSecurity()]
    public interface IObreVanVirtualFileGroup {

        /// <summary>
        /// Each DispId gives the member's dispatch identifier for late-bound callers.
        /// pbAlreadyExists is an int flag rather than a bool, so callers test it against zero.
        /// pnNewGroupNumber carries the group number that later group calls take as input.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCustomGroup(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            out int pnNewGroupNumber, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrGroupText, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterList, 
            out int pbAlreadyExists);

        /// <summary>
        /// The parameter list is passed as one BSTR string, the same form AddCustomGroup accepts.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeCustomGroupParameterList(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nGroupNumber, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrNewVirtualParameterList);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeCustomGroupText(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nGroupNumber, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrNewGroupText);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteCustomGroup(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nGroupNumber);

        /// <summary>
        /// A file name is turned into a file number here, with pbExists returned as an int flag
        /// rather than a bool.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoesFileNameExist(
            [In()] int nSchemaInstanceNumber, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileText, 
            out int pnFileNumber, 
            out int pbExists);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoesGroupNameExist(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrGroupText, 
            out int pnGroupNumber, 
            out int pbExists);

        /// <summary>
        /// The drive file info comes back as a single BSTR whose contents the COM server defines.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDriveFileInfo(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [MarshalAs(UnmanagedType.BStr)] out string pbstrDriveFileInfo);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDriveGroupInfo(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nGroupNumber, 
            [MarshalAs(UnmanagedType.BStr)] out string pbstrDriveGroupInfo);

        /// <summary>
        /// Both the file count and the whole file list come back together, the list packed into one
        /// BSTR.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFileList(
            [In()] int nSchemaInstanceNumber, 
            out int pnNumberOfFiles, 
            [MarshalAs(UnmanagedType.BStr)] out string pbstrFileList);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGroupList(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            out int pnNumberOfGroups, 
            [MarshalAs(UnmanagedType.BStr)] out string pbstrGroupList);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfFiles(
            [In()] int nSchemaInstanceNumber, 
            out int pnNumberOfFiles);

        /// <summary>
        /// pnNumberOfElements gives the element count alongside the packed parameter list string.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVirtualParameterList(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nGroupNumber, 
            out int pnNumberOfElements, 
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterList);

        /// <summary>
        /// Only the schema instance number is taken here, so the call acts on the schema instance
        /// as a whole rather than on one file or group.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDefaultCustomGroups([In()] int nSchemaInstanceNumber);

        /// <summary>
        /// The meaning of each nAttributeID and its value comes from the COM server, not from this
        /// interface.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFileAttribute(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nAttributeID, 
            out int pnAttributeValue);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGroupAttribute(
            [In()] int nSchemaInstanceNumber, 
            [In()] int nFileNumber, 
            [In()] int nGroupNumber, 
            [In()] int nAttributeID, 
            out int pnAttributeValue);
    }
}
