/*
 * Declares four COM-creatable classes whose members have no managed bodies: each extern method is
 * marked InternalCall and tagged with a DispId, and the runtime routes it to the matching member
 * of the COM object created for the class's Guid. Every method returns void, so callers get
 * results only through out parameters. Arguments cross as ints, uints, floats, BSTR strings and
 * VARIANTs. ObreVanDBMgrCPCClass is the only class that also declares an event source. The classes
 * share no state with one another, and many methods take a schema instance number as the key for
 * whatever the COM object holds.
 */
namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list of event interface names ending in a
    /// double null; here it names one interface, IObreVanDBMgrDataCallBackEvents, whose callbacks
    /// surface through OnUpdateChange. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach members through the implemented interfaces or the class itself.
    /// </summary>
    [Guid("60BA09BC-B8AF-11D3-9495-0060B0F8E92E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents\0\0")]
    [SuppressUnmanagedCodeSecurity]
    public class ObreVanDBMgrCPCClass : object, IObreVanDBMgrCPC, ObreVanDBMgrCPC, IObreVanDBMgrDataCallBackEvents_Event
    {
        /// <summary>
        /// Each object argument is marshaled as a VARIANT (UnmanagedType.Struct), so a boxed
        /// number, a string or an array can be passed, while the three leading ints pass through
        /// unchanged. PreserveSig is not set here or anywhere in this namespace, so a failing
        /// HRESULT from the COM side is raised as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void UpdateClient(int nEventCode, int nSchemaInstanceNumber, int nMsgID, [MarshalAs(UnmanagedType.Struct)] object variantUpdateRate, [MarshalAs(UnmanagedType.Struct)] object variantParamNo, [MarshalAs(UnmanagedType.Struct)] object variantParamRaw, [MarshalAs(UnmanagedType.Struct)] object variantParamLink, [MarshalAs(UnmanagedType.Struct)] object variantParamEngAndRawText);
        /// <summary>
        /// Adding or removing a handler is carried out by the runtime, which connects it to the COM
        /// object's connection point for the source interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IObreVanDBMgrDataCallBackEvents_OnUpdateChangeEventHandler OnUpdateChange;
    }

    /// <summary>
    /// FCanCreate lets callers create the COM object with new through the class Guid. The request
    /// and item-list strings passed to this class are not parsed or checked in managed code, so any
    /// string reaches the COM object as given.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("60BA09C7-B8AF-11D3-9495-0060B0F8E92E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    public class ObreVanDataAcquisitionClass : object, IObreVanDataAcquisition, ObreVanDataAcquisition
    {
        /// <summary>
        /// InsertParameters and RemoveParameters have the same single BSTR shape, as do the
        /// diagnostic-item and virtual-parameter pairs further down. A null string is marshaled as
        /// a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void InsertParameters([In] [MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void RemoveParameters([In] [MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);

        /// <summary>
        /// Takes no arguments, while its counterpart StopDataAcquisition receives the schema
        /// numbers packed into one BSTR string rather than as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void StartDataAcquisition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void StopDataAcquisition([In] [MarshalAs(UnmanagedType.BStr)] string bstrSchemaNos);

        /// <summary>
        /// hrExtraInfo is marked UnmanagedType.Error, so the int travels as an SCODE value. Nothing
        /// in managed code compares nParameters with the contents of bstrParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ReceivedRequestedData([In] int lUserParam, [In] int nParameters, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParameters, [In] [MarshalAs(UnmanagedType.Error)] int hrExtraInfo);

        /// <summary>
        /// Returns a count and a BSTR list through out parameters. SetQDMParameterList takes the
        /// same count-and-list pair in the same order after the schema instance number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetQDMParameterList([In] int nSchemaInstanceNumber, out int pnNumberOfParametersInList, [MarshalAs(UnmanagedType.BStr)] out string pbstrQDMParameterList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetQDMParameterList([In] int nSchemaInstanceNumber, [In] int nNumberOfParametersInList, [In] [MarshalAs(UnmanagedType.BStr)] string bstrQDMParameterList);

        /// <summary>
        /// GetAverageUpdateTime and GetMaxUpdateTime share the input order schema instance,
        /// priority level, update rate. GetUpdateTime orders these inputs differently, so arguments
        /// must be rearranged when switching between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GetAverageUpdateTime([In] int nSchemaInstanceNumber, [In] int nPriorityLevel, [In] int nUpdateRate, out int pnAverageUpdateTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetMaxUpdateTime([In] int nSchemaInstanceNumber, [In] int nPriorityLevel, [In] int nUpdateRate, out int pnMaxUpdateTime);

        /// <summary>
        /// Unlike the update-time calls, this takes no priority level or update rate: just the
        /// schema instance and a type code, returning one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetParameterReadTime([In] int nSchemaInstanceNumber, [In] int nType, out int pnReadTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void InsertDiagnosticItems([In] [MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void RemoveDiagnosticItems([In] [MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);

        /// <summary>
        /// nUpdateRate comes before nPriorityLevel here, the reverse of DispIds 8 and 9.
        /// InsertDataRequestForDevice and RemoveDataRequestForDevice use the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetUpdateTime([In] int nSchemaInstanceNumber, [In] int nItemType, [In] int nUpdateRate, [In] int nPriorityLevel, [In] int nTimeType, out int pnUpdateTime);

        /// <summary>
        /// Follows the shape of ReceivedRequestedData, with a leading nItemType and an item list in
        /// place of the parameter text. hrExtraInfo is again an SCODE-marshaled int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void ProcessReceivedData([In] int nItemType, [In] int lUserParam, [In] int nNumberOfItems, [In] [MarshalAs(UnmanagedType.BStr)] string bstrItemList, [In] [MarshalAs(UnmanagedType.Error)] int hrExtraInfo);

        /// <summary>
        /// Its parameters carry no In attribute, which changes nothing for by-value ints and an
        /// SCODE because they are passed in only anyway.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void ProcessAsyncDeviceStatus(int lClientID, int nStatusWord, [MarshalAs(UnmanagedType.Error)] int hExtraInfo);

        /// <summary>
        /// DispIds switch to hex from here: 0x10 is 16, following 15. The numbering stays
        /// continuous through 0x16 (22), with 20 written in decimal between 0x13 and 0x15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void DisplayDAStatistics([In] int nParentHwnd);

        /// <summary>
        /// bFeedbackIncluded and bLocalCall are plain ints, not bool, so they cross as 32-bit
        /// values with no bool conversion. Compared with ProcessAsyncDeviceStatus, this adds the
        /// feedback value and these two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void ProcessAsyncDeviceStatusAndFeedback([In] int lClientID, [In] int nStatusWord, [In] int nFeedbackValue, [In] int bFeedbackIncluded, [In] int bLocalCall, [In] [MarshalAs(UnmanagedType.Error)] int hrExtraInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern void InsertVirtualParameters([In] [MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern void RemoveVirtualParameters([In] [MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);

        /// <summary>
        /// InsertDataRequestForDevice and RemoveDataRequestForDevice take identical argument lists.
        /// nNumberOfItems travels beside bstrItemList, and no managed code checks that the two
        /// agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void InsertDataRequestForDevice([In] int nType, [In] int nSchemaInstance, [In] int nUpdateRate, [In] int nPriorityLevel, [In] int nNumberOfItems, [In] [MarshalAs(UnmanagedType.BStr)] string bstrItemList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern void RemoveDataRequestForDevice([In] int nType, [In] int nSchemaInstance, [In] int nUpdateRate, [In] int nPriorityLevel, [In] int nNumberOfItems, [In] [MarshalAs(UnmanagedType.BStr)] string bstrItemList);

        /// <summary>
        /// Returns a BSTR, an int and an int status through out parameters, so C# callers must
        /// supply all three out variables even when they need only one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern void GetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pnData, out int pnStatus);
    }

    /// <summary>
    /// Item-level access keyed by a schema instance number and an item number. Values travel in two
    /// forms, a uint internal value and BSTR engineering text, and ConvertEngineeringToInternal and
    /// ConvertInternalToEngineering translate between them on the COM side.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [ComImport]
    [Guid("60BA09CF-B8AF-11D3-9495-0060B0F8E92E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ObreVanDiagnosticItemClass : object, IObreVanDiagnosticItem, ObreVanDiagnosticItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ConvertEngineeringToInternal([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] [MarshalAs(UnmanagedType.BStr)] string bstrEngineeringValue, out uint pdwInternalValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ConvertInternalToEngineering([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwInternalValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngineeringValue);

        /// <summary>
        /// Returns the same ten attribute outputs as GetItemAttributesFull plus pnNextItemNumber,
        /// eleven out arguments in all. It is keyed by a current item number rather than the item
        /// being described.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetNextItemAttributesFull([In] int nSchemaInstanceNumber, [In] int nCurrentItem, out int pnNextItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrItemName, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);

        /// <summary>
        /// Relates to GetItemDataFull the same way: it takes a current item number and adds
        /// pnNextItemNumber ahead of the value, text and engineering outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetNextItemDataFull([In] int nSchemaInstanceNumber, [In] int nCurrentItemNumber, out int pnNextItemNumber, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        /// <summary>
        /// GetPreviousItemNumber at DispId 0x10 takes the same inputs and returns
        /// pnPreviousItemNumber instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetNextItemNumber([In] int nSchemaInstanceNumber, [In] int nCurrentItem, out int pnNextItemNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetNextItemValue([In] int nSchemaInstanceNumber, [In] int nCurrentItemNumber, out int pnNextItemNumber, out uint pdwValue);

        /// <summary>
        /// Both this and GetItemAttributeFlag return an int through an out parameter; even pbFlag
        /// is an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetItemAttribute([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int nAttributeID, out int pnAttributeValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GetItemAttributeFlag([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int nAttribute, out int pbFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetItemAttributesFull([In] int nSchemaInstanceNumber, [In] int nItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrItemName, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetItemDataFull([In] int nSchemaInstanceNumber, [In] int nItemNumber, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void GetItemEngValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void GetItemEnumText([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwEnumValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetItemName([In] int nSchemaInstanceNumber, [In] int nItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrItemName);

        /// <summary>
        /// bReadFromDrive is an int passed by value. The same flag appears in GetItemValueWithText
        /// and in the _1 variants, which are the forms of the shorter calls that accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void GetItemValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, out uint pdwValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void GetItemValueWithText([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void GetPreviousItemNumber([In] int nSchemaInstanceNumber, [In] int nCurrentItem, out int pnPreviousItemNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void Help_DisplayItemHelpWindow([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwHandleWndCaller);

        /// <summary>
        /// Checks a uint internal value. IsTextValueValid at DispId 0x15 is the counterpart that
        /// takes BSTR text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern void IsValueInRange([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwInternalValue, out int pbValueIsInRange);

        /// <summary>
        /// SetItemEngValue writes engineering text, while SetItemValue at DispId 20 writes the uint
        /// internal value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern void SetItemEngValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] [MarshalAs(UnmanagedType.BStr)] string bstrEngValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SetItemValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwValue);

        /// <summary>
        /// Inputs and outputs are interleaved: the input bDisplayErrorMsg comes after the outputs
        /// pbIsValid and pnErrorType, so positional calls must keep that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern void IsTextValueValid([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] [MarshalAs(UnmanagedType.BStr)] string bstrTextValue, [In] int nValueType, out int pbIsValid, out int pnErrorType, [In] int bDisplayErrorMsg);

        /// <summary>
        /// Returns four float factors and an int precision through out parameters for the chosen
        /// nFormulaSelect. How the factors combine is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern void GetActiveFormulaData([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int nFormulaSelect, out float pfMultValue, out float pfDivValue, out float pfBaseValue, out float pfOffsetValue, out int pnPrecision);

        /// <summary>
        /// GetItemDataFull_1 and GetItemEngValue_1 match GetItemDataFull and GetItemEngValue except
        /// for the extra bReadFromDrive input placed after the item number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void GetItemDataFull_1([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern void GetItemEngValue_1([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern void GetSDKDataType([In] int nSchemaInstanceNumber, [In] int nItemNumber, out int pnDataType);

        /// <summary>
        /// Returns a uint kept apart from the pdwAttributeFlags reported by the Full attribute
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern void GetItemExtendedAttributeFlags([In] int nSchemaInstanceNumber, [In] int nItemNumber, out uint pdwExtendedAttributeFlags);
    }

    /// <summary>
    /// Groups the Initialize_AOP calls, setters for port, LCID and title suffix, two launch calls
    /// and DisposeDiagrams. The class declares no order among them, so any sequence the COM object
    /// needs is enforced only on its side.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("60BA09DC-B8AF-11D3-9495-0060B0F8E92E")]
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    public class ObreVanDiagramWizardWrapperClass : object, IObreVanDiagramWizardWrapper, ObreVanDiagramWizardWrapper
    {
        /// <summary>
        /// Initialize_AOP_2 at DispId 6 takes the same arguments plus nDisplaySchemaInstanceNumber,
        /// placed between the schema number and the read-only flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Initialize_AOP_1([In] int nSchemaInstanceNumber, [In] int bDeviceIsReadOnly);

        /// <summary>
        /// Unlike the int flags elsewhere, bHasDiagrams is a bool with no MarshalAs, so it uses the
        /// runtime's default COM bool marshaling, VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetPortHasDiagrams([In] int nPortNumber, out bool bHasDiagrams);

        /// <summary>
        /// Returns an int through nWizardReturn. LaunchWizardModeless instead takes a parent window
        /// handle as an int and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void LaunchWizard(out int nWizardReturn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetActivePort([In] int nPortNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetWizardLCID([In] int nLCID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Initialize_AOP_2([In] int nSchemaInstanceNumber, [In] int nDisplaySchemaInstanceNumber, [In] int bDeviceIsReadOnly);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void LaunchWizardModeless([In] int nParentHwnd);

        /// <summary>
        /// Takes no arguments and is an ordinary COM method; the class does not implement
        /// IDisposable, so this runs only when called explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void DisposeDiagrams();

        /// <summary>
        /// Passes the suffix as a BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetTitleSuffix([In] [MarshalAs(UnmanagedType.BStr)] string bstrTitleSuffix);
    }
}
