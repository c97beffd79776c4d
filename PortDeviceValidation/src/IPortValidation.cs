/*
 * Declares the COM-facing port validation contract: an IUnknown-based interface with a fixed GUID.
 * Each method returns an int and hands results back through out parameters, such as lists of legal
 * ports, added devices or yes/no values. Most members take a host schema instance number together
 * with an override or displace string, and flags are passed as ints.
 */
using System;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
	/// <summary>
	/// COM clients bind to the members of an IUnknown-based interface by their position in the
	/// vtable. Methods must therefore keep their order and signatures, and new members belong at
	/// the end.
	/// </summary>
	[Guid("60BA0D59-B8AF-11D3-9495-0060B0F8E92E"),System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPortValidation
	{
		int		GetAvailablePortsForExistingDevice(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			int		nPort,
			int		nIncludeUsedPorts,
			out string	strLegalPorts);

		int		GetAvailablePortsForNewDevice(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			string	bstrDevice,
			int		nIncludeUsedPorts,
			out string	bstrLegalPorts);

		int		CanAddNewDevice(
			int		nHostSchemaInstance,
            string strOverrideInfo,
			int		nPort,
            string bstrNewDevice,
			int		nIncludeUsedPorts,
			out int bCanAdd);

		int		GetAvailableNewDevices(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			int		nPort,
			string	bstrExcludeDevices,
			string	bstrIncludePortDevices,
			int		nIncludeUsedPorts,
			out string	bstrAvailablePortDevices);

		int		GetNewDevice(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			int		nPort,
			string	bstrExcludeDevices,
			string	bstrIncludePortDevices,
			int		nParentHwnd,
			int		nIncludeUsedPorts,
			int		nSkipUI_IfOneDevice,
			out string	bstrNewDevice);

		/// <summary>
		/// Unlike GetNewDevice, this takes no host schema instance, override string, port or
		/// exclude list: only the include list, the parent window and the two flags.
		/// </summary>
		int		GetNewDevice_2(
			string	bstrIncludePortDevices,
			int		nParentHwnd,
			int		nIncludeUsedPorts,
			int		nSkipUI_IfOneDevice,
			out string	bstrNewDevice);

		int		GetPortRequiresDevice(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			int		nPortNumber,
			out int nRequiresDevice);

		int		SetLCID(int LCID);

		int		AddNewDevice(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			int		nPort,
			string	strExcludeDevices,
			string	strIncludePortDevices,
			int		nParentHwnd,
			int		nIncludeUsedPorts,
			int		nSkipUI_IfOneDevice,
			out string	strAddedDevice); 

		/// <summary>
		/// AddNewDevice_2
		/// </summary>
		int		AddNewDevice_2( 
			int		nHostSchemaInstance,
			string	strOverrideInfo, 
			string	strIncludePortDevices, 
			int		nParentHwnd, 
			int		nIncludeUsedPorts, 
			int		nSkipUI_IfOneDevice,
			out string	strAddedDevice); 

		int		AddRequiredDevices(
			int		nHostSchemaInstance,
			string	strOverrideInfo,
			int		nParentHwnd,
			out string strAddedDevices); 

		int		MoveExistingDevice(
			int		nHostSchemaInstance,
			string	strDisplaceInfo
			);

		int		AddNewDevice_3(
			int		nHostSchemaInstance,
			int		nParentHwnd,
			string	strNewDevice
			);

		int		DeleteExistingDevice(
			int	nHostSchemaInstance, 
			string	strOverrideInfo, 
            int nDeletePort,
            int nParentHwnd,
			out string	strDeleteResult);

		int VerifyWantToDisplace(
			string	strDisplaceInfo,
			int nParentHwnd,
			out int bDisplaceVerified
			);

		int		GetDeleteInfo(
						int		nHostSchemaInstance, 
						string	strOverrideInfo, 
			            int     nDeletePort,
						out string		strDeleteResult
						);

		/// <summary>
		/// Takes the same arguments as VerifyWantToDisplace plus nContextSpecificOptions.
		/// </summary>
		int		VerifyWantToDisplace_2(
			string	strDisplaceInfo,
			int		nParentHwnd,
			int		nContextSpecificOptions,
			out int	bDisplaceVerified
			);
		
		/// <summary>
		/// The only member that hands back a host schema instance number, through
		/// newHostSchemaInstance.
		/// </summary>
		int		PerformDisplace(
			int	nHostSchemaInstance,
			string	strDisplaceAction,
			out int	newHostSchemaInstance
			);

		/// <summary>
		/// The only yes/no result declared as bool. The others, such as bCanAdd and
		/// bDisplaceVerified, are ints.
		/// </summary>
		int		IsValidPort(int nHostSchemaInstance, int nPort, out bool bValidPort);
		
	}
}
