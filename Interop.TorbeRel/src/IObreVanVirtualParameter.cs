#pragma warning disable 1591

namespace Interop.TorbeRel
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;
	
	
	/// <summary>
	/// ComImport with this Guid ties the declaration to an existing COM interface identifier, so
	/// the Guid must stay exactly as written or the runtime cannot obtain this interface from the
	/// COM object. No InterfaceType attribute is given, so the runtime treats the interface as
	/// dual. That means both the order of the members, which fixes their vtable slots, and their
	/// DispId values must match the COM side. SuppressUnmanagedCodeSecurity removes the unmanaged
	/// code permission demand that the runtime would otherwise make on each call.
	/// </summary>
	[ComImport()]
	[Guid("60BA09D7-B8AF-11D3-9495-0060B0F8E92E")]
	[TypeLibType(4288)]
	[SuppressUnmanagedCodeSecurity()]
	public interface IObreVanVirtualParameter
	{
		
		/// <summary>
		/// Turns an engineering value given as text into the 32-bit internal value of the addressed
		/// parameter. ConvertInternalToEngineering below goes the other way, between the raw uint
		/// that SetVirtualParameterValue takes and its text form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ConvertEngineeringToInternal([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrEngineeringValue, [Out()] out uint pdwInternalValue);
		
		/// <summary>
		/// The BSTR output is allocated by the COM side. The marshaller copies it into a managed
		/// string and frees the native copy, so the caller has nothing to release.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ConvertInternalToEngineering([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] uint dwInternalValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngineeringValue);
		
		/// <summary>
		/// nSearchMode is passed through unchanged as an int, and the declaration does not limit
		/// its values. The matching parameter number comes back in pnFoundVirtualParameterNumber.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void FindVirtualParameter([In()] int nSchemaInstanceNumber, [In()] int nStartVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSearchText, [In()] int nSearchMode, [Out()] out int pnFoundVirtualParameterNumber);
		
		/// <summary>
		/// Combines a step of the enumeration with the outputs of GetVirtualParameterAttributesFull
		/// in one round trip. It takes the current number and returns the next number, the name,
		/// the units, init, min and max as uint and as text, the data type and the attribute flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void GetNextVirtualParameterAttributesFull([In()] int nSchemaInstanceNumber, [In()] int nCurrentVirtualParameter, [Out()] out int pnNextVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, [Out()] out uint pdwInitValue, [Out()] out uint pdwMinValue, [Out()] out uint pdwMaxValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, [Out()] out int pnDataType, [Out()] out uint pdwAttributeFlags);
		
		/// <summary>
		/// Same pattern as the method above, but it returns the next number together with the
		/// outputs of GetVirtualParameterDataFull: raw value, value text, engineering text, comment
		/// and alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void GetNextVirtualParameterDataFull([In()] int nSchemaInstanceNumber, [In()] int nCurrentVirtualParameterNumber, [Out()] out int pnNextVirtualParameterNumber, [Out()] out uint pdwValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterComment, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);
		
		/// <summary>
		/// The caller drives the enumeration by passing the number received from the previous call
		/// back as nCurrentVirtualParameter. GetPreviousVirtualParameterNumber at DispId 19 walks
		/// in the other direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void GetNextVirtualParameterNumber([In()] int nSchemaInstanceNumber, [In()] int nCurrentVirtualParameter, [Out()] out int pnNextVirtualParameterNumber);
		
		/// <summary>
		/// Lighter step than the Full variants: it returns only the next number and a raw uint
		/// value, with no strings to marshal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void GetNextVirtualParameterValue([In()] int nSchemaInstanceNumber, [In()] int nCurrentVirtualParameterNumber, [Out()] out int pnNextVirtualParameterNumber, [Out()] out uint pdwValue);
		
		/// <summary>
		/// Read half of the alias pair. SetVirtualParameterAlias at DispId 22 writes it, and the
		/// Full data methods carry the alias as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void GetVirtualParameterAlias([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);
		
		/// <summary>
		/// nAttributeID selects which attribute is read, and the result always comes back as an int
		/// whatever the attribute is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void GetVirtualParameterAttribute([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int nAttributeID, [Out()] out int pnAttributeValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void GetVirtualParameterAttributeFlag([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int nAttribute, [Out()] out int pbFlag);
		
		/// <summary>
		/// Returns the init, min and max values twice, as uint and as text. A caller gets both
		/// forms without calling ConvertInternalToEngineering three times.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void GetVirtualParameterAttributesFull([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, [Out()] out uint pdwInitValue, [Out()] out uint pdwMinValue, [Out()] out uint pdwMaxValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, [Out()] out int pnDataType, [Out()] out uint pdwAttributeFlags);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void GetVirtualParameterComment([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrComment);
		
		/// <summary>
		/// Takes no bReadFromDrive argument. GetVirtualParameterDataFull_1 at DispId 36 has the
		/// same outputs plus that int input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void GetVirtualParameterDataFull([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] out uint pdwValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterComment, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void GetVirtualParameterEngValue([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
		
		/// <summary>
		/// Maps dwEnumValue to its text. VB_GetVirtualParameterEnumText at DispId 31 is the
		/// counterpart that takes the value as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void GetVirtualParameterEnumText([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] uint dwEnumValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrText);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void GetVirtualParameterName([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName);
		
		/// <summary>
		/// bReadFromDrive is declared int, not bool, so C# will not accept a bool argument here
		/// without an explicit conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void GetVirtualParameterValue([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int bReadFromDrive, [Out()] out uint pdwValue);
		
		/// <summary>
		/// Same inputs as GetVirtualParameterValue, and in the same call it also returns
		/// pbstrValueAsText.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void GetVirtualParameterValueWithText([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int bReadFromDrive, [Out()] out uint pdwValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void GetPreviousVirtualParameterNumber([In()] int nSchemaInstanceNumber, [In()] int nCurrentVirtualParameter, [Out()] out int pnPreviousVirtualParameterNumber);
		
		/// <summary>
		/// Opens a help window for the parameter. The caller's window handle is passed as a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void Help_DisplayVirtualParameterHelpWindow([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] uint dwHandleWndCaller);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void Help_GetVirtualParameterDPIHelpText([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrHelpText);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void SetVirtualParameterAlias([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterAlias);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		void SetVirtualParameterComment([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrComment);
		
		/// <summary>
		/// Writes the raw value, comment and alias in one call. The text forms that the Full
		/// getters return have no counterpart here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void SetVirtualParameterDataFull([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] uint dwValue, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterComment, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrVirtualParameterAlias);
		
		/// <summary>
		/// Writes through the engineering text form. SetVirtualParameterValue below takes the raw
		/// uint instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void SetVirtualParameterEngValue([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrEngValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void SetVirtualParameterValue([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] uint dwValue);
		
		/// <summary>
		/// Lets a caller test a raw uint for the parameter before passing it to
		/// SetVirtualParameterValue. The answer comes back in the int pbValueIsInRange.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void IsValueInRange([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] uint dwInternalValue, [Out()] out int pbValueIsInRange);
		
		/// <summary>
		/// The VB_ members marshal object with UnmanagedType.Struct as a VARIANT, so the output
		/// arrives boxed. The caller must unbox it to whatever type the COM side stored, and this
		/// declaration does not fix that type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void VB_GetVirtualParameterValue([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int bReadFromDrive, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void VB_SetVirtualParameterValue([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.Struct)] object variantValue);
		
		/// <summary>
		/// VARIANT counterpart of GetVirtualParameterAttributesFull. The init, min and max values
		/// and the attribute flags come back as boxed objects instead of uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		void VB_GetVirtualParameterAttributesFull([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantInitValue, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantMinValue, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantMaxValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, [Out()] out int pnDataType, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantAttributeFlags);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void VB_GetVirtualParameterEnumText([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.Struct)] object variantEnumValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrText);
		
		/// <summary>
		/// Returns four VARIANT factors (mult, div, base, offset), four matching parameter numbers,
		/// a precision and a conversion code. nFormulaSelect chooses which formula is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		void VB_GetConversionFormula([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int nFormulaSelect, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantMultValue, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantDivValue, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantBaseValue, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvariantOffsetValue, [Out()] out int pnMultVirtualParameter, [Out()] out int pnDivVirtualParameter, [Out()] out int pnBaseVirtualParameter, [Out()] out int pnOffsetVirtualParameter, [Out()] out int pnPrecision, [Out()] out int pnConversionCode);
		
		/// <summary>
		/// pnErrorType is ref, so C# requires the caller to assign it before the call, and the COM
		/// side may overwrite it. bDisplayErrorMsg is a plain int input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void IsTextValueValid([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTextValue, [In()] int nValueType, [Out()] out int pbIsValid, [In(), Out()] ref int pnErrorType, [In()] int bDisplayErrorMsg);
		
		/// <summary>
		/// Returns the same four factor names as VB_GetConversionFormula, but as float values with
		/// a precision. It has none of the parameter numbers or the conversion code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void GetActiveFormulaData([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int nFormulaSelect, [Out()] out float pfMultValue, [Out()] out float pfDivValue, [Out()] out float pfBaseValue, [Out()] out float pfOffsetValue, [Out()] out int pnPrecision);
		
		/// <summary>
		/// Returns only an int data type. The attribute methods return a value under the same name
		/// pnDataType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void GetSDKDataType([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] out int pnDataType);
		
		/// <summary>
		/// Same outputs as GetVirtualParameterDataFull, with the extra bReadFromDrive int placed
		/// before them. Because the argument order differs, the two overloads cannot be swapped by
		/// position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void GetVirtualParameterDataFull_1([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int bReadFromDrive, [Out()] out uint pdwValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrValueAsText, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterComment, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterAlias);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void GetVirtualParameterEngValue_1([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int bReadFromDrive, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngValue);
		
		/// <summary>
		/// Takes two schema instance numbers and returns the name, the units and each limit text in
		/// a plain form and a Display form. The raw uint limits are returned only once.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void GetVirtualParameterAttributesFullDisplay([In()] int nSchemaInstanceNumber, [In()] int nSchemaInstanceNumberDisplay, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVirtualParameterNameDisplay, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnits, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngUnitsDisplay, [Out()] out uint pdwInitValue, [Out()] out uint pdwMinValue, [Out()] out uint pdwMaxValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngInitValueDisplay, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMinValueDisplay, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrEngMaxValueDisplay, [Out()] out int pnDataType, [Out()] out uint pdwAttributeFlags);
		
		/// <summary>
		/// Each list comes back as one BSTR. How entries are separated inside it is set by the COM
		/// side, not by this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		void VirtualGetSelectorPortList([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrPortList);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		void VirtualGetSelectorParameterList([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [In()] int nPortToQuery, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
		
		/// <summary>
		/// Splits one uint internal value into separate port, parameter and bit numbers. Those
		/// three outputs line up with the inputs of VirtualGetSelectorParameterBitList at DispId
		/// 42.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		void ConvertIndirectToPortParamBit([In()] int nSchemaInstanceNumber, [In()] int nParameterNumber, [In()] uint dwInternalValue, [Out()] out int pnPortNumber, [Out()] out int pnParameter, [Out()] out int pnBitNumber);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		void VirtualGetSelectorParameterBitList([In()] int nSchemaInstanceNumber, [In()] int nParameterNumber, [In()] int nPortToQuery, [In()] int nParameterToQuery, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrBitList);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		void GetVirtualParameterExtendedAttributeFlags([In()] int nSchemaInstanceNumber, [In()] int nParameterNumber, [Out()] out uint pdwExtendedAttributeFlags);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		void VirtualGetParameterReferencePortList([In()] int nSchemaInstanceNumber, [In()] int nVirtualParameterNumber, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrPortList);
		
		/// <summary>
		/// Turns a raw uint into text for parameters whose internal value points at another port,
		/// parameter or bit, as named.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		void ConvertIndirectOrReferenceInternalToText([In()] int nSchemaInstanceNumber, [In()] int nParameterNumber, [In()] uint dwInternalValue, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrTextValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		void VirtualGetReferenceParameterList([In()] int nSchemaInstanceNumber, [In()] int nParameterNumber, [In()] int nPortToQuery, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);

	    /// <summary>
	    /// Text counterpart of GetVirtualParameterAttribute. nAttributeID selects the attribute,
	    /// but the result is a BSTR instead of an int.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    [DispId(47)]
	    void GetParameterTextAttribute([In()] int nSchemaInstanceNumber, [In()] int nParameterNumber, [In()] int nAttributeID, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrText);

	    /// <summary>
	    /// The only member that names no parameter. It returns a count and a single BSTR list for
	    /// the whole schema instance.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    [DispId(48)]
	    void GetOutOfRangeParameters([In()] int nSchemaInstanceNumber, [Out()] out int pnNumberOfParameters, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);
	}
}
