using System;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
	#region DBManager Defines

	/// <summary>
	/// This is a copy of RADatabaseMgr.Defines exported from Type Library for RADatabaseMgr COM
	/// </summary>
#pragma warning disable 1591 // make the documentation ignore the next member(s)
	[ComVisible(false)]
	internal class DBMgrDefines
	{
		public const int _LAST_VALID_PORT_NUMBER =			14 ;

		// Schema Objects
		public const int _DEVICE_ATTRIBUTE_FAMILY_CODE =						1;
		public const int _DEVICE_ATTRIBUTE_LANGUAGE_SELECTED =				2;
		public const int _DEVICE_ATTRIBUTE_CONFIG_CODE =						3;
		public const int _DEVICE_ATTRIBUTE_BRAND_CODE =						4;
		public const int _DEVICE_ATTRIBUTE_CUSTOMIZATION_CODE =				5;
		public const int _DEVICE_ATTRIBUTE_CUSTOMIZATION_REVISION =			6;
		public const int _DEVICE_ATTRIBUTE_CHARACTER_SET =					7;
		public const int _DEVICE_ATTRIBUTE_SUPPORTED_INSTANCES =			8;
		public const int _DEVICE_ATTRIBUTE_PRODUCT_SERIES =					9;
		public const int _DEVICE_ATTRIBUTE_PRODUCT_FW_REVISION =				10;
		public const int _DEVICE_ATTRIBUTE_FW_REVISION_MAJOR =				11;
		public const int _DEVICE_ATTRIBUTE_FW_REVISION_MINOR =				12;
		public const int _DEVICE_ATTRIBUTE_OLD_PRODUCT_CODE =					13;
		public const int _DEVICE_ATTRIBUTE_DEVICE_OBJECT_TYPE_ID =				20;
		
		// Schema Flags
		public const int _DEVICE_FLAG_DEVICE_IS_PERIPHERAL =					28;
		public const int _DEVICE_FLAG_SUPPORTS_COMPATIBLE_DRIVERS_LIST =		118;

		public const int _DEVICE_ATTRIBUTE_DRIVER_CODE =							512 ;
		public const int _DEVICE_ATTRIBUTE_REQUIRED_VIRTUAL_DEVICES =			513 ;

		
		// Config Data IDs
		public const int _DEVICE_ATTRIBUTE_PORT_A_TYPE =						1;
		public const int _DEVICE_ATTRIBUTE_PORT_B_TYPE =						2;
		public const int _DEVICE_ATTRIBUTE_DEVICE_TEXT =						3;
		public const int _DEVICE_ATTRIBUTE_CONFIG_TEXT =						4;
		public const int _DEVICE_ATTRIBUTE_CUSTOMIZATION_TEXT =				5;
		public const int _DEVICE_ATTRIBUTE_FW_REVISION_TEXT =					6;
		public const int _DEVICE_ATTRIBUTE_RATING_TEXT =						31;
		
		
		public const int _GENERIC_SET_RESTORE_SCHEMA_OBJECT =			(1024 + 21);
		public const int _GENERIC_SET_DELETE_SCHEMA_OBJECT =			(1024 + 27);
		public const int _GENERIC_GET_CONFIG_DATA =					(1000*3 + 11); 
		public const int _GENERIC_SET_CONFIG_DATA =					(1000*3 + 12); 
	}

#pragma warning restore 1591
	#endregion


	#region PortValidation Defines
	///<summary>
	/// This class is a list of all of the constants used by the PortValidation control
	/// </summary>
	///<include file='HTML/class_PortDeviceValidation.GlobalDefines.htm' path='Documentation/GroupErrorCodeNumbers/*'/>
	///<include file='HTML/class_PortDeviceValidation.GlobalDefines.htm' path='Documentation/GroupObjectClassTypes/*'/>
	[ComVisible(false)]
	internal class GlobalDefines
	{
		///<summary>
		/// This is the illegal format error code for object class. </summary>
		public const int _OBJECTCLASS_ILLEGALFORMAT =	-1;														

		///<summary>
		/// This constant represents DPI Port Flow Object Class Format. </summary>
		public const int _OBJECTCLASS_DPI =			0;							

		///<summary>
		/// This constant represents a SCANport Port Flow Object Class Format. </summary>
		public const int _OBJECTCLASS_SCANport =		1;						

		///<summary>
		/// This constant represents a SERIAL(1-2) Port Flow Object Class Format, which
		/// is used for the standalone drives like 1347, 1332, or 1305.
		/// SERIAL(1-2) is the Port Flow Object Class Format for legacy catalog code. </summary>
		public const int _OBJECTCLASS_SERIAL95 =		2;																	

		///<summary>
		/// This constant represents a STROMBERG Port Flow Object Class Format. </summary>
		public const int _OBJECTCLASS_STROMBERG =		3;							

		///<summary>
		/// This constant represents a Port Flow Object Class Format when adapter is DPI and SCANport </summary>
		public const int _OBJECTCLASS_BOTH_DPI_SCANPORT =	4;																

		///<summary>
		/// This constant represents a DSI Port Flow Object Class Format. </summary>
		public const int _OBJECTCLASS_DSI =			5;										

		///<summary>
		/// This constant represents a MDI Port Flow Object Class Format. </summary>
		public const int _OBJECTCLASS_MDI =			6;													

		///<summary>
		/// This constant represents a catch-all notification when the background objects
		/// are DBM based (new devices ) and not a particular Port Flow Object Class Format
		/// such as those above.  An example of when this might be useful would be for the 
		/// PowerFlex 750. Its legacy APS Port Flow Objects fall into one of the above categories 
		/// listed, but its new PF750 hierarchical portmap schema backgroundObjects
		/// are from the DBM and not these schemas.  Therefore the PvI_DLL needs a means 
		/// of communicating this information from the DBM layer so that the front-end can 
		/// select an adapter image without becoming concerned about backgroundObject 
		/// details.  Its outlook is that it just has to check to see if its current 
		/// backgroundObject is DBManager based and not a GB format. If  it is then 
		/// it will implicitly (and exclusively) use graphics from the drive folder to 
		/// validate this drive.
		///</summary>
		public const int _OBJECTCLASS_UNKNOWN =				10;			//decomissioned: _OBJECTCLASS_DBM_DRIVE_FORMAT_DEVICE
	}
	#endregion

}
