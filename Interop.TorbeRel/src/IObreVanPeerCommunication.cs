/*
 * Declares a COM interface. Managed code obtains it by casting a runtime-callable wrapper, and
 * that cast issues QueryInterface for this GUID, throwing InvalidCastException if the object lacks
 * it. Results come back through out parameters, with strings marshalled as BSTRs. Because no
 * method preserves its signature, a failing HRESULT surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.TorbeRel
{
	/// <summary>
	/// SuppressUnmanagedCodeSecurity lets calls skip the unmanaged-code permission stack walk on
	/// runtimes that perform one.
	/// </summary>
	[ComImport]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[Guid("60BA09C6-B8AF-11D3-9495-0060B0F8E92E")]
	[TypeLibType(4160)]
	public interface IObreVanPeerCommunication
	{
		/// <summary>
		/// Early-bound calls go through vtable slots in declaration order, so inserting or
		/// reordering members here misroutes every later call; DispId only governs late-bound
		/// IDispatch calls.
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
	}
}
