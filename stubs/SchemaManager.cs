/*
 * Stand-in for the drive database manager's schema manager (ObreVanSchemaManagerClass), working on the
 * shared in-memory database of DriveDatabase. Only the members that the library calls do work; the rest
 * throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using Interop.TorbeRel;

namespace DriveDatabaseStub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchemaManager : IObreVanSchemaManager
    {
        public void AddAdapterPort(int nSchemaInstanceNumber, int nPortNumber, int nPortSchemaInstanceNumber, out int pbAlreadyExists)
        {
            SchemaInstance host = DriveDatabase.Get(nSchemaInstanceNumber);
            DriveDatabase.Get(nPortSchemaInstanceNumber);
            int current;
            pbAlreadyExists = host.Ports.TryGetValue(nPortNumber, out current) && current != 0 ? 1 : 0;
            if (pbAlreadyExists == 0)
                host.Ports[nPortNumber] = nPortSchemaInstanceNumber;
        }

        public void DeleteAdapterPort(int nSchemaInstanceNumber, int nPortNumber)
        {
            SchemaInstance host = DriveDatabase.Get(nSchemaInstanceNumber);
            int instance;
            if (host.Ports.TryGetValue(nPortNumber, out instance) && instance != 0)
            {
                host.Ports[nPortNumber] = 0;
                DriveDatabase.Delete(instance);
            }
        }

        public void RemoveAdapterPort(int nSchemaInstanceNumber, int nPortNumber)
        {
            SchemaInstance host = DriveDatabase.Get(nSchemaInstanceNumber);
            if (host.Ports.ContainsKey(nPortNumber))
                host.Ports[nPortNumber] = 0;
        }

        public void GetAdapterPortList(int nSchemaInstanceNumber, out string pbstrPortList)
        {
            StringBuilder list = new StringBuilder();
            foreach (KeyValuePair<int, int> port in DriveDatabase.Get(nSchemaInstanceNumber).Ports)
            {
                if (list.Length > 0)
                    list.Append(',');
                list.Append(port.Key.ToString(CultureInfo.InvariantCulture)).Append(',').Append(port.Value.ToString(CultureInfo.InvariantCulture));
            }
            pbstrPortList = list.ToString();
        }

        public void GetPortSchemaInstance(int nHostSchemaInstance, int nPortNumber, out int pnPortSchemaInstance)
        {
            int instance;
            pnPortSchemaInstance = DriveDatabase.Get(nHostSchemaInstance).Ports.TryGetValue(nPortNumber, out instance) ? instance : -1;
        }

        public void GetDeviceAttribute(int nSchemaInstanceNumber, int nAttribute, out int pnAttributeValue)
        {
            DriveDatabase.Get(nSchemaInstanceNumber).Attributes.TryGetValue(nAttribute, out pnAttributeValue);
        }

        public void GetDeviceAttributeFlag(int nSchemaInstanceNumber, int nAttribute, out int pbFlag)
        {
            DriveDatabase.Get(nSchemaInstanceNumber).Flags.TryGetValue(nAttribute, out pbFlag);
        }

        public void GetDeviceTextAttribute(int nSchemaInstanceNumber, int nAttribute, out string pbstrText)
        {
            if (!DriveDatabase.Get(nSchemaInstanceNumber).Texts.TryGetValue(nAttribute, out pbstrText))
                pbstrText = "";
        }

        public void GetDeviceCompatibleDrivers(int nSchemaInstanceNumber, int nPort, out string pbstrCompatibleDriversList)
        {
            if (!DriveDatabase.Get(nSchemaInstanceNumber).CompatibleDrivers.TryGetValue(nPort, out pbstrCompatibleDriversList))
                pbstrCompatibleDriversList = "";
        }

        public void ExternalCreateSchemaInstanceV2(int nBrandCode, int nLanguageCode, int nDeviceFamilyCode, int nDeviceConfigCode, int nCustomCode, int nFWMajor, int nFWMinor, int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber)
        {
            pnSchemaInstanceNumber = DriveDatabase.CreateInstanceFromCodes(nBrandCode, nLanguageCode, nDeviceFamilyCode, nDeviceConfigCode, nCustomCode, nFWMajor, nFWMinor);
        }

        public void GetGenericData(int nSchemaInstanceNumber, int nType, out string pbstrData, out int pnData, out int pnStatus)
        {
            KeyValuePair<string, int> data;
            DriveDatabase.Get(nSchemaInstanceNumber).GenericData.TryGetValue(nType, out data);
            pbstrData = data.Key ?? "";
            pnData = data.Value;
            pnStatus = 0;
        }

        public void SetGenericData(int nSchemaInstanceNumber, int nType, string bstrData, int nData, out int pnStatus)
        {
            DriveDatabase.Get(nSchemaInstanceNumber).GenericData[nType] = new KeyValuePair<string, int>(bstrData, nData);
            pnStatus = 0;
        }

        void IObreVanSchemaManager.ChangeConfiguration(int nSchemaInstanceNumber, out int pnNewSchemaInstanceNumber, out int pnReturnStatus, int nFlags) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.ClearAllLinks(int nSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.Connect(int nSchemaInstanceNumber, string bstrHarmonyPath, string bstrAuxCommData, out int pbAlreadyConnected) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.CreateSchemaInstance(int nType, string bstrDataString, string bstrAuxCommData, int nLoadType, out int pnSchemaInstanceNumber, out int pbAlreadyExists) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.Disconnect(int nSchemaInstanceNumber, out int pbWasNotConnected) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.Download(int nSchemaInstanceNumber, int nType, int bDisplayDialogs) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.ExternalCreateSchemaInstance(int nBrandCode, int nLanguageCode, int nDeviceFamilyCode, int nDeviceConfigCode, int nCustomCode, int nFWMajor, int nFWMinor, out int pnSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.FindSchemaInstance(string bstrPath, string bstrAuxCommData, int nType, out int pnSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDataTableStatistics(int nSchemaInstanceNumber, int nStatisticType, out int pnStatisticValue) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDeviceDefinition(int nSchemaInstanceNumber, out string pbstrDeviceDefinition) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDeviceInstanceData(int nSchemaInstanceNumber, int nDeviceInstanceNumber, out int pnInstanceRevision, out int pnInstanceSeries, out int pnFlashInstancePointer, out string pbstrInstanceText) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetPath(int nSchemaInstanceNumber, int nType, out string pbstrPath) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetSchemaData(int nDataType, out int pnDataValue) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetSinkList(int nSchemaInstanceNumber, int nSourceParameter, out int pnTotalSinks, out string pbstrSinkList) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.IsValidSchemaInstance(int nSchemaInstanceNumber, out int pbValidInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SelectNewPortDevice(int nSchemaInstanceNumber, int nPortNumber, out int pnPortSchemaInstanceNumber, out int pnReturnStatus, out int pbAlreadyExists) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetAllParameterValuesToInit(int nSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetPath(int nSchemaInstanceNumber, int nType, string bstrPath) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.Upload(int nSchemaInstanceNumber, int nType, int bDisplayDialogs) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetDeviceTextAttribute(int nSchemaInstanceNumber, int nAttribute, string bstrText) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.Help_DisplayFaultWarningAlarmHelpWindow(int nSchemaInstanceNumber, int nType, int nCodeNumber, uint dwHandleWndCaller) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.CreateSchemaInstanceHWND(int nType, string bstrDataString, string bstrAuxCommData, int nLoadType, out int pnSchemaInstanceNumber, out int pbAlreadyExists, int nParentHwnd) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.DownloadHWND(int nSchemaInstanceNumber, int nType, int nParentHwnd) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.UploadHWND(int nSchemaInstanceNumber, int nType, int nParentHwnd) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.RefreshNodeData(int nSchemaInstanceNumber, int nParentHwnd, out int pnNewSchemaInstanceNumber, out int pbNodeChanged) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetComponentData(int nSchemaInstanceNumber, int nType, int nInstance, out string pbstrDataStructure) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.ClientControlledUpload(int SchemaInstanceNumber, int nType, int nControlFlags, int nParentHwnd, out int pnStatus, out string pbstrStatus) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.ClientControlledDownload(int nSchemaInstanceNumber, int nType, int nControlFlags, int nParentHwnd, out int pnStatus, out string pbstrStatus) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetProcessDisplayCommand(int nSchemaInstanceNumber, int nCommand) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetProcessDisplayData(int nSchemaInstanceNumber, out int pnNumberOfInstances, out int pnScaleLimit, out int pbIsWriteSupported, out int pbDBContainsData) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetProcessDisplayInstanceData(int nSchemaInstanceNumber, int nInstanceNumber, out int pnParameterNumber, out int pnScaleFactor, out string pbstrCustomText) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetProcessDisplayInstanceData(int nSchemaInstanceNumber, int nInstanceNumber, int nParameterNumber, int nScaleFactor, string bstrCustomText) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetStorageVersionData(int nSchemaInstanceNumber, int nType, int nItem, out int pnVersion, out string pbstrVersion, out string pbstrDate, out string pbstrTime) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.IsValidHarmonyPath(string bstrHarmonyPath, out int pbIsValidPath, out int pnOnlineSchemaInstance, out string pbstrDeviceDefinition) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.UploadComponentData(int nSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetITopologyPath(int nSchemaInstanceNumber, out object ITopologyPath) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetAllVirtualParameterValuesToInit(int nSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.ExternalCreateSchemaInstanceRating(int nBrandCode, int nLanguageCode, int nDeviceFamilyCode, int nDeviceConfigCode, int nDeviceRatingCode, int nRatingOptions, int nCustomCode, int nFWMajor, int nFWMinor, out int pnSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetActiveRating(int nSchemaInstanceNumber, out int pnRatingCode, out int pnRatingOptions) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetActiveRatingOffline(int nSchemaInstanceNumber, int nRatingCode, int nOptionsToSet, int nRatingOptions) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetSpecialOptionsList(int nSchemaInstanceNumber, out string pbstrOptionsList) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetRatingTextDataFromSelections(int nSchemaInstanceNumber, out string pbstrRatingText, out string pbstrCatalogText, out string pbstrDescriptiveText) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetRatingCodeFromSelections(int nSchemaInstanceNumber, string bstrDescriptiveText, out int pnRatingCode, out int pnRatingOptions) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDeviceDLXCapabilitiesData(int nSchemaInstanceNumber, out int pnDLXCapabilitiesDataSize, out string pbstrDLXCapabilitiesData) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetDeviceDLXHLPData(int nSchemaInstanceNumber, int nDLXHLPDataSize, string bstrDLXHLPData) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDeviceDLXHLPData(int nSchemaInstanceNumber, out int pnDLXHLPDataSize, out string pbstrDLXHLPData) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SetActiveRatingOptions(int nSchemaInstanceNumber, int nOptionsToSet, int nRatingOptions) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDevicePortVerificationConflictList(int nSchemaInstanceNumber, out int pnDeviceChangedBits, out int pnDeviceIncompatibleBits, out int pnDeviceBrokenBits, out int pnDeviceDuplicateBits, out int pnDriverNVSCorruptBits) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetOldDeviceInfoForPortVerification(int nHostSchemaInstanceNumber, int nPortNumber, out int pnFamilyCode, out int pnConfigCode, out string pbstrFamilyText, out string pbstrConfigText) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.SendPortAcceptCommand(int nSchemaInstanceNumber, int nPortAcceptCommand) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.DoValidDriversExistForPort(int nSchemaInstanceNumber, int nPortNumber, out int pbDoValidDriversExist) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.CreateSchemaInstanceV2(int nType, string bstrDataString, string bstrAuxCommData, int nLoadType, int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber, out int pbAlreadyExists) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.CreateSchemaInstanceHWNDV2(int nType, string bstrDataString, string bstrAuxCommData, int nLoadType, int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber, out int pbAlreadyExists, int nParentHwnd) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.ExternalCreateSchemaInstanceRatingV2(int nBrandCode, int nLanguageCode, int nDeviceFamilyCode, int nDeviceConfigCode, int nDeviceRatingCode, int nRatingOptions, int nCustomCode, int nFWMajor, int nFWMinor, int nHostSchemaInstanceNumber, out int pnSchemaInstanceNumber) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.CompareDeviceDefinitionsWithHostData(int nSchemaInstanceNumber1, int nSchemaInstanceNumber2, int bDisplayDifferences, out int pbMatches, out int pnDifferences, out int pbHostMatches, out int pnHostDifferences) { throw new NotImplementedException(); }
        void IObreVanSchemaManager.GetDeviceDLXHLPData2(int nSchemaInstanceNumber, int bUploadOnline, out int pnDLXHLPDataSize, out string pbstrDLXHLPData) { throw new NotImplementedException(); }
    }
}
