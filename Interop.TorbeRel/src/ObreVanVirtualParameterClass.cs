/*
 * Declares the managed proxy for a COM class. Each extern method has no body: the runtime forwards
 * the call through COM to the native object. Data goes in through [In] arguments and comes back
 * only through out or ref arguments, with BSTRs marshaled to strings and VARIANTs to objects. The
 * methods return void and do not use PreserveSig, so a failing HRESULT from the native side
 * surfaces as an exception rather than as a return code. Every method takes a schema instance
 * number first, and all but GetOutOfRangeParameters then take a parameter number.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.TorbeRel
{
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the native object by CLSID
    /// through COM. ClassInterfaceType.None generates no class interface, so callers reach the
    /// object only through the interfaces it lists. SuppressUnmanagedCodeSecurity skips the
    /// unmanaged-code permission stack walk on each call into native code.
    /// </summary>
    [ComImport, SuppressUnmanagedCodeSecurity]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("60BA09D8-B8AF-11D3-9495-0060B0F8E92E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ObreVanVirtualParameterClass : IObreVanVirtualParameter, ObreVanVirtualParameter
    {
        /// <summary>
        /// Takes a value as a BSTR string and returns a 32-bit uint through pdwInternalValue;
        /// ConvertInternalToEngineering below has the mirrored signature, taking the uint and
        /// returning a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void ConvertEngineeringToInternal([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrEngineeringValue, out uint pdwInternalValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ConvertInternalToEngineering([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] uint dwInternalValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngineeringValue);

        /// <summary>
        /// The search starts at nStartVirtualParameterNumber, not at a fixed first number.
        /// nSearchMode is a plain int whose accepted values are set on the native side, and the
        /// result comes back only through pnFoundVirtualParameterNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void FindVirtualParameter([In] int nSchemaInstanceNumber, [In] int nStartVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrSearchText, [In] int nSearchMode, out int pnFoundVirtualParameterNumber);

        /// <summary>
        /// Returns a next parameter number together with a full attribute set in one COM call. The
        /// init, min and max values arrive twice: as raw uints and as engineering strings.
        /// GetVirtualParameterAttributesFull at DispId 11 has the same outputs but takes the number
        /// directly and has no next-number output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GetNextVirtualParameterAttributesFull([In] int nSchemaInstanceNumber, [In] int nCurrentVirtualParameter,
            out int pnNextVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits,
            out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue,
            out int pnDataType, out uint pdwAttributeFlags);

        /// <summary>
        /// Pairs the next-number step with the data read of GetVirtualParameterDataFull, so a walk
        /// over parameters can fetch value, text, comment and alias without a second call per step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GetNextVirtualParameterDataFull([In] int nSchemaInstanceNumber, [In] int nCurrentVirtualParameterNumber,
            out int pnNextVirtualParameterNumber, out uint pdwValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterComment,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);

        /// <summary>
        /// Returns only the next number, with no data. The output has the same int type as
        /// nCurrentVirtualParameter, so it can be passed straight back in on the following call;
        /// GetPreviousVirtualParameterNumber at DispId 19 has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void GetNextVirtualParameterNumber([In] int nSchemaInstanceNumber, [In] int nCurrentVirtualParameter,
            out int pnNextVirtualParameterNumber);

        /// <summary>
        /// A lighter form of the next-number walk that returns only the raw uint value alongside
        /// the next number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void GetNextVirtualParameterValue([In] int nSchemaInstanceNumber, [In] int nCurrentVirtualParameterNumber,
            out int pnNextVirtualParameterNumber, out uint pdwValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void GetVirtualParameterAlias([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);

        /// <summary>
        /// The attribute is chosen by the int nAttributeID, and its value comes back as an int; the
        /// set of valid IDs is defined on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void GetVirtualParameterAttribute([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int nAttributeID, out int pnAttributeValue);

        /// <summary>
        /// pbFlag is a raw int because no bool marshaling is declared, so the caller receives the
        /// native integer unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void GetVirtualParameterAttributeFlag([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int nAttribute, out int pbFlag);

        /// <summary>
        /// The ten outputs are all written by the native side; in C# every one must be passed with
        /// out, even when only a few are needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void GetVirtualParameterAttributesFull([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits,
            out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue,
            out int pnDataType, out uint pdwAttributeFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void GetVirtualParameterComment([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrComment);

        /// <summary>
        /// Reads value, text form, engineering form, comment and alias in one call.
        /// GetVirtualParameterDataFull_1 at DispId 36 has the same outputs plus a bReadFromDrive
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void GetVirtualParameterDataFull([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            out uint pdwValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterComment,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void GetVirtualParameterEngValue([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        /// <summary>
        /// The enum value is passed as a uint here; VB_GetVirtualParameterEnumText at DispId 31
        /// takes the same value as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void GetVirtualParameterEnumText([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] uint dwEnumValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrText);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void GetVirtualParameterName([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName);

        /// <summary>
        /// bReadFromDrive is a plain int with no bool marshaling, so the native side receives
        /// exactly the integer passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void GetVirtualParameterValue([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int bReadFromDrive, out uint pdwValue);

        /// <summary>
        /// Same inputs as GetVirtualParameterValue, with an additional text form of the value as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void GetVirtualParameterValueWithText([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int bReadFromDrive, out uint pdwValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void GetPreviousVirtualParameterNumber([In] int nSchemaInstanceNumber, [In] int nCurrentVirtualParameter,
            out int pnPreviousVirtualParameterNumber);

        /// <summary>
        /// The caller's window is passed as a 32-bit uint, not as an IntPtr, so the caller must
        /// convert its handle to uint before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void Help_DisplayVirtualParameterHelpWindow([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] uint dwHandleWndCaller);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern void Help_GetVirtualParameterDPIHelpText([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrHelpText);

        /// <summary>
        /// The alias string is marshaled in as a BSTR; its read counterpart is
        /// GetVirtualParameterAlias at DispId 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern void SetVirtualParameterAlias([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterAlias);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern void SetVirtualParameterComment([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrComment);

        /// <summary>
        /// Writes the raw value, comment and alias in one call; it mirrors the value, comment and
        /// alias outputs of GetVirtualParameterDataFull.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern void SetVirtualParameterDataFull([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] uint dwValue,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterComment,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterAlias);

        /// <summary>
        /// Sets the value from its engineering text, while SetVirtualParameterValue below sets it
        /// from the raw uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern void SetVirtualParameterEngValue([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrEngValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern void SetVirtualParameterValue([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] uint dwValue);

        /// <summary>
        /// Checks a raw uint against the parameter, and the result comes back as an int through
        /// pbValueIsInRange rather than as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern void IsValueInRange([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] uint dwInternalValue, out int pbValueIsInRange);

        /// <summary>
        /// The VB_ methods exchange values as VARIANTs. UnmanagedType.Struct maps each VARIANT to
        /// object, so the caller must inspect or cast the returned object's runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern void VB_GetVirtualParameterValue([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int bReadFromDrive, [MarshalAs(UnmanagedType.Struct)] out object pvariantValue);

        /// <summary>
        /// The object passed in is marshaled to a VARIANT, so its managed type decides the VARIANT
        /// type the native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern void VB_SetVirtualParameterValue([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.Struct)] object variantValue);

        /// <summary>
        /// Same outputs as GetVirtualParameterAttributesFull except that init, min, max and the
        /// attribute flags come back as VARIANT objects instead of uints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void VB_GetVirtualParameterAttributesFull([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantInitValue,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantMinValue,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantMaxValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue,
            out int pnDataType,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantAttributeFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern void VB_GetVirtualParameterEnumText([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.Struct)] object variantEnumValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrText);

        /// <summary>
        /// Returns four formula terms (mult, div, base, offset) as VARIANTs, each paired with an
        /// int parameter-number output, plus precision and a conversion code. nFormulaSelect
        /// chooses which formula is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern void VB_GetConversionFormula([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int nFormulaSelect,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantMultValue,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantDivValue,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantBaseValue,
            [MarshalAs(UnmanagedType.Struct)] out object pvariantOffsetValue,
            out int pnMultVirtualParameter, out int pnDivVirtualParameter, out int pnBaseVirtualParameter,
            out int pnOffsetVirtualParameter, out int pnPrecision, out int pnConversionCode);

        /// <summary>
        /// pnErrorType is ref, not out, so the caller must initialise it before the call; its value
        /// is sent in and may be overwritten. bDisplayErrorMsg is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern void IsTextValueValid([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In, MarshalAs(UnmanagedType.BStr)] string bstrTextValue, [In] int nValueType,
            out int pbIsValid, ref int pnErrorType, [In] int bDisplayErrorMsg);

        /// <summary>
        /// Returns the same four formula terms as VB_GetConversionFormula, but as floats, with no
        /// term parameter numbers and no conversion code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern void GetActiveFormulaData([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int nFormulaSelect, out float pfMultValue, out float pfDivValue, out float pfBaseValue,
            out float pfOffsetValue, out int pnPrecision);

        /// <summary>
        /// Returns a data type code as an int; the meaning of its values is defined on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern void GetSDKDataType([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            out int pnDataType);

        /// <summary>
        /// Identical outputs to GetVirtualParameterDataFull, with a bReadFromDrive input inserted
        /// before them. Argument positions therefore shift by one relative to DispId 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern void GetVirtualParameterDataFull_1([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int bReadFromDrive, out uint pdwValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterComment,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);

        /// <summary>
        /// Adds bReadFromDrive to the signature of GetVirtualParameterEngValue at DispId 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void GetVirtualParameterEngValue_1([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int bReadFromDrive, [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);

        /// <summary>
        /// Takes two schema instance numbers and returns each string attribute twice, once plain
        /// and once with a Display suffix. The raw uint values, data type and flags come back only
        /// once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void GetVirtualParameterAttributesFullDisplay([In] int nSchemaInstanceNumber,
            [In] int nSchemaInstanceNumberDisplay, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterNameDisplay,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnitsDisplay,
            out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValueDisplay,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValueDisplay,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValueDisplay,
            out int pnDataType, out uint pdwAttributeFlags);

        /// <summary>
        /// Returns a list of ports as a single BSTR; the list's format is decided on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void VirtualGetSelectorPortList([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrPortList);

        /// <summary>
        /// Narrows the lookup to one port with nPortToQuery and returns the result as one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void VirtualGetSelectorParameterList([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [In] int nPortToQuery, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);

        /// <summary>
        /// Splits one uint internal value into three separate ints for port, parameter and bit
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void ConvertIndirectToPortParamBit([In] int nSchemaInstanceNumber, [In] int nParameterNumber,
            [In] uint dwInternalValue, out int pnPortNumber, out int pnParameter, out int pnBitNumber);

        /// <summary>
        /// Narrows further than VirtualGetSelectorParameterList by taking both a port and a
        /// parameter to query, and returns a bit list as one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void VirtualGetSelectorParameterBitList([In] int nSchemaInstanceNumber, [In] int nParameterNumber,
            [In] int nPortToQuery, [In] int nParameterToQuery, [MarshalAs(UnmanagedType.BStr)] out string pbstrBitList);

        /// <summary>
        /// Returns the extended attribute flags as a uint, separate from the pdwAttributeFlags
        /// output of the Full attribute methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void GetVirtualParameterExtendedAttributeFlags([In] int nSchemaInstanceNumber, [In] int nParameterNumber,
            out uint pdwExtendedAttributeFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern void VirtualGetParameterReferencePortList([In] int nSchemaInstanceNumber, [In] int nVirtualParameterNumber,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrPortList);

        /// <summary>
        /// Converts a uint internal value to text for the parameter named by nParameterNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern void ConvertIndirectOrReferenceInternalToText([In] int nSchemaInstanceNumber, [In] int nParameterNumber,
            [In] uint dwInternalValue, [MarshalAs(UnmanagedType.BStr)] out string pbstrTextValue);

        /// <summary>
        /// Takes the same inputs as VirtualGetSelectorParameterList and returns its result as one
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern void VirtualGetReferenceParameterList([In] int nSchemaInstanceNumber, [In] int nParameterNumber,
            [In] int nPortToQuery, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);

        /// <summary>
        /// Text-valued counterpart of GetVirtualParameterAttribute: the attribute is chosen by an
        /// int ID, and the result is a BSTR rather than an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern void GetParameterTextAttribute([In] int nSchemaInstanceNumber, [In] int nParameterNumber,
            [In] int nAttributeID, [MarshalAs(UnmanagedType.BStr)] out string pbstrText);

        /// <summary>
        /// The only method with no parameter-number input. It returns a count through
        /// pnNumberOfParameters and a list through one BSTR, and the list's format is defined on
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern void GetOutOfRangeParameters([In] int nSchemaInstanceNumber, out int pnNumberOfParameters,
            [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
    }
}
