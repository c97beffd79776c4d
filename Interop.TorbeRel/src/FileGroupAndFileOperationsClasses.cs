namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ObreVanFileGroupClass
    ///    This is the main drive file/group class.  It should be used for all operations 
    ///   related to adding, editing, and deleting custom groups, as well as 
    ///   modifying default groups.
    /// </summary>
    [ComImport, Guid("60BA09C1-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), SuppressUnmanagedCodeSecurity]
    public class ObreVanFileGroupClass : IObreVanFileGroup, ObreVanFileGroup
    {
        /// <summary>
        /// Add custom group
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        nFileNumber             index of file for which to add the group
        /// \param[out]        pnNewGroupNumber        index of newly created group
        /// \param[in]        bstrGroupText             Name of group to add
        /// \param[in]        bstrParameterList             Parameter names (not text), separated by a '|'
        /// \param[out]        pbAlreadyExists Indicates if a group with that name already exists
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void AddCustomGroup([In] int nSchemaInstanceNumber, [In] int nFileNumber, out int pnNewGroupNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrGroupText, [In, MarshalAs(UnmanagedType.BStr)] string bstrParameterList, out int pbAlreadyExists);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void ChangeCustomGroupParameterList([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewParameterList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void ChangeCustomGroupText([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewGroupText);
        /// <summary>
        /// Delete an existing group 
        /// \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        nFileNumber             index of the file of the group
        /// \param[in]        nGroupNumber        index of the group to delete
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteCustomGroup([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber);
        /// <summary>
        /// See if a specified filename already exists
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        bstrFileText             Name to check for
        /// \param[out]        pnFileNumber             The file index of the existing file, -1 if doesn't exist 
        /// \param[out]        pbExists                 Indicates if file with input name already exists 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void DoesFileNameExist([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileText, out int pnFileNumber, out int pbExists);
        /// <summary>
        /// see if a specified group name already exists
        ///  \param[in]        nSchemaInstanceNumber     Which schema instance are you referencing
        /// \param[in]        nFileNumber           index of the file to check 
        /// \param[in]        bstrGroupText      name of the group to check for
        /// \param[out]      pnGroupNumber       if pbExists is non-zero, this parameter will indicate the index of the existing group with the specified name
        /// \param[out]       pbExists            returns the number of groups with the specified group name (for the specified file only)
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoesGroupNameExist([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrGroupText, out int pnGroupNumber, out int pbExists);
        /// <summary>
        /// Get some general information about a file
        ///  \param[in]        nSchemaInstance     Which schema instance are you referencing
        /// \param[in]        nFileNumber            index of file
        /// \param[out]      pbstrDriveFileInfo   list of information, separated by '|'. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void GetDriveFileInfo([In] int nSchemaInstance, [In] int nFileNumber, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrDriveFileInfo);
        /// <summary>
        /// Get some general information about a specified group. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        nFileNumber             The index of the file the group belongs to
        /// \param[in]        nGroupNumber        The index of the group
        /// \param[out]      pbstrDriveGroupInfo information separated by '|'. 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void GetDriveGroupInfo([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrDriveGroupInfo);
        /// <summary>
        /// Get a list of files for the schema
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[out]        pnNumberOfFiles         The number of files in this schema instance 
        /// \param[out]      pbstrFileList      List of file names, separated by '|'
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFileList([In] int nSchemaInstanceNumber, out int pnNumberOfFiles, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrFileList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void GetGroupList([In] int nSchemaInstanceNumber, [In] int nFileNumber, out int pnNumberOfGroups, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrGroupList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void GetNumberOfFiles([In] int nSchemaInstanceNumber, out int pnNumberOfFiles);
        /// <summary>
        /// Get the list of parameters of a group
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        ///  \param[in]        nFileNumber             current file
        /// \param[in]        nGroupNumber        The index of the group in the file
        /// \param[out]        pnNumberOfElements      The number of elements in this group
        /// \param[out]      pbstrParameterList  information separated by '|'
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void GetParameterList([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, out int pnNumberOfElements, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
        /// <summary>
        /// Save the default groups in the schema custom groups file.  This is necessary if the 
        ///  user modifies a default group, but wants to keep the original, default group around also.  
        ///  To save a modified default group, first call SaveDefaultCustomGroups(), then proceed as normal
        /// \param[in]        nSchemaInstanceNumber       Which schema instance
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void SaveDefaultCustomGroups([In] int nSchemaInstanceNumber);
        /// <summary>
        /// Get a file attribute
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        nFileNumber             The index of the file
        /// \param[in]        nAttributeID    The file attribute ID for which to get the value
        ///  \param[out]        pnAttributeValue        The value of the file attribute
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void GetFileAttribute([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nAttributeID, out int pnAttributeValue);
        /// <summary>
        /// Get a group attribute
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        nFileNumber             The index of the file for the group
        /// \param[in]        nGroupNumber        The index of the group
        ///        \param[in]        nAttributeID    The group attribute ID for which to get the value
        ///  \param[out]        pnAttributeValue        The value of the group attribute
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetGroupAttribute([In] int nSchemaInstanceNumber, [In] int nFileNumber, [In] int nGroupNumber, [In] int nAttributeID, out int pnAttributeValue);
    }

    [ComImport, Guid("60BA09C3-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), SuppressUnmanagedCodeSecurity]
    public class ObreVanFileOperationsClass : IObreVanFileOperations, ObreVanFileOperations
    {
        /// <summary>
        /// Export the drive file to a CSV file. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        bstrFilePath            The name and path of the target CSV file to save 
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExportCSVFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Export the drive file to a Drive Explorer file. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        bstrFilePath            The name and path of the target file to save 
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExportDriveExplorerFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Export the drive file to an .ams file. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        bstrFilePath            The name and path of the target .ams file to save 
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExportOldDMGR32File([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Read the device definition from the specified file.
        /// \param[in]        bstrFilePath            path of file to read from
        ///  \param[out]        pbstrDeviceDefinition   the device definition read from the file 
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReadDeviceDefinitionFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition);
        /// <summary>
        /// Save the drive device definition to a file. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        bstrFilePath            The name and path of the target file to save 
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveDeviceDefinitionToFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Save the user's data to a file. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing 
        /// \param[in]        bstrFilePath            The name and path of the target file to save 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SaveUserDataFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Export the complete drive file to a single text file. 
        ///  \param[in]        nSchemaInstanceNumber       Which schema instance are you referencing
        /// \param[in]        bstrFilePath            The name and path of the target file to save 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void ExportCSFFile([In] int nSchemaInstanceNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Upload a drive file from the instrument. 
        ///  \param[in]        bstrFilePath            Path to the file.  Can be relative or absolute path.  
        ///  \param[in]        bstrHarmonyPath         Path to Harmony folder.
        ///  \param[in]        bDisplayUI              Make the UI visible or not
        ///  \param[in]        nParentHwnd             Used for setting parent hwnd when running within another program
        ///  \param[out]      pbstrErrorText          Error text, if upload fails
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void UploadToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In] int bDisplayUI, [In] int nParentHwnd, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorText);
        /// <summary>
        /// Download a drive file to the instrument. 
        ///  \param[in]        bstrFilePath            Path to the file to download.  Can be relative or absolute path.  
        ///  \param[in]        bstrHarmonyPath         Path to Harmony folder.
        ///  \param[in]        nPortList               Port to download to
        ///  \param[in]        bDisplayUI              Make the UI visible or not
        ///  \param[in]        nParentHwnd             Used for setting parent hwnd when running within another program
        ///  \param[out]      pbstrErrorText          Error text, if download fails
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void DownloadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In] int nPortList, [In] int bDisplayUI, [In] int nParentHwnd, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorText);
    }
}
