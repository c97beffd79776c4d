/*
 * Binds several COM classes and the standard COM IStream interface into .NET so managed code can
 * create those objects and call them directly. Every class method is an extern InternalCall stub.
 * The runtime's COM interop layer marshals each argument, with strings as BSTR, HRESULT-valued
 * outs as int and object as VARIANT. It then calls the COM object through the interfaces each
 * class lists and copies the out values back. None of the classes declares fields, so any state
 * kept between calls lives in the COM objects themselves. The stream-access class hands its data
 * back as IStream instances, which callers then read, position or query through the IStream
 * members declared here, and a failing HRESULT from any call surfaces as a COMException rather
 * than as a returned value.
 */
namespace Interop.TorbeRel {
    /// <summary>RAAdcAuditorWizardWrapperClass</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("F24B04BA-04DC-4BC0-BA9A-DA5512C915D8")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public class RAAdcAuditorWizardWrapperClass : IRAAdcAuditorWizardWrapper, RAAdcAuditorWizardWrapper {
        /// <summary>
        /// FCanCreate together with ComImport lets new create the COM object from the class GUID,
        /// and ClassInterfaceType.None means calls go through the interfaces the class lists.
        /// ShowAuditor passes the parent window handle and the schema, port and run values as plain
        /// ints, so only the COM object checks their ranges. pbstrAdcSettings is both In and Out:
        /// the caller's text goes in as a BSTR, and the string the callee leaves behind replaces
        /// the caller's variable on return. pnDialogResult can be read only after a normal return,
        /// since a failing HRESULT throws first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void ShowAuditor(
                    [System.Runtime.InteropServices.InAttribute()] int nParentWindow,
                    [System.Runtime.InteropServices.InAttribute()] int nOfflineSchema,
                    [System.Runtime.InteropServices.InAttribute()] int nOfflineDisplaySchema,
                    [System.Runtime.InteropServices.InAttribute()] int nOnlineSchema,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrAdcSettings,
                    [System.Runtime.InteropServices.InAttribute()] int nConnectedPort,
                    [System.Runtime.InteropServices.InAttribute()] int nIsHardRun,
                    out int pnDialogResult);
    }
    
    /// <summary>ObreVanCommSetupClass</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("60BA09CD-B8AF-11D3-9495-0060B0F8E92E")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public class ObreVanCommSetupClass : IObreVanCommSetup, ObreVanCommSetup {
        /// <summary>
        /// Every method of this class returns its results only through out parameters: two strings
        /// marshaled from BSTRs and an int marked UnmanagedType.Error, which carries an HRESULT
        /// value as a plain number instead of throwing. The method's own HRESULT is separate. A
        /// failure there raises COMException before any out value can be read, while a success can
        /// still come back with a nonzero extra code that the caller must inspect itself. This
        /// variant takes no window handle or title, unlike the members with DispIds 2 to 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void GetCompletePathToTarget(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);
        
        /// <summary>
        /// Adds a title string and a parent window handle in front of the same three outputs as
        /// GetCompletePathToTarget. The title goes in as a BSTR copy, so the callee cannot change
        /// the caller's string. The handle is an int, so a caller holding an IntPtr must convert it
        /// to int before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetCompletePathToTargetSpecifyTitle(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDlgTitle,
                    [System.Runtime.InteropServices.InAttribute()] int nParentHwnd,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);
        
        /// <summary>
        /// Takes only the parent handle as input and returns the same outputs as the two members
        /// above. DispIds 3 and 4 have identical parameter lists, so swapping the two names
        /// compiles silently and calls a different COM member; keep each name paired with its
        /// DispId as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void GetCompletePathToTargetHWND(
                    [System.Runtime.InteropServices.InAttribute()] int nParentHwnd,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);
        
        /// <summary>
        /// Identical in shape to GetCompletePathToTargetHWND; how it differs depends only on what
        /// the COM object does for this member. The out strings are fresh managed copies of the
        /// returned BSTRs, so the caller owns them and nothing needs to be freed by hand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetCompletePathToTargetHWND_NoCfg(
                    [System.Runtime.InteropServices.InAttribute()] int nParentHwnd,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);
        
        /// <summary>
        /// Two int flags come after the out parameters here, so unlike the other variants the
        /// inputs are not all first, and argument order must follow this list exactly. Because the
        /// flags are ints, the integer the caller passes, for example 1 or 0, reaches the COM
        /// object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void GetCompletePathToTargetHWND_Cfg_Ser(
                    [System.Runtime.InteropServices.InAttribute()] int nParentHwnd,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode,
                    [System.Runtime.InteropServices.InAttribute()] int bHideConfig,
                    [System.Runtime.InteropServices.InAttribute()] int bHideSerial);
    }
    
    /// <summary>ObreVanControlBarInfoClass</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("60BA09D2-B8AF-11D3-9495-0060B0F8E92E")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public class ObreVanControlBarInfoClass : IObreVanControlBarInfo, ObreVanControlBarInfo {
        /// <summary>
        /// Initialize reports two counts as ushort, so each lies between 0 and 65535, and a third
        /// value as a VARIANT marshaled to object. That object arrives boxed as whatever type the
        /// VARIANT held, and an empty VARIANT comes back as null, so test its runtime type before
        /// casting. The Initialize members with DispIds 1, 8 and 12 share these outputs. The
        /// section count they return has the same ushort type as the section number
        /// GetControlBarSectionInfo accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out ushort pNumberOfControlBarSections,
                    out ushort pNumberOfButtons,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object bSupportControlBar);
        
        /// <summary>
        /// Takes the schema instance number and a ushort section number, and returns four BSTR
        /// strings plus an HRESULT-valued extra code. Nothing in these declarations checks the
        /// section number against the count from Initialize, so a caller looping over sections must
        /// bound the loop by that count itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetControlBarSectionInfo(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] ushort nControlBarSectionNumber,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrControlBarSectionInfo,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrbstrButtonIconFileName,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrButtonText,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrButtonTooltipText,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int hExtraInfo);
        
        /// <summary>
        /// The new section state goes in as a single BSTR, so only the COM object defines its
        /// format. The managed string is copied on the way in, and the caller's string stays as it
        /// was. Only the extra code comes back, and a failed call throws before that code can be
        /// read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetNewControlBarSectionState(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] ushort nControlBarSectionNumber,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BstrNewControlBarSectionInfoState,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int hExtraInfo);
        
        /// <summary>
        /// Takes no inputs at all, not even a schema instance number, unlike most members of this
        /// class. It returns a timeout value, a count of failed writes and an HRESULT-valued extra
        /// code; no units are declared for the timeout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ActivateControlBarTimeOut(
                    out int pnControlBarTimeOut,
                    out int pnFailedWriteControlTimeOutCount,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);
        
        /// <summary>
        /// Also takes no schema instance number. It returns the same failed-write count and extra
        /// code as ActivateControlBarTimeOut, with the same types, so the same handling code can
        /// consume both results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void DisableControlBarBySetTimeOutToZero(
                    out int pnFailedWriteControlTimeOutCount,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHEtraInfo);
        
        /// <summary>
        /// Returns the reference and feedback information as one BSTR plus an int protocol value.
        /// The member with DispId 11 has exactly the same parameter list, so the compiler will not
        /// catch a call to the wrong one of the pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void GetReferenceAndFeedbackInfo(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRefFeedbackInfo,
                    out int pnControlBarHostProtocol,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);
        
        /// <summary>
        /// Unlike the other extra codes in this class, pHExtraInfo is passed by ref with In and
        /// Out. The caller must assign it before the call because of C# definite assignment, the
        /// COM object sees that starting value, and whatever value it leaves replaces it on return.
        /// Command and reference go in as plain ints: 1 and 500 arrive as exactly 1 and 500, and no
        /// scaling happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void SetProductControlCommand(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nCommandValue,
                    [System.Runtime.InteropServices.InAttribute()] int nReferenceValue,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] ref int pHExtraInfo);
        
        /// <summary>
        /// Returns the same outputs as Initialize, with a parent window handle added in front. As
        /// in the path-to-target members, the handle is an int, so an IntPtr must be converted
        /// first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void InitializeHWND(
                    [System.Runtime.InteropServices.InAttribute()] int nParentHwnd,
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out ushort pNumberOfControlBarSections,
                    out ushort pNumberOfButtons,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object bSupportControlBar);
        
        /// <summary>
        /// Reports five int values and has no inputs and no extra HRESULT code, so the only failure
        /// signal is the exception raised from the call's own HRESULT. Each value is a plain int,
        /// and the declaration does not limit it to 0 and 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void GetSupportedSections(
                    out int pbButtonsIncluded,
                    out int pbFeedbackIncluded,
                    out int pbStatusIncluded,
                    out int pbRefSliderIncluded,
                    out int pbDirectionIndicatorIncluded);
        
        /// <summary>
        /// Reads back two ints for one schema instance. They have the same int type as the command
        /// and reference inputs of SetProductControlCommand, so the values can be compared without
        /// any conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void GetLastCmdAndReferenceValue(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out int pnLastCommandValue,
                    out int pnLastReferenceValue,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfo);
        
        /// <summary>
        /// Shares its full signature with GetReferenceAndFeedbackInfo at DispId 6. Only the name
        /// and DispId tell the two apart at the COM boundary, so keep them paired as declared when
        /// editing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void GetReferenceAndFeedbackInfoUsingHostAttribute(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRefFeedbackInfo,
                    out int pnControlBarHostProtocol,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);
        
        /// <summary>
        /// A third Initialize form with the same parameters and outputs as Initialize at DispId 1;
        /// any difference in behaviour belongs to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void InitializeSupressMissingFileDlg(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out ushort pNumberOfControlBarSections,
                    out ushort pNumberOfButtons,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object bSupportControlBar);
        
        /// <summary>
        /// Returns its information as a single BSTR plus an extra code. The member with the same
        /// name on ObreVanControlWithGenericStreamAccessClass returns eleven separate outputs and
        /// no extra code instead, so the two are not interchangeable despite the shared name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void GetExtraReferenceAndFeedbackInfoForSIDevice(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExtraRefFeedbackInfoForSIDevice,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);
    }
    
    /// <summary>IStream</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000000C-0000-0000-C000-000000000046")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public interface IStream : ISequentialStream {
        
        /// <summary>
        /// The interface is IUnknown-based, so calls go through vtable slots in declaration order,
        /// after the slots inherited from ISequentialStream. Reordering, inserting or removing a
        /// member here shifts every later slot and sends calls to the wrong native method. The GUID
        /// is the standard COM IStream interface ID, which is how streams returned by the
        /// stream-access class below can be used through it. pcbRead reports how many bytes were
        /// read, which can be fewer than cb near the end of the stream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(
                    out byte pv,
                    [System.Runtime.InteropServices.InAttribute()] uint cb,
                    out uint pcbRead);
        
        /// <summary>
        /// pcbWritten reports how many bytes the stream accepted. Comparing it with cb detects a
        /// short write, which the call does not report as a failure on its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite(
                    [System.Runtime.InteropServices.InAttribute()] ref byte pv,
                    [System.Runtime.InteropServices.InAttribute()] uint cb,
                    out uint pcbWritten);
        
        /// <summary>
        /// dwOrigin takes the standard seek origins: 0 measures from the start, 1 from the current
        /// position and 2 from the end. dlibMove is signed, so it may move backwards. For example,
        /// a move of -4 with origin 2 on a 100-byte stream lands at 96, and that position comes
        /// back in plibNewPosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSeek(
                    [System.Runtime.InteropServices.InAttribute()] _LARGE_INTEGER dlibMove,
                    [System.Runtime.InteropServices.InAttribute()] uint dwOrigin,
                    out _ULARGE_INTEGER plibNewPosition);
        
        /// <summary>
        /// Sets the stream length to libNewSize. Under standard IStream rules, growing a stream
        /// leaves the added bytes with undefined contents, and the seek position does not move.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize(
                    [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copies up to cb bytes from this stream's current position to pstm's current position and
        /// advances both positions. Bytes read and bytes written are reported separately because
        /// they can differ if the target stops part way, so check both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm,
                    [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb,
                    out _ULARGE_INTEGER pcbRead,
                    out _ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// Matters only for transacted streams, where changes stay pending until this call.
        /// grfCommitFlags takes the standard STGC values, with 0 as the default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit(
                    [System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
        
        /// <summary>
        /// Discards the changes made since the last Commit on a transacted stream. A direct-mode
        /// stream has nothing pending, so the call changes nothing there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        
        /// <summary>
        /// Locks cb bytes starting at libOffset, and dwLockType selects the kind of lock. A stream
        /// that does not support range locking fails the call, which surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion(
                    [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset,
                    [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb,
                    [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
        
        /// <summary>
        /// Call it with exactly the same offset, length and lock type that were given to
        /// LockRegion; a mismatched call does not release the earlier lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion(
                    [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset,
                    [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb,
                    [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
        
        /// <summary>
        /// Fills a tagSTATSTG with the stream's metadata, such as its size, which lets a caller
        /// size a buffer before reading. Passing 1 in grfStatFlag, the standard STATFLAG_NONAME,
        /// asks the stream to skip returning a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(
                    out Interop.TorbeRel.tagSTATSTG pstatstg,
                    [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
        
        /// <summary>
        /// Returns a second stream over the same bytes whose seek position starts where this one is
        /// now. Each stream keeps its own position, so seeking the clone does not move the
        /// original.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
    }
    
    /// <summary>ObreVanControlWithGenericStreamAccessClass</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("60BA09D4-B8AF-11D3-9495-0060B0F8E92E")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public class ObreVanControlWithGenericStreamAccessClass : IObreVanControlWithGenericStreamAccess, ObreVanControlWithGenericStreamAccess {
        /// <summary>
        /// No state persists on the managed side between calls; whatever the Get members later
        /// report comes from the COM object. SetControlState passes the enable flag and the timeout
        /// as plain ints, so only the COM object defines the timeout's units and limits. No member
        /// of this class returns an extra HRESULT code, so every failure here arrives as a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetControlState(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int bEnable,
                    [System.Runtime.InteropServices.InAttribute()] int nApplicationTimeOutValue);
        
        /// <summary>
        /// Command and reference go in together as two ints in one call. A caller that wants to
        /// change only one of them must still supply a value for the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetLogicCommandAndReference(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nLogicCommandValue,
                    [System.Runtime.InteropServices.InAttribute()] int nReferenceValue);
        
        /// <summary>
        /// Returns two ints for the given schema instance. If the call fails, the exception is
        /// thrown before either out value is assigned to the caller's variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void GetLogicStatusAndFeedBack(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out int pnLogicStatusValue,
                    out int pnFeedBackValue);
        
        /// <summary>
        /// Returns the reference or feedback description as one BSTR whose layout only the COM
        /// object decides. GetReferenceOrFeedBackInfoByMembers returns typed values split into
        /// separate outputs instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetReferenceOrFeedBackInfoByString(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrOfRefOrFeedbackInfoStruct);
        
        /// <summary>
        /// Returns seventeen outputs in a fixed order: eight reference values and a reference unit
        /// string, then seven feedback values and a feedback unit string; the feedback side has
        /// nothing matching pnRefValue. Multiplier, divisor, base and offset are shorts, each
        /// between -32768 and 32767, and the managed side applies none of them to the raw ints.
        /// Every argument after the first is out, so a swapped pair of same-typed outputs would
        /// still compile; keep the order when editing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void GetReferenceOrFeedBackInfoByMembers(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out int pnArrayBoolRefDescriptor,
                    out int pnRefValue,
                    out int pnRefMinValue,
                    out int pnRefMaxValue,
                    out short pnRefMultiplier,
                    out short pnRefDivisor,
                    out short pnRefBase,
                    out short pnRefOffset,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strRefUnit,
                    out int pnArrayBOOLFeedbackDescriptor,
                    out int pnFeedbackMinValue,
                    out int pnFeedbackMaxValue,
                    out short pnFeedbackMutiplier,
                    out short pnFeedbackDivisor,
                    out short pnFeedbackBase,
                    out short pnFeedbackOffset,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrFeedbackUnit);
        
        /// <summary>
        /// Takes three ints for class, instance and attribute, which reach the COM object exactly
        /// as given, for example 1, 2 and 3. It returns an IStream through the interface declared
        /// above. The caller reads the stream with the IStream members and can call Stat first to
        /// learn its size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void GetGenericDPIStream(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nClassValue,
                    [System.Runtime.InteropServices.InAttribute()] int nInstanceValue,
                    [System.Runtime.InteropServices.InAttribute()] int nAttributeValue,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Interop.TorbeRel.IStream ppstm);
        
        /// <summary>
        /// Sends bytes to the COM object as a native array, with a separate size argument. Nothing
        /// in the declaration ties nByteStreamSize to bArrayBuffer.Length, so the caller must keep
        /// them consistent, for example a 4-byte array with a size of 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void SetGenericDPIStream(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nClassValue,
                    [System.Runtime.InteropServices.InAttribute()] int nInstanceValue,
                    [System.Runtime.InteropServices.InAttribute()] int nAttributeValue,
                    [System.Runtime.InteropServices.InAttribute()] int nByteStreamSize,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=128, SizeParamIndex=0)] byte[] bArrayBuffer);
        
        /// <summary>
        /// Takes only the schema instance number and returns nothing. Success means only that the
        /// call's HRESULT did not signal failure; a failure raises a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ResetDevice(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber);
        
        /// <summary>
        /// Same shape as ResetDevice: one int goes in, nothing comes out, and a failure is reported
        /// only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ClearDeviceFaultOrEvent(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber);
        
        /// <summary>
        /// Differs from ClearDeviceFaultOrEvent only in name and DispId at this boundary. Which of
        /// the two the COM object runs depends solely on which member is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ClearDeviceFaultOrEventQueue(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber);
        
        /// <summary>
        /// Mirrors GetGenericDPIStream parameter for parameter and returns the same IStream type.
        /// The same stream-reading code therefore applies to both results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void GetGenericDPIStreamForVirtualPort(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nClassValue,
                    [System.Runtime.InteropServices.InAttribute()] int nInstanceValue,
                    [System.Runtime.InteropServices.InAttribute()] int nAttributeValue,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Interop.TorbeRel.IStream ppstm);
        
        /// <summary>
        /// Mirrors SetGenericDPIStream parameter for parameter. That includes the separate size
        /// argument, which the caller must keep consistent with the array length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void SetGenericDPIStreamForVirtualPort(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nClassValue,
                    [System.Runtime.InteropServices.InAttribute()] int nInstanceValue,
                    [System.Runtime.InteropServices.InAttribute()] int nAttributeValue,
                    [System.Runtime.InteropServices.InAttribute()] int nByteStreamSize,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=128, SizeParamIndex=0)] byte[] bArrayBuffer);
        
        /// <summary>
        /// Returns eleven outputs: four shorts, five ints and two unit strings. All are out, so
        /// each must be supplied, for example with an out discard when it is not needed. The
        /// reference side lists max before min here, the reverse of
        /// GetReferenceOrFeedBackInfoByMembers, so copying an argument list from that call would
        /// swap the two values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void GetExtraReferenceAndFeedbackInfoForSIDevice(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    out short pRefSignificantDigits,
                    out short pRefMaxDecimals,
                    out short FeedbackSignificantDigits,
                    out short FeedbackMaxDecimals,
                    out int pnRefPreloadValue,
                    out int pnRefMaxValue,
                    out int pnRefMinValue,
                    out int pnFeedbackMaxValue,
                    out int pnFeedbackMinValue,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrRefUnit,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrFeedbackUnit);
        
        /// <summary>
        /// Combines sending and receiving in one call. It sends a byte array and its size along
        /// with the class, instance and attribute ints, and returns an IStream. As with the Set
        /// members, the declaration does not tie the size argument to the array length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void GetGenericDPIStreamWithData(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nClassValue,
                    [System.Runtime.InteropServices.InAttribute()] int nInstanceValue,
                    [System.Runtime.InteropServices.InAttribute()] int nAttributeValue,
                    [System.Runtime.InteropServices.InAttribute()] int nByteStreamSize,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=128, SizeParamIndex=0)] byte[] bArrayBuffer,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Interop.TorbeRel.IStream ppstm);
        
        /// <summary>
        /// The virtual-port form of GetGenericDPIStreamWithData, with an identical parameter list.
        /// Its returned IStream is read and positioned through RemoteRead and RemoteSeek, like the
        /// streams from the other Get members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void GetGenericDPIStreamWithDataForVirtualPort(
                    [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber,
                    [System.Runtime.InteropServices.InAttribute()] int nClassValue,
                    [System.Runtime.InteropServices.InAttribute()] int nInstanceValue,
                    [System.Runtime.InteropServices.InAttribute()] int nAttributeValue,
                    [System.Runtime.InteropServices.InAttribute()] int nByteStreamSize,
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=128, SizeParamIndex=0)] byte[] bArrayBuffer,
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Interop.TorbeRel.IStream ppstm);
    }
}
