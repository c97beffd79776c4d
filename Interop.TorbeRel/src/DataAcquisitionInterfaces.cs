/*
 * Declares managed views of COM interfaces that a native component exposes. .NET code calls it
 * through runtime-callable wrappers, and no implementation lives in managed code. Every interface
 * is ComImport and every method is InternalCall, so each call goes straight to the COM object, and
 * a failing HRESULT returned by a method surfaces as an exception. Strings travel as BSTRs,
 * loosely typed arguments as VARIANTs boxed in object, and HRESULT-typed arguments as plain int
 * values. An IDispatch-only interface and a delegate with the same parameter list give the shape
 * used for COM event sinks.
 */
namespace Interop.TorbeRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this interface as dual. Its
    /// single method has DispId 1 and the same parameter list as OnUpdateChange below; only the
    /// last parameter's name differs.
    /// </summary>
    [ComImport, Guid("60BA09BD-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(0x1040), SuppressUnmanagedCodeSecurity]
    public interface IObreVanDBMgrCPC
    {
        /// <summary>
        /// Each of the five object arguments is marshaled as a VARIANT, so the caller may box any
        /// VARIANT-compatible value. Arrays become SAFEARRAYs. The three ints are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void UpdateClient(int nEventCode, int nSchemaInstanceNumber, int nMsgID, [In, MarshalAs(UnmanagedType.Struct)] object variantUpdateRate, [In, MarshalAs(UnmanagedType.Struct)] object variantParamNo, [In, MarshalAs(UnmanagedType.Struct)] object variantParamRaw, [In, MarshalAs(UnmanagedType.Struct)] object variantParamLink, [In, MarshalAs(UnmanagedType.Struct)] object variantParamEngAndRawText);
    }

    /// <summary>
    /// Declared InterfaceIsIDispatch, so calls go through IDispatch::Invoke and are matched by
    /// DispId 1 rather than by vtable slot. Changing that DispId breaks the match with whatever
    /// invokes it.
    /// </summary>
    [ComImport, SuppressUnmanagedCodeSecurity, TypeLibType(0x1000), Guid("60BA09C0-B8AF-11D3-9495-0060B0F8E92E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IObreVanDBMgrDataCallBackEvents
    {
        /// <summary>
        /// The VARIANT arguments arrive as object, and an implementer must cast or unbox them
        /// according to what the caller actually placed in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnUpdateChange(int nEventCode, int nSchemaInstanceNumber, int nMsgID, [In, MarshalAs(UnmanagedType.Struct)] object variantUpdateRate, [In, MarshalAs(UnmanagedType.Struct)] object variantParamNo, [In, MarshalAs(UnmanagedType.Struct)] object variantParamRaw, [In, MarshalAs(UnmanagedType.Struct)] object variantParamLink, [In, MarshalAs(UnmanagedType.Struct)] object variantParamEng);
    }

    /// <summary>
    /// Has exactly the parameter list of OnUpdateChange, so a handler of this type fits that
    /// method. ComVisible(false) keeps the delegate out of what COM sees, and any change to one
    /// signature must be mirrored in the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void IObreVanDBMgrDataCallBackEvents_OnUpdateChangeEventHandler(int nEventCode, int nSchemaInstanceNumber, int nMsgID, [In, MarshalAs(UnmanagedType.Struct)] object variantUpdateRate, [In, MarshalAs(UnmanagedType.Struct)] object variantParamNo, [In, MarshalAs(UnmanagedType.Struct)] object variantParamRaw, [In, MarshalAs(UnmanagedType.Struct)] object variantParamLink, [In, MarshalAs(UnmanagedType.Struct)] object variantParamEng);

    /// <summary>
    /// A dual interface whose DispIds run from 1 to 22 without gaps, written partly in hex. For a
    /// ComImport interface the vtable follows declaration order, so members must not be reordered,
    /// inserted or removed.
    /// </summary>
    [ComImport, TypeLibType(0x1040), SuppressUnmanagedCodeSecurity, Guid("60BA09C8-B8AF-11D3-9495-0060B0F8E92E")]
    public interface IObreVanDataAcquisition
    {
        /// <summary>
        /// The request is a single BSTR. Its content format is defined by the component, not by
        /// this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void InsertParameters([In, MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void RemoveParameters([In, MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void StartDataAcquisition();
        /// <summary>
        /// Unlike StartDataAcquisition, this takes an argument: a BSTR of schema numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void StopDataAcquisition([In, MarshalAs(UnmanagedType.BStr)] string bstrSchemaNos);
        /// <summary>
        /// hrExtraInfo is marshaled as an error code. A failing HRESULT passed here is plain data
        /// and is not thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void ReceivedRequestedData([In] int lUserParam, [In] int nParameters, [In, MarshalAs(UnmanagedType.BStr)] string bstrParameters, [In, MarshalAs(UnmanagedType.Error)] int hrExtraInfo);
        /// <summary>
        /// The count and the list both come back as out parameters. The marshaler copies the
        /// returned BSTR into a managed string and frees the native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void GetQDMParameterList([In] int nSchemaInstanceNumber, out int pnNumberOfParametersInList, [MarshalAs(UnmanagedType.BStr)] out string pbstrQDMParameterList);
        /// <summary>
        /// The caller supplies both the count and the list, and nothing in this declaration checks
        /// that they agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void SetQDMParameterList([In] int nSchemaInstanceNumber, [In] int nNumberOfParametersInList, [In, MarshalAs(UnmanagedType.BStr)] string bstrQDMParameterList);
        /// <summary>
        /// Takes the same inputs, in the same order, as GetMaxUpdateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void GetAverageUpdateTime([In] int nSchemaInstanceNumber, [In] int nPriorityLevel, [In] int nUpdateRate, out int pnAverageUpdateTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetMaxUpdateTime([In] int nSchemaInstanceNumber, [In] int nPriorityLevel, [In] int nUpdateRate, out int pnMaxUpdateTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void GetParameterReadTime([In] int nSchemaInstanceNumber, [In] int nType, out int pnReadTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void InsertDiagnosticItems([In, MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void RemoveDiagnosticItems([In, MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);
        /// <summary>
        /// The argument order differs from GetAverageUpdateTime: here the update rate comes before
        /// the priority level, so swapping them compiles but passes the wrong values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void GetUpdateTime([In] int nSchemaInstanceNumber, [In] int nItemType, [In] int nUpdateRate, [In] int nPriorityLevel, [In] int nTimeType, out int pnUpdateTime);
        /// <summary>
        /// Compared with ReceivedRequestedData, this adds an item type in front and keeps the user
        /// parameter ahead of the count. hrExtraInfo is again passed as a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void ProcessReceivedData([In] int nItemType, [In] int lUserParam, [In] int nNumberOfItems, [In, MarshalAs(UnmanagedType.BStr)] string bstrItemList, [In, MarshalAs(UnmanagedType.Error)] int hrExtraInfo);
        /// <summary>
        /// The only method here whose int arguments have no [In] attribute. For by-value ints this
        /// changes nothing in marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void ProcessAsyncDeviceStatus(int lClientID, int nStatusWord, [In, MarshalAs(UnmanagedType.Error)] int hExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void DisplayDAStatistics([In] int nParentHwnd);
        /// <summary>
        /// bFeedbackIncluded and bLocalCall are plain ints, not marshaled as BOOL, so any value the
        /// caller gives is passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void ProcessAsyncDeviceStatusAndFeedback([In] int lClientID, [In] int nStatusWord, [In] int nFeedbackValue, [In] int bFeedbackIncluded, [In] int bLocalCall, [In, MarshalAs(UnmanagedType.Error)] int hrExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void InsertVirtualParameters([In, MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void RemoveVirtualParameters([In, MarshalAs(UnmanagedType.BStr)] string bstrDataAcquisitionReq);
        /// <summary>
        /// The DispId is written as 20 where its neighbours use hex. It equals 0x14, so the
        /// sequence stays unbroken.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void InsertDataRequestForDevice([In] int nType, [In] int nSchemaInstance, [In] int nUpdateRate, [In] int nPriorityLevel, [In] int nNumberOfItems, [In, MarshalAs(UnmanagedType.BStr)] string bstrItemList);
        /// <summary>
        /// Has the same parameter list as InsertDataRequestForDevice, so a removal can pass exactly
        /// the values used for the matching insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void RemoveDataRequestForDevice([In] int nType, [In] int nSchemaInstance, [In] int nUpdateRate, [In] int nPriorityLevel, [In] int nNumberOfItems, [In, MarshalAs(UnmanagedType.BStr)] string bstrItemList);
        /// <summary>
        /// A string, a number and a status all come back through out parameters. That status is
        /// separate from the method's HRESULT, which the runtime turns into an exception on
        /// failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void GetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pnData, out int pnStatus);
    }

    /// <summary>
    /// A dual interface addressed by schema instance and item number. Values move either as raw
    /// uint words or as text, and DispIds run from 1 to 26 without gaps.
    /// </summary>
    [ComImport, Guid("60BA09D0-B8AF-11D3-9495-0060B0F8E92E"), TypeLibType(0x1040), SuppressUnmanagedCodeSecurity]
    public interface IObreVanDiagnosticItem
    {
        /// <summary>
        /// Converts text into the raw uint form. ConvertInternalToEngineering goes the other way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ConvertEngineeringToInternal([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrEngineeringValue, out uint pdwInternalValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ConvertInternalToEngineering([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwInternalValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngineeringValue);
        /// <summary>
        /// Given the current item, returns the next item number followed by the same ten outputs
        /// that GetItemAttributesFull returns for a single item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void GetNextItemAttributesFull([In] int nSchemaInstanceNumber, [In] int nCurrentItem, out int pnNextItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrItemName, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);
        /// <summary>
        /// Returns the next item number together with the three outputs of GetItemDataFull.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetNextItemDataFull([In] int nSchemaInstanceNumber, [In] int nCurrentItemNumber, out int pnNextItemNumber, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetNextItemNumber([In] int nSchemaInstanceNumber, [In] int nCurrentItem, out int pnNextItemNumber);
        /// <summary>
        /// Returns the next item number and that item's raw value in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void GetNextItemValue([In] int nSchemaInstanceNumber, [In] int nCurrentItemNumber, out int pnNextItemNumber, out uint pdwValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void GetItemAttribute([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int nAttributeID, out int pnAttributeValue);
        /// <summary>
        /// The flag comes back as an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void GetItemAttributeFlag([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int nAttribute, out int pbFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetItemAttributesFull([In] int nSchemaInstanceNumber, [In] int nItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrItemName, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void GetItemDataFull([In] int nSchemaInstanceNumber, [In] int nItemNumber, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void GetItemEngValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void GetItemEnumText([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwEnumValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void GetItemName([In] int nSchemaInstanceNumber, [In] int nItemNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrItemName);
        /// <summary>
        /// bReadFromDrive is an int passed by value; nothing here converts it to or from bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void GetItemValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, out uint pdwValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void GetItemValueWithText([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText);
        /// <summary>
        /// Steps backward, where GetNextItemNumber steps forward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void GetPreviousItemNumber([In] int nSchemaInstanceNumber, [In] int nCurrentItem, out int pnPreviousItemNumber);
        /// <summary>
        /// The caller's window handle is passed as a uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void Help_DisplayItemHelpWindow([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwHandleWndCaller);
        /// <summary>
        /// The range result is an int out value, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void IsValueInRange([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwInternalValue, out int pbValueIsInRange);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void SetItemEngValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrEngValue);
        /// <summary>
        /// Writes a raw uint, where SetItemEngValue writes text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void SetItemValue([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] uint dwValue);
        /// <summary>
        /// bDisplayErrorMsg is an input even though it follows the two out parameters. Callers must
        /// pass it last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void IsTextValueValid([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrTextValue, [In] int nValueType, out int pbIsValid, out int pnErrorType, [In] int bDisplayErrorMsg);
        /// <summary>
        /// All five results are out parameters: four floats and an int precision. Nothing is read
        /// from the caller for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void GetActiveFormulaData([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int nFormulaSelect, out float pfMultValue, out float pfDivValue, out float pfBaseValue, out float pfOffsetValue, out int pnPrecision);
        /// <summary>
        /// Extends GetItemDataFull with a bReadFromDrive argument. The _1 suffix gives it its own
        /// name and DispId, since a COM interface cannot overload a method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void GetItemDataFull_1([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
        /// <summary>
        /// Extends GetItemEngValue with a bReadFromDrive argument, in the same way as
        /// GetItemDataFull_1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void GetItemEngValue_1([In] int nSchemaInstanceNumber, [In] int nItemNumber, [In] int bReadFromDrive, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void GetSDKDataType([In] int nSchemaInstanceNumber, [In] int nItemNumber, out int pnDataType);
        /// <summary>
        /// These extended flags come back as a uint, separate from the pdwAttributeFlags returned
        /// by the two Full attribute methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void GetItemExtendedAttributeFlags([In] int nSchemaInstanceNumber, [In] int nItemNumber, out uint pdwExtendedAttributeFlags);
    }
}
