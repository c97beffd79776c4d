/*
 * Declares a managed wrapper for a COM class, so that constructing it makes the runtime create the
 * COM object registered under the class identifier in the Guid attribute. Each extern method has
 * no managed body. The runtime forwards every call into that object, passing strings as BSTRs and
 * codes and flags as 32-bit integers. All methods return void, so results come back only through
 * out parameters. A failure HRESULT from the server surfaces as an exception, because no method
 * uses PreserveSig. No state is kept on the managed side, and nothing here enforces an order of
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;

// 
// This file contains the managed wrapper class definition for the PrilaTra COM server
// 

namespace Interop.TorbeRel
{
	/// <summary>
	/// Because of ComImport and the Guid, `new PrilaTraClass()` asks COM to create the object
	/// registered under that class identifier, and it throws a COMException if no such class is
	/// registered. ClassInterface(None) stops the runtime from generating a class interface, so
	/// callers reach the members through the listed interfaces or these public methods.
	/// SuppressUnmanagedCodeSecurity skips the per-call stack walk for unmanaged-code permission
	/// under .NET Framework code access security.
	/// </summary>
	[
		ComImport,
		TypeLibType(0x2),
		ClassInterface(ClassInterfaceType.None),
		SuppressUnmanagedCodeSecurity,
		Guid("60BA09B6-B8AF-11D3-9495-0060B0F8E92E")
	]
	public class PrilaTraClass : IPrilaTra, PrilaTra
	{
		/// <summary>
		/// DispId 1 is the dispatch identifier that late-bound callers use to reach this member.
		/// Both definitions go in as BSTRs that the marshaler allocates for the call and frees
		/// afterwards. pbMatches comes back as a raw 32-bit int with no bool conversion, so the
		/// caller decides how to read it, and bDisplayDifferences is passed the same way.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CompareDatabases([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition1, [In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition2, out int pbMatches, [In] int bDisplayDifferences);
		/// <summary>
		/// The parameter list is identical in types and order to CompareDatabases, so only the
		/// DispId tells the two apart for late-bound callers. Swapping the identifiers would
		/// silently route calls to the other operation.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CompareDeviceDefinitions([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition1, [In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition2, out int pbMatches, [In] int bDisplayDifferences);
		/// <summary>
		/// There is no out parameter, so the only sign of failure the caller gets is the exception
		/// raised from a failed HRESULT.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ConvertOldDBToNewFormat([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition);
		/// <summary>
		/// This takes the same two strings that CreateDBFromDriveHWND and the language variants
		/// further down take first, and it returns nothing.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateDBFromDrive([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData);
		/// <summary>
		/// The existence result arrives in pbEBExists. DoesDBExistV2 takes the same arguments with
		/// a host device definition inserted just before that out parameter.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DoesDBExist([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, out int pbEBExists);
		/// <summary>
		/// The runtime passes arguments by position, so the three strings must stay in this order.
		/// Swapping two of them still compiles and marshals, yet hands the server the wrong values.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DoesOnlineDriveMatchDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, out int pbMatches);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EmbedDatabaseInFile([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ExtractDatabaseFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
		/// <summary>
		/// The out BSTR is allocated by the server, copied into a managed string and then freed by
		/// the marshaler. A null BSTR comes back as a null string rather than an empty one.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetConfigCodeList([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrConfigCodeList);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDBFromWeb([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition);
		/// <summary>
		/// nType is the same integer key that SetDBPath and SetDBPathHWND take, so the getter and
		/// setters pair up by that value.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetDBPath([In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrDBPath);
		/// <summary>
		/// The single out int is the only thing this call produces.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetLastValidDBType(out int pnLastValidDBType);
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void MakeDBExist([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, out int pbDBExists);
		/// <summary>
		/// The two out parameters come before the input nFlags, so positional callers must keep
		/// that order.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SelectDrive([MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition, out int pnReturnStatus, [In] int nFlags);
		/// <summary>
		/// This extends the SelectDrive parameter list by appending a brand code and a language
		/// code after nFlags.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectPortDevice([MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition, out int pnReturnStatus, [In] int nFlags, [In] int nBrandCode, [In] int nLanguageCode);
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetDBPath([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDBPath);
		/// <summary>
		/// Two separate out ints come back: pbValidPort and pnReturnStatus.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreatePortDBFromDrive([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nPortNumber, out int pbValidPort, out int pnReturnStatus);
		/// <summary>
		/// This is the same call as CreateDBFromDrive with the parent window handle appended as a
		/// plain int.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateDBFromDriveHWND([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nParentHwnd);
		/// <summary>
		/// nParentHwnd follows the two out parameters here rather than preceding them. The list is
		/// therefore CreatePortDBFromDrive with the window handle added at the end, not inserted.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreatePortDBFromDriveHWND([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In] int nPortNumber, out int pbValidPort, out int pnReturnStatus, [In] int nParentHwnd);
		/// <summary>
		/// The out parameters lead, followed by nFlags and then nBrandFlags, matching the order
		/// used by SelectDrive.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SelectDeviceByBrand([MarshalAs(UnmanagedType.BStr)] out string pbstrDeviceDefinition, out int pnReturnStatus, [In] int nFlags, [In] int nBrandFlags);
		/// <summary>
		/// This takes SetDBPath's arguments with the parent window handle appended.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetDBPathHWND([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDBPath, [In] int nParentHwnd);
		/// <summary>
		/// GetRevisionListRating takes the same codes with a config code inserted after the family
		/// code, before the custom code.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRevisionList([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nCustomCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrRevisionList);
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetHarmonyPathFromDXCFile([In, MarshalAs(UnmanagedType.BStr)] string bstrDXCFilePath, [MarshalAs(UnmanagedType.BStr)] out string pbstrHarmonyPath, [In] int nParentHwnd);
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EditExtraDeviceAttributes([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttributesFile, [In] int nParentHwnd, out int pnReturnStatus);
		/// <summary>
		/// Four results come back: one int and three BSTRs. Each string is converted and freed
		/// independently, and any of them may arrive null.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsValidDrive([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, out int pbIsValid, [MarshalAs(UnmanagedType.BStr)] out string pbstrProductFamilyText, [MarshalAs(UnmanagedType.BStr)] out string pbstrProductConfigText, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorText);
		/// <summary>
		/// This is the CompareDeviceDefinitions list with bConnectedPortLocked appended as a
		/// further 32-bit int after bDisplayDifferences.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CompareDeviceDefinitions1([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition1, [In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceDefinition2, out int pbMatches, [In] int bDisplayDifferences, [In] int bConnectedPortLocked);
		/// <summary>
		/// This takes a family code and a config code where GetRevisionList takes a family code and
		/// a custom code. GetPeripheralRevisionListV2 adds a host definition string before the out
		/// parameter.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetPeripheralRevisionList([In] int nBrandCode, [In] int nLanguageCode, [In] int nFamilyCode, [In] int nConfigCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrRevisionList);
		/// <summary>
		/// This is the only member taking an unsigned integer, marshaled as a 32-bit unsigned
		/// value.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetLocale([In] uint nLanguage);
		/// <summary>
		/// This starts a chain of CreateDBFromDrive variants, continued at DispIds 37, 40 and 48.
		/// Each adds parameters in front of nParentHwnd, which stays last in every one of them.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateDBFromDriveLanguageHWND([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In, MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In] int nParentHwnd);
		/// <summary>
		/// The seven integer inputs match GetRatingTableListV2 exactly in type and order, so only
		/// the DispId selects between them.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRatingTableList([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingTableData);
		/// <summary>
		/// The ten inputs mix ints and strings. The duty flag sits between the current rating and
		/// the custom code, unlike GetRatingCodeFromSelections, where it comes after the firmware
		/// numbers.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSpecialOptionsList([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In] int bDutyMode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);
		/// <summary>
		/// Three separate BSTR outputs come back, each converted to its own managed string.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRatingTextDataFromSelections([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nDeviceRatingCode, [In] int nRatingOptions, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingText, [MarshalAs(UnmanagedType.BStr)] out string pbstrCatalogText, [MarshalAs(UnmanagedType.BStr)] out string pbstrDescriptiveText);
		/// <summary>
		/// The two results are returned as ints in pnRatingCode and pnRatingOptions. The duty flag
		/// is the last input here, so argument lists copied from GetSpecialOptionsList need
		/// reordering.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRatingCodeFromSelections([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, [In] int nFWMajor, [In] int nFWMinor, [In] int bDutyMode, out int pnRatingCode, out int pnRatingOptions);
		/// <summary>
		/// The inputs are the same seven ints as GetRatingTableList, and the result is returned in
		/// a different out string.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRatingCodeList([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingCodeData);
		/// <summary>
		/// This takes GetRevisionList's inputs with nConfigCode added before nCustomCode.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRevisionListRating([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nConfigCode, [In] int nCustomCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrRevisionList);
		/// <summary>
		/// This adds bstrRequiredLanguages after bstrDefaultLanguages, ahead of the window handle.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateDBFromDriveLanguageReqHWND([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In, MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In, MarshalAs(UnmanagedType.BStr)] string bstrRequiredLanguages, [In] int nParentHwnd);
		/// <summary>
		/// This overload-like entry point takes four integer codes, while InstallDBIfNeeded2 takes
		/// a single definition string instead. Neither returns a value.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InstallDBIfNeeded([In] int nBrandCode, [In] int nLanguageCode, [In] int nFamilyCode, [In] int nCustomCode);
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InstallDBIfNeeded2([In, MarshalAs(UnmanagedType.BStr)] string cbstrDeviceDefinition);
		/// <summary>
		/// This adds bHideConfigDriver as an int between the language strings and the window
		/// handle.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateDBFromDriveLanguageReqCfgHWND([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In, MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In, MarshalAs(UnmanagedType.BStr)] string bstrRequiredLanguages, [In] int bHideConfigDriver, [In] int nParentHwnd);
		/// <summary>
		/// The types and order are identical to GetSpecialOptionsList, down to the int duty
		/// parameter, so only the DispId distinguishes them.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSpecialOptionsListV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In] int nDutyMode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);
		/// <summary>
		/// The types and order are identical to GetRatingCodeFromSelections, so the two differ only
		/// by DispId.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRatingCodeFromSelectionsV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrCurrentRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, [In] int nFWMajor, [In] int nFWMinor, [In] int nDutyMode, out int pnRatingCode, out int pnRatingOptions);
		/// <summary>
		/// The parameter list is the same as GetRatingTableList, and DispId 43 is what selects this
		/// variant.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRatingTableListV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingTableData);
		/// <summary>
		/// This takes the same seven integer inputs as the rating table calls, and the result
		/// arrives in its own out string.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRatingOptionTextList([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrRatingOptionTextList);
		/// <summary>
		/// Two path strings and three integer identifiers go in, and the combined path comes back
		/// in a single out BSTR.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SpliceCommPaths([In, MarshalAs(UnmanagedType.BStr)] string bstrPCToControllerPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrControllerToModulePath, [In] int lVendorID, [In] int lProductType, [In] int lProductCode, [MarshalAs(UnmanagedType.BStr)] out string pbstrCompleteCommPath);
		/// <summary>
		/// bstrHostDeviceDefinition is inserted after the two DoesDBExist strings and before the
		/// out int.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DoesDBExistV2([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataString, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostDeviceDefinition, out int pbEBExists);
		/// <summary>
		/// The host definition string goes after the four codes and before the out list.
		/// </summary>
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetPeripheralRevisionListV2([In] int nBrandCode, [In] int nLanguageCode, [In] int nFamilyCode, [In] int nConfigCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostDeviceDefinition, [MarshalAs(UnmanagedType.BStr)] out string pbstrRevisionList);
		/// <summary>
		/// This adds bHideSerial after bHideConfigDriver, again keeping nParentHwnd last.
		/// </summary>
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateDBFromDriveLanguageReqCfgSerialHWND([In, MarshalAs(UnmanagedType.BStr)] string bstrHarmonyPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrAuxCommData, [In, MarshalAs(UnmanagedType.BStr)] string bstrDefaultLanguages, [In, MarshalAs(UnmanagedType.BStr)] string bstrRequiredLanguages, [In] int bHideConfigDriver, [In] int bHideSerial, [In] int nParentHwnd);
		/// <summary>
		/// The types match GetSpecialOptionsListV2 exactly. The second string now carries all
		/// current ratings rather than one, so callers must build that string differently even
		/// though the signature does not change.
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSpecialOptionsListV3([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrAllCurrentRatings, [In] int nDutyMode, [In] int nCustomCode, [In] int nFWMajor, [In] int nFWMinor, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptionsList);
		/// <summary>
		/// The types and order match GetRatingCodeFromSelectionsV2. As in GetSpecialOptionsListV3,
		/// only the meaning of the second string differs.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetRatingCodeFromSelectionsV3([In] int nBrandCode, [In] int nLanguageCode, [In] int nDeviceFamilyCode, [In] int nDeviceConfigCode, [In] int nCustomCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrVoltageRating, [In, MarshalAs(UnmanagedType.BStr)] string bstrAllCurrentRatings, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptiveText, [In] int nFWMajor, [In] int nFWMinor, [In] int nDutyMode, out int pnRatingCode, out int pnRatingOptions);
	}
}
