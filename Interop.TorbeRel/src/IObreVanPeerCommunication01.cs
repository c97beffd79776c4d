/*
 * Declares a second COM interface under its own GUID. Its first nine members repeat the earlier
 * interface's signatures, slot order and DispIds, and thirteen more follow (DispIds 10 through
 * 22). It does not derive from the earlier interface in C#, so a caller casts the same COM object
 * to whichever interface it needs, and each cast issues its own QueryInterface. Strings cross as
 * BSTRs that the marshaller allocates and frees.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.TorbeRel
{
	[ComImport]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[Guid("60BA09CC-B8AF-11D3-9495-0060B0F8E92E")]
	[TypeLibType(4160)]
	public interface IObreVanPeerCommunication01
	{
		/// <summary>
		/// Slots one to nine must stay identical to the earlier interface in order and signature,
		/// because vtable layout follows declaration order, not DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetActiveSANumber([In] int nSchemaInstanceNumber, out int pnStaticAssemblyNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void GetSADefinitionFilePath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrSADefFilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetSALinkList([In] int nSchemaInstanceNumber, [In] int nType, out int pnNumberOfLinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrLinkList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void GetSAList([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrStaticAssemblyList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void GetSAParameterList([In] int nSchemaInstanceNumber, [In] int nType, out int pnNumberOfParameters, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void GetSynchLinkData([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrSynchLinkData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void SetActiveSANumber([In] int nSchemaInstanceNumber, [In] int nStaticAssemblyNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void SetSALinkList([In] int nSchemaInstanceNumber, [In] int nType, [In] int nNumberOfLinks, [MarshalAs(UnmanagedType.BStr)] [In] string bstrLinkList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SetSynchLinkData([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] [In] string bstrSynchLinkData);

		/// <summary>
		/// Members from here onward exist only on this interface, so code that needs them must hold
		/// a reference cast to this type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void GetDataLinksFilePath([In] int nSchemaInstanceNumber, [MarshalAs(UnmanagedType.BStr)] out string pbstrDataLinksFilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void GetDataLinksParameterList([In] int nSchemaInstanceNumber, [In] int nType, out int pnLinkType, out int pnNumberOfParameters, [MarshalAs(UnmanagedType.BStr)] out string pbstrParameterList);

		/// <summary>
		/// The count comes back separately from the list string, and SetDataLinksList takes the
		/// count alongside the string in the same shape, so a list read here can be written back
		/// with both values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void GetDataLinksList([In] int nSchemaInstanceNumber, [In] int nType, out int pnLinkType, out int pnNumberOfDataLinks, [MarshalAs(UnmanagedType.BStr)] out string pbstrDataLinksList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void SetDataLinksList([In] int nSchemaInstanceNumber, [In] int nType, [In] int nNumberOfDataLinks, [MarshalAs(UnmanagedType.BStr)] [In] string bstrDataLinksList);

		/// <summary>
		/// The four enable values travel as plain ints rather than bool, so no bool conversion is
		/// applied; DispIds 19 and 20 read or write one link at a time, selected by nDataLink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void GetDataLinkEnables([In] int nPortSchemaInstanceNumber, out int pbAEnable, out int pbBEnable, out int pbCEnable, out int pbDEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void SetDataLinkEnables([In] int nPortSchemaInstanceNumber, [In] int bAEnable, [In] int bBEnable, [In] int bCEnable, [In] int bDEnable);

		/// <summary>
		/// The outcome is reported both through the HRESULT, which becomes an exception, and
		/// through the pnStatus out value, so callers check both; SetGenericData below reports the
		/// same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void GetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pnData, out int pnStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void SetGenericData([In] int nSchemaInstanceNumber, [In] int nType, [MarshalAs(UnmanagedType.BStr)] [In] string bstrData, [In] int nData, out int pnStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void GetDataLinksTypeClass([In] int nSchemaInstanceNumber, out int pnDataLinksTypeClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void GetDataLinkEnable([In] int nPortSchemaInstanceNumber, [In] int nDataLink, out int pbEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void SetDataLinkEnable([In] int nPortSchemaInstanceNumber, [In] int nDataLink, [In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void GetEnableParameterNumber([In] int nSchemaInstanceNumber, [In] int nParamToGet, out int pnParameterNumber);

		/// <summary>
		/// Unlike GetSAParameterList, which returns the whole list as one string with a count, this
		/// looks up a single parameter number by nIndex within nType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void GetSAParameterNumber([In] int nSchemaInstanceNumber, [In] int nType, [In] int nIndex, out int pnParameterNumber);
	}
}
