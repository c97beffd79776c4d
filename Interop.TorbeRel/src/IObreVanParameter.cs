/*
 * Declares a managed view of a COM dual interface, so .NET code can read, write, convert, validate
 * and link numbered parameters on an object created outside this assembly. Every method takes a
 * schema instance number first, and most take a parameter number next. Results come back through
 * out arguments. Because each method returns void, the runtime turns a failing HRESULT into an
 * exception rather than returning it. Strings cross the boundary as BSTRs and object arguments as
 * VARIANTs. Single-field getters sit beside full-record getters, and the GetNext and GetPrevious
 * methods return another parameter number, which a caller can feed back in to walk the list.
 */
namespace Interop.TorbeRel {

    /// <summary>
    /// The runtime supplies no implementation for this interface, so an instance is only obtained
    /// by casting a COM object, and the Guid is the interface id used for that QueryInterface.
    /// Changing the Guid makes the cast fail. Because the interface is dual, the order of
    /// declaration fixes the native vtable slots: inserting, removing or reordering a method shifts
    /// every later slot, so calls would reach the wrong native function. The DispIds serve
    /// late-bound IDispatch callers and must stay paired with their methods.
    /// SuppressUnmanagedCodeSecurity drops the per-call permission stack walk for these calls.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("60BA09BB-B8AF-11D3-9495-0060B0F8E92E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IObreVanParameter {
        
        
        /// <summary>
        /// Turns engineering-unit text into the 32-bit internal value for one parameter.
        /// ConvertInternalToEngineering goes the other way, so a round trip passes this uint back
        /// in. If the COM side returns a failing HRESULT, the call throws and pdwInternalValue
        /// should not be read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ConvertEngineeringToInternal([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEngineeringValue, out uint pdwInternalValue);
        
        /// <summary>
        /// Takes a raw uint, such as one from GetParameterValue or ConvertEngineeringToInternal,
        /// and returns its text form. The marshaler builds a managed string from the returned BSTR
        /// and releases the native one, so the caller has nothing to free.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ConvertInternalToEngineering([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngineeringValue);
        
        /// <summary>
        /// Searches starting at nStartParameterNumber for bstrSearchText and reports the hit in
        /// pnFoundParameterNumber. nSearchMode is a plain int passed through unchanged, so the COM
        /// side decides which values it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void FindParameter([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nStartParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSearchText, [System.Runtime.InteropServices.InAttribute()] int nSearchMode, out int pnFoundParameterNumber);
        
        /// <summary>
        /// Reads the source parameter linked to nSinkParameter. SetLinkSource, UpdateLinkSource and
        /// RemoveLinkAndSetValue change the same link, and the data-record getters also report it
        /// in pnSourceParameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetLinkSource([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, out int pnSourceParameter);
        
        /// <summary>
        /// Has the same ten attribute outputs as GetParameterAttributesFull, plus the next
        /// parameter number, so one call both advances a walk and reads attributes. Limits come
        /// twice: as uint internal values and as engineering text, the two forms the Convert
        /// methods translate between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void GetNextParameterAttributesFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameter, out int pnNextParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);
        
        /// <summary>
        /// Has the same six outputs as GetParameterDataFull, preceded by the next parameter number,
        /// so a table of values, comments, aliases and link sources can be filled in one pass
        /// without a separate call to GetNextParameterNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetNextParameterDataFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameterNumber, out int pnNextParameterNumber, out uint pdwValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterComment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias, out int pnSourceParameter);
        
        /// <summary>
        /// Returns only the next number. Passing pnNextParameterNumber back as nCurrentParameter
        /// continues the walk, and GetPreviousParameterNumber takes the same arguments in the other
        /// direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void GetNextParameterNumber([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameter, out int pnNextParameterNumber);
        
        /// <summary>
        /// Advances and returns the raw uint value together. Unlike GetParameterValue it takes no
        /// bReadFromDrive argument, so the caller cannot choose where the value is read from here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void GetNextParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameterNumber, out int pnNextParameterNumber, out uint pdwValue);
        
        /// <summary>
        /// Returns the alias as a managed string. SetParameterAlias writes it, and both data-record
        /// getters also return it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void GetParameterAlias([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias);
        
        /// <summary>
        /// Reads one attribute selected by nAttributeID and returns it as an int.
        /// GetParameterTextAttribute takes the same kind of id but returns text, and this interface
        /// defines no id values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void GetParameterAttribute([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nAttributeID, out int pnAttributeValue);
        
        /// <summary>
        /// The flag comes back as an int, not a bool, so no bool marshaling applies and the caller
        /// tests the number itself. nAttribute picks which flag is read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void GetParameterAttributeFlag([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nAttribute, out int pbFlag);
        
        /// <summary>
        /// Returns name, units, internal init, min and max, their engineering text forms, data type
        /// and attribute flags in one call, which avoids about ten separate COM round trips. Flags
        /// are a uint here, whereas VB_GetParameterAttributesFull returns them as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void GetParameterAttributesFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, out uint pdwAttributeFlags);
        
        /// <summary>
        /// Returns the comment text that SetParameterComment and SetParameterDataFull write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void GetParameterComment([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrComment);
        
        /// <summary>
        /// Returns the raw value, its text, its engineering text, the comment, the alias and the
        /// link source together. It has no bReadFromDrive argument; GetParameterDataFull_1 adds one
        /// with otherwise identical outputs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void GetParameterDataFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, out uint pdwValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterComment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias, out int pnSourceParameter);
        
        /// <summary>
        /// Engineering-text form of the current value. GetParameterEngValue_1 is the same call with
        /// a bReadFromDrive int added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void GetParameterEngValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue);
        
        /// <summary>
        /// Maps a uint enumeration value of one parameter to its display text.
        /// VB_GetParameterEnumText does the same with the value passed as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void GetParameterEnumText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwEnumValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrText);
        
        /// <summary>
        /// Returns the parameter name, the same string that the attribute getters return in
        /// pbstrParameterName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void GetParameterName([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName);
        
        /// <summary>
        /// bReadFromDrive is an int, so the caller's number is passed through unchanged.
        /// VB_GetParameterValue is the VARIANT form of this call, and GetParameterValueWithText
        /// also returns the text form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void GetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, out uint pdwValue);
        
        /// <summary>
        /// Like GetParameterValue, but also returns pbstrValueAsText, which saves a second call to
        /// ConvertInternalToEngineering or GetParameterEngValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void GetParameterValueWithText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, out uint pdwValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText);
        
        /// <summary>
        /// Reverse step of GetNextParameterNumber, with the same argument shape, for walking the
        /// list backwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void GetPreviousParameterNumber([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nCurrentParameter, out int pnPreviousParameterNumber);
        
        /// <summary>
        /// Asks the COM side to show help for one parameter. The caller's window is passed as a
        /// uint in dwHandleWndCaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Help_DisplayParameterHelpWindow([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwHandleWndCaller);
        
        /// <summary>
        /// Returns help text for one parameter as a string instead of opening a window.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void Help_GetParameterDPIHelpText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrHelpText);
        
        /// <summary>
        /// Sets the source parameter for nSinkParameter. UpdateLinkSource has an identical
        /// signature, so choosing the wrong one of the two still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetLinkSource([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, [System.Runtime.InteropServices.InAttribute()] int nSourceParameter);
        
        /// <summary>
        /// Writes the alias that GetParameterAlias and the data-record getters read back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetParameterAlias([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameterAlias);
        
        /// <summary>
        /// Writes the comment that GetParameterComment reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void SetParameterComment([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrComment);
        
        /// <summary>
        /// Writes the value, comment, alias and link source in one call. These are the writable
        /// fields of the GetParameterDataFull record; the two text forms of the value are not among
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SetParameterDataFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameterComment, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameterAlias, [System.Runtime.InteropServices.InAttribute()] int nSourceParameter);
        
        /// <summary>
        /// Takes the value as engineering text, so the COM side performs the conversion that
        /// ConvertEngineeringToInternal exposes separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void SetParameterEngValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEngValue);
        
        /// <summary>
        /// Writes a raw uint. UpdateParameterValue has an identical signature, so the compiler
        /// cannot catch a call to the wrong one. IsValueInRange can check the value first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwValue);
        
        /// <summary>
        /// Same argument shape as SetLinkSource: a sink number and a source number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void UpdateLinkSource([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, [System.Runtime.InteropServices.InAttribute()] int nSourceParameter);
        
        /// <summary>
        /// Same argument shape as SetParameterValue; only the DispId and vtable slot separate the
        /// two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void UpdateParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwValue);
        
        /// <summary>
        /// Reports in an int whether dwInternalValue is in range for the parameter, without writing
        /// it. This lets a caller check a value before SetParameterValue or UpdateParameterValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void IsValueInRange([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, out int pbValueIsInRange);
        
        /// <summary>
        /// Takes a sink parameter and a raw uint in one call, covering the link and the value that
        /// SetLinkSource and SetParameterValue handle separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void RemoveLinkAndSetValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSinkParameter, [System.Runtime.InteropServices.InAttribute()] uint dwValue);
        
        /// <summary>
        /// The value comes back as a VARIANT unboxed into an object. Its runtime type depends on
        /// the VARIANT type the COM side returns, so callers must check the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void VB_GetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantValue);
        
        /// <summary>
        /// The marshaler builds the VARIANT from the object's runtime type. For example, a boxed
        /// int becomes VT_I4 and a boxed uint becomes VT_UI4, so the C# type boxed here decides
        /// what the COM side receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void VB_SetParameterValue([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object variantValue);
        
        /// <summary>
        /// Turns link number nLink into its text form. StringToLink is the inverse, and
        /// bDisplayError is an int passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void LinkToString([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nLink, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrLink, [System.Runtime.InteropServices.InAttribute()] int bDisplayError);
        
        /// <summary>
        /// Parses link text back to a number in pnLink. A round trip through LinkToString and back
        /// gives the pair a consistency check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void StringToLink([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLink, out int pnLink, [System.Runtime.InteropServices.InAttribute()] int bDisplayError);
        
        /// <summary>
        /// Reports in pbIsValid, as an int, whether nLink is valid for the kind chosen by nType.
        /// The values of nType are defined on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void IsValidLink([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nLink, [System.Runtime.InteropServices.InAttribute()] int nType, out int pbIsValid);
        
        /// <summary>
        /// VARIANT form of GetParameterAttributesFull: init, min, max and flags come back as
        /// objects instead of uints, while names, units, engineering texts and data type keep their
        /// types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void VB_GetParameterAttributesFull([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantInitValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantMinValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantMaxValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, out int pnDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantAttributeFlags);
        
        /// <summary>
        /// Takes the enumeration value as a VARIANT. The marshaler converts the boxed C# type to a
        /// VARIANT type as described for VB_SetParameterValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void VB_GetParameterEnumText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object variantEnumValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrText);

        /// <summary>
        /// For the formula chosen by nFormulaSelect, returns four values as VARIANTs and four
        /// parameter numbers alongside them, plus a precision and a conversion code.
        /// GetActiveFormulaData returns the four values as floats instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void VB_GetConversionFormula([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nFormulaSelect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantMultValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantDivValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantBaseValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvariantOffsetValue, out int pnMultParameter, out int pnDivParameter, out int pnBaseParameter, out int pnOffsetParameter, out int pnPrecision, out int pnConversionCode);
        
        /// <summary>
        /// Checks text in the form chosen by nValueType without writing it, and reports validity
        /// and an error kind as ints. bDisplayErrorMsg is passed by value, so it is input only even
        /// without InAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void IsTextValueValid([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTextValue, [System.Runtime.InteropServices.InAttribute()] int nValueType, out int pbIsValid, out int pnErrorType, int bDisplayErrorMsg);
        
        /// <summary>
        /// Returns four floats and a precision for the selected formula. Because the values are
        /// single precision, they may differ slightly from the VARIANT values of
        /// VB_GetConversionFormula.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void GetActiveFormulaData([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nFormulaSelect, out float pfMultValue, out float pfDivValue, out float pfBaseValue, out float pfOffsetValue, out int pnPrecision);
        
        /// <summary>
        /// Returns a data type code as an int. This interface does not relate it to the pnDataType
        /// returned by the attribute getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void GetSDKDataType([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, out int pnDataType);
        
        /// <summary>
        /// GetParameterDataFull with a bReadFromDrive int inserted before the outputs. The outputs
        /// and their order are the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void GetParameterDataFull_1([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, out uint pdwValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValueAsText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterComment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterAlias, out int pnSourceParameter);
        
        /// <summary>
        /// GetParameterEngValue with the bReadFromDrive int added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void GetParameterEngValue_1([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int bReadFromDrive, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngValue);
        
        /// <summary>
        /// Takes a second schema instance number and returns name, units and each engineering limit
        /// twice, as a plain string and a Display string. The uint limits, data type and flags come
        /// only once, so a caller can compare the two instances in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void GetParameterAttributesFullDisplay([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumberDisplay, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterNameDisplay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnits, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngUnitsDisplay, out uint pdwInitValue, out uint pdwMinValue, out uint pdwMaxValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngInitValueDisplay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMinValueDisplay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrEngMaxValueDisplay, out int pnDataType, out uint pdwAttributeFlags);
        
        /// <summary>
        /// Returns a list of ports as a single string, which the caller must split itself.
        /// GetSelectorParameterList then narrows the list to one of those ports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void GetSelectorPortList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPortList);
        
        /// <summary>
        /// For one port, returns a list of parameters as a single string, which
        /// GetSelectorParameterBitList narrows further.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void GetSelectorParameterList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nPortToQuery, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
        
        /// <summary>
        /// Splits one uint internal value into a port number, a parameter number and a bit number.
        /// ConvertIndirectOrReferenceInternalToText gives a text form of such a value instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void ConvertIndirectToPortParamBit([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, out int pnPortNumber, out int pnParameter, out int pnBitNumber);
        
        /// <summary>
        /// Last step of the selector chain: a port and a parameter from the earlier lists go in,
        /// and a list of bits comes back as one string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void GetSelectorParameterBitList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nPortToQuery, [System.Runtime.InteropServices.InAttribute()] int nParameterToQuery, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrBitList);
        
        /// <summary>
        /// A second set of flags as a uint, separate from the pdwAttributeFlags returned by the
        /// attribute getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void GetParameterExtendedAttributeFlags([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, out uint pdwExtendedAttributeFlags);
        
        /// <summary>
        /// Returns a list of ports for reference parameters as one string.
        /// GetReferenceParameterList then narrows it to one port.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void GetParameterReferencePortList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPortList);
        
        /// <summary>
        /// Renders an internal value of an indirect or reference parameter as text, where
        /// ConvertIndirectToPortParamBit returns the separate numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void ConvertIndirectOrReferenceInternalToText([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] uint dwInternalValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrTextValue);
        
        /// <summary>
        /// For one port, returns the candidate parameters as a single string, in the same shape as
        /// GetSelectorParameterList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void GetReferenceParameterList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nPortToQuery, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
        
        /// <summary>
        /// Text counterpart of GetParameterAttribute: the same kind of nAttributeID, but a string
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void GetParameterTextAttribute([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute()] int nParameterNumber, [System.Runtime.InteropServices.InAttribute()] int nAttributeID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrText);
        
        /// <summary>
        /// Takes no parameter number. It returns a count and a list string for the whole schema
        /// instance, and the count lets a caller check how many entries the parsed list should
        /// hold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void GetMinMaxDefaultProviderList([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, out int pnNumberOfParameters, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
        
        /// <summary>
        /// Same count-and-list shape as GetMinMaxDefaultProviderList, listing parameters for the
        /// whole schema instance. A caller can then check each one with IsValueInRange.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void GetOutOfRangeParameters([System.Runtime.InteropServices.InAttribute()] int nSchemaInstanceNumber, out int pnNumberOfParameters, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrParameterList);
    }
}
