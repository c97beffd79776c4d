namespace Interop.TorbeRel {
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IObreVanDBMgrDataCallBackEvents_SinkHelper : Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents {
		public int m_dwCookie;

		public Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_OnUpdateChangeEventHandler m_OnUpdateChangeDelegate;


		public void OnUpdateChange(int a, int b, int c, object d, object e, object f, object g, object h) {
			if (m_OnUpdateChangeDelegate != null) {
				m_OnUpdateChangeDelegate(a, b, c, d, e, f, g, h);
			}
		}

		internal IObreVanDBMgrDataCallBackEvents_SinkHelper() {
			m_dwCookie = 0;
			m_OnUpdateChangeDelegate = null;
		}
	}
	internal sealed partial class IObreVanDBMgrDataCallBackEvents_EventProvider : Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_Event, System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid eventsInterfaceId = new System.Guid("60BA09C0-B8AF-11D3-9495-0060B0F8E92E");
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_OnUpdateChangeEventHandler OnUpdateChange {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_SinkHelper sinkHelper = new Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnUpdateChangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++) {
							Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_SinkHelper sinkHelper = (Interop.TorbeRel.IObreVanDBMgrDataCallBackEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnUpdateChangeDelegate != null && sinkHelper.m_OnUpdateChangeDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public IObreVanDBMgrDataCallBackEvents_EventProvider(object connectionPointContainer) {
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		public void Dispose() {
			ReleaseEventSinks();
			System.GC.SuppressFinalize(this);
		}
	}
	[System.Runtime.InteropServices.ComImportAttribute]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	[System.Runtime.InteropServices.GuidAttribute("C81B6A16-1494-4CCE-BBAC-A92BFE590824")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IRAAdcAuditorWizardWrapper {
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		void ShowAuditor([System.Runtime.InteropServices.InAttribute] int nParentWindow, [System.Runtime.InteropServices.InAttribute] int nOfflineSchema, [System.Runtime.InteropServices.InAttribute] int nOfflineDisplaySchema, [System.Runtime.InteropServices.InAttribute] int nOnlineSchema, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrAdcSettings, [System.Runtime.InteropServices.InAttribute] int nConnectedPort, [System.Runtime.InteropServices.InAttribute] int nIsHardRun, out int pnDialogResult);
	}
	[System.Runtime.InteropServices.ComImportAttribute]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	[System.Runtime.InteropServices.GuidAttribute("60BA09CE-B8AF-11D3-9495-0060B0F8E92E")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IObreVanCommSetup {
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		void GetCompletePathToTarget([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		void GetCompletePathToTargetSpecifyTitle([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDlgTitle, [System.Runtime.InteropServices.InAttribute] int nParentHwnd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		void GetCompletePathToTargetHWND([System.Runtime.InteropServices.InAttribute] int nParentHwnd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		void GetCompletePathToTargetHWND_NoCfg([System.Runtime.InteropServices.InAttribute] int nParentHwnd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		void GetCompletePathToTargetHWND_Cfg_Ser([System.Runtime.InteropServices.InAttribute] int nParentHwnd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCompletePathToTarget, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExpandingInformation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfoCode, [System.Runtime.InteropServices.InAttribute] int bHideConfig, [System.Runtime.InteropServices.InAttribute] int bHideSerial);
	}
	[System.Runtime.InteropServices.ComImportAttribute]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	[System.Runtime.InteropServices.GuidAttribute("60BA09D1-B8AF-11D3-9495-0060B0F8E92E")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IObreVanControlBarInfo {
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		void Initialize([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out ushort pNumberOfControlBarSections, out ushort pNumberOfButtons, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object bSupportControlBar);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		void GetControlBarSectionInfo([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] ushort nControlBarSectionNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrControlBarSectionInfo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrbstrButtonIconFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrButtonText, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrButtonTooltipText, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int hExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		void SetNewControlBarSectionState([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] ushort nControlBarSectionNumber, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BstrNewControlBarSectionInfoState, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int hExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		void ActivateControlBarTimeOut(out int pnControlBarTimeOut, out int pnFailedWriteControlTimeOutCount, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		void DisableControlBarBySetTimeOutToZero(out int pnFailedWriteControlTimeOutCount, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHEtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		void GetReferenceAndFeedbackInfo([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRefFeedbackInfo, out int pnControlBarHostProtocol, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		void SetProductControlCommand([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nCommandValue, [System.Runtime.InteropServices.InAttribute] int nReferenceValue, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] ref int pHExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		void InitializeHWND([System.Runtime.InteropServices.InAttribute] int nParentHwnd, [System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out ushort pNumberOfControlBarSections, out ushort pNumberOfButtons, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object bSupportControlBar);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		void GetSupportedSections(out int pbButtonsIncluded, out int pbFeedbackIncluded, out int pbStatusIncluded, out int pbRefSliderIncluded, out int pbDirectionIndicatorIncluded);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		void GetLastCmdAndReferenceValue([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out int pnLastCommandValue, out int pnLastReferenceValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int phrExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		void GetReferenceAndFeedbackInfoUsingHostAttribute([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRefFeedbackInfo, out int pnControlBarHostProtocol, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		void InitializeSupressMissingFileDlg([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out ushort pNumberOfControlBarSections, out ushort pNumberOfButtons, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object bSupportControlBar);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		void GetExtraReferenceAndFeedbackInfoForSIDevice([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrExtraRefFeedbackInfoForSIDevice, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] out int pHExtraInfo);
	}
	[System.Runtime.InteropServices.ComImportAttribute]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	[System.Runtime.InteropServices.GuidAttribute("60BA09D3-B8AF-11D3-9495-0060B0F8E92E")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IObreVanControlWithGenericStreamAccess {
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		void SetControlState([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int bEnable, [System.Runtime.InteropServices.InAttribute] int nApplicationTimeOutValue);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		void SetLogicCommandAndReference([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nLogicCommandValue, [System.Runtime.InteropServices.InAttribute] int nReferenceValue);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		void GetLogicStatusAndFeedBack([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out int pnLogicStatusValue, out int pnFeedBackValue);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		void GetReferenceOrFeedBackInfoByString([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrOfRefOrFeedbackInfoStruct);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		void GetReferenceOrFeedBackInfoByMembers([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out int pnArrayBoolRefDescriptor, out int pnRefValue, out int pnRefMinValue, out int pnRefMaxValue, out short pnRefMultiplier, out short pnRefDivisor, out short pnRefBase, out short pnRefOffset, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strRefUnit, out int pnArrayBOOLFeedbackDescriptor, out int pnFeedbackMinValue, out int pnFeedbackMaxValue, out short pnFeedbackMutiplier, out short pnFeedbackDivisor, out short pnFeedbackBase, out short pnFeedbackOffset, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrFeedbackUnit);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		void GetGenericDPIStream([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nClassValue, [System.Runtime.InteropServices.InAttribute] int nInstanceValue, [System.Runtime.InteropServices.InAttribute] int nAttributeValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		void SetGenericDPIStream([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nClassValue, [System.Runtime.InteropServices.InAttribute] int nInstanceValue, [System.Runtime.InteropServices.InAttribute] int nAttributeValue, [System.Runtime.InteropServices.InAttribute] int nByteStreamSize, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 128)] byte[] bArrayBuffer);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		void ResetDevice([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		void ClearDeviceFaultOrEvent([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		void ClearDeviceFaultOrEventQueue([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		void GetGenericDPIStreamForVirtualPort([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nClassValue, [System.Runtime.InteropServices.InAttribute] int nInstanceValue, [System.Runtime.InteropServices.InAttribute] int nAttributeValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		void SetGenericDPIStreamForVirtualPort([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nClassValue, [System.Runtime.InteropServices.InAttribute] int nInstanceValue, [System.Runtime.InteropServices.InAttribute] int nAttributeValue, [System.Runtime.InteropServices.InAttribute] int nByteStreamSize, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 128)] byte[] bArrayBuffer);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		void GetExtraReferenceAndFeedbackInfoForSIDevice([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, out short pRefSignificantDigits, out short pRefMaxDecimals, out short FeedbackSignificantDigits, out short FeedbackMaxDecimals, out int pnRefPreloadValue, out int pnRefMaxValue, out int pnRefMinValue, out int pnFeedbackMaxValue, out int pnFeedbackMinValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrRefUnit, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBstrFeedbackUnit);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		void GetGenericDPIStreamWithData([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nClassValue, [System.Runtime.InteropServices.InAttribute] int nInstanceValue, [System.Runtime.InteropServices.InAttribute] int nAttributeValue, [System.Runtime.InteropServices.InAttribute] int nByteStreamSize, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=128)] byte[] bArrayBuffer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		void GetGenericDPIStreamWithDataForVirtualPort([System.Runtime.InteropServices.InAttribute] int nSchemaInstanceNumber, [System.Runtime.InteropServices.InAttribute] int nClassValue, [System.Runtime.InteropServices.InAttribute] int nInstanceValue, [System.Runtime.InteropServices.InAttribute] int nAttributeValue, [System.Runtime.InteropServices.InAttribute] int nByteStreamSize, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=128)] byte[] bArrayBuffer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
	}
}
