/*
 * Works out which host ports can take a new or moved device and carries out the resulting adds,
 * moves and deletes, with Windows Forms prompts around them. Each public call builds its own
 * NodeInfo from the schema instance and override list. It asks that NodeInfo whether a device fits
 * (CanAdd, CanMove, CanReplaceDisplacedPortsAfterAdd) and narrows the candidate groups to one
 * DisplacePortText plan with FindGoodReplacementCombo. Adding runs candidate collection, then a
 * pick, then confirmation of the displacements, then NodeInfo.PerformDisplace. The static methods
 * turn XML strings or nodes into device groups and expand those into PortDeviceID lists through
 * DBManagerFileSearcher.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace PortDeviceValidation
{
    #region "Validation Object"
    /// <summary>
    /// Holds no fields, so calls share nothing through the instance. Per-call state lives in the
    /// NodeInfo each method creates, and override and text lookups go through the static
    /// NodeInfo.CustomDeviceInfo.
    /// </summary>
    [ComVisible(false)]
    public class Validation
    {
        #region "constructor"
        public Validation()
        {
        }

        ~Validation()
        {
        }
        #endregion

        #region "Device Adding\Moving functionality"
        /// <summary>
        /// Lists every host port where deviceValue could go, each with one concrete displacement
        /// plan, in the order of HostDeviceInfo.Ports. A port is left out, sometimes with a debug
        /// log, whenever CanAdd rejects it or no workable combination can be built. An empty result
        /// therefore means no port fits, not an error.
        /// </summary>
        public void GetAvailablePortsForNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, DeviceIDValue deviceValue, bool IncludeUsedPorts, out List<DisplacePortText> AvailablePorts)
        {
            AvailablePorts = new List<DisplacePortText>();

            if (deviceValue == null)
                deviceValue = new DeviceIDValue(new DeviceID(Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None), Communication.DoNotCheck_None, SI_DriverCode.DoNotCheck_None, MyBool.DoNotCheck_None, "", "", "", "", "", new List<string>());

            // The null device case is already handled above, so only a non-positive schema
            // instance throws.
            if (nHostSchemaInstance <= 0)
            {
                Logging.WriteLogEvent("Device or Schema missing:", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                throw new ArgumentException();
            }

            //compare device data against host device data
            //but create it manually so we can compare backplane and driving device directly
            NodeInfo HostDeviceInfo = new NodeInfo(nHostSchemaInstance, overrideInfo);

            // CanAdd reports candidate groups of displacements here; they are treated as sorted,
            // so only the first group is turned into a plan below.
            List<AllDisplacePortText> texts;
            DisplacePortText text;

            //check each port
            foreach (PortDeviceID info in HostDeviceInfo.Ports)
            {
                //skip ports that already hold a device
                if (!IncludeUsedPorts && HostDeviceInfo.PortHasDevice(info.Port))
                    continue;

                //check if the host can fit us in
                if (HostDeviceInfo.CanAdd(deviceValue, info.Port, IncludeUsedPorts, true, out texts) == MyBool.FALSE)
                    continue;

                //the displaceInfos provide all of the info that the destination
                //can accept. But we need to find the perfect order that they
                //all go in together.
                if (texts.Count == 0)
                {
                    Logging.WriteLogEvent("CanAdd returned true, but didn't provide anywhere to move the port to.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    // A true answer with no groups is treated as inconsistent: the port is logged
                    // and skipped rather than offered.
                    continue;
                }
                //so we only have to deal with the 1st displacePortText
                text = HostDeviceInfo.FindGoodReplacementCombo(texts[0]);

                // FindGoodReplacementCombo gives null when the moves in the group cannot all
                // happen together; such a port is dropped like a rejected one.
                if (text == null)
                {
                    Logging.WriteLogEvent("CanAdd returned true, but the first item returned cannot exist.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    continue;
                }

                //found one!
                AvailablePorts.Add(text);
            }

            HostDeviceInfo.Dispose();
        }

        /// <summary>
        /// Checks the device currently recorded for nPort against that port's own rules, with an
        /// empty override list. Any PortCanHoldDevice result other than MyBool.FALSE counts as valid.
        /// The entry is read straight from the Ports indexer, so nPort must be one that Ports can
        /// look up.
        /// </summary>
        public bool IsValidPort(int nHostSchemaInstance, int nPort)
        {
            NodeInfo HostDeviceInfo = new NodeInfo(nHostSchemaInstance, new List<OverrideInfo>());

            PortDeviceID port;
            try
            {
                port = HostDeviceInfo.Ports[nPort];
            }
            finally
            {
                HostDeviceInfo.Dispose();
            }
            if (port.PortCanHoldDevice(port.DeviceValue) == MyBool.FALSE)
                return false;
            
            return true;
        }

        /// <summary>
        /// Builds the move targets for the device now at nPort. A negative port or a non-positive
        /// instance throws. Ports other than the device's own appear only when CanMove succeeds and
        /// a combination is found, and occupied ports are skipped unless IncludeUsedPorts is set.
        /// </summary>
        public void GetAvailablePortsForExistingDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, int nPort, bool IncludeUsedPorts, out List<DisplacePortText> AvailablePorts)
        {
            if (nPort < 0 || nHostSchemaInstance <= 0)
                throw new ArgumentException();

            AvailablePorts = new List<DisplacePortText>();

            //compare device data against host device data
            //but create it manually so we can compare backplane and driving device directly
            NodeInfo HostDeviceInfo = new NodeInfo(nHostSchemaInstance, overrideInfo);

            // The try/finally disposes the NodeInfo on every exit, including the early log-only
            // path and any exception from the port checks.
            try
            {
                //make sure that this port exists
                if (!HostDeviceInfo.Ports.Contains(nPort) || HostDeviceInfo.Ports[nPort].DeviceValue == null)
                {
                    // A missing port, or a port without a device, is only logged; the method then
                    // returns normally with an empty AvailablePorts.
                    Logging.WriteLogEvent("Requested to move a device that doesn't exist.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                }
                else
                {
                    AllDisplacePortText texts;
                    DisplacePortText text;

                    //check each port
                    foreach (PortDeviceID info in HostDeviceInfo.Ports)
                    {
                        //check if this is our port
                        if (info.Port == nPort)
                        {
                            // The device's own port is always offered, at its place in Ports
                            // order, as a plan whose original and replacement are the same entry
                            // with no displacements, so a picker can include leaving the device
                            // where it is.
                            AvailablePorts.Add(new DisplacePortText(new ReplacemetPortInfo(info, info), new List<ReplacemetPortInfo>()));
                            continue;
                        }

                        //skip ports that already hold a device
                        if (!IncludeUsedPorts && HostDeviceInfo.PortHasDevice(info.Port))
                            continue;

                        // text is reset for every port because CanMove may fail, and a plan from
                        // the previous port must not be added a second time.
                        text = null;

                        //check if the host can fit us in
                        if (HostDeviceInfo.CanMove(nPort, info.Port, IncludeUsedPorts, out texts))
                            text = HostDeviceInfo.FindGoodReplacementCombo(texts);

                        if (text != null)
                            AvailablePorts.Add(text);
                    }
                }
            }
            finally
            {
                HostDeviceInfo.Dispose();
            }
        }

        /// <summary>
        /// Answers whether deviceValue can go on nPort and, on true, returns the chosen plan in
        /// InsertPortInfo, which is null on every false path. Unlike GetAvailablePortsForNewDevice,
        /// a null deviceValue is passed straight to CanAdd with no placeholder. Each return
        /// disposes SlotDeviceInfo itself, so any new exit must do the same.
        /// </summary>
        public bool CanAddNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo,
        int nPort, DeviceIDValue deviceValue, bool IncludeUsedPorts, out DisplacePortText InsertPortInfo)
        {
            InsertPortInfo = null;

            if (nHostSchemaInstance <= 0)
                throw new ArgumentException();

            //compare device data against slot device data
            //but create it manually so we can compare slot and driving device directly
            NodeInfo SlotDeviceInfo = new NodeInfo(nHostSchemaInstance, overrideInfo);

            List<AllDisplacePortText> texts;
            
            if (SlotDeviceInfo.CanAdd(deviceValue, nPort, IncludeUsedPorts, true, out texts))
            {
                if (texts.Count == 0)
                {
                    Logging.WriteLogEvent("CanAdd returned true, but didn't provide anywhere to move the port to.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    SlotDeviceInfo.Dispose();
                    return false;
                }

                //so we only have to deal with the 1st displacePortText
                InsertPortInfo = SlotDeviceInfo.FindGoodReplacementCombo(texts[0]);

                if (InsertPortInfo == null)
                {
                    Logging.WriteLogEvent("CanAdd returned true, but the first item returned cannot exist.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    SlotDeviceInfo.Dispose();
                    return false;
                }

                SlotDeviceInfo.Dispose();
                return true;
            }

            SlotDeviceInfo.Dispose();
            return false;
        }

        /// <summary>
        /// Collects the devices that could be added at nPort, each as an Add plan with its
        /// displacements, in two phases. The database search runs only when
        /// bSearchForAvailableDevices is set, the instance is positive and CanAdd accepts the port;
        /// the caller's includePortDevices follow. Entries are unique by vendor, family, config and
        /// custom code. With a non-positive instance only the include phase runs.
        /// </summary>
        public List<DisplacePortText> GetAvailableNewDevices(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, bool bSearchForAvailableDevices, int nPort, IList<IDeviceID_Group> excludeDevices, IList<PortDeviceID> includePortDevices, bool IncludeUsedPorts)
        {
            List<DisplacePortText> devices = new List<DisplacePortText>();
            bool canAdd = true;
            List<AllDisplacePortText> texts;

            NodeInfo SlotDeviceInfo = new NodeInfo(nHostSchemaInstance, overrideInfo);

            // CanAdd is given a null device here; a false answer skips the whole search phase, but
            // the include phase below still runs.
            if (nHostSchemaInstance > 0 &&
                SlotDeviceInfo.CanAdd(null, nPort, IncludeUsedPorts, true, out texts))
            {
                if (bSearchForAvailableDevices)
                {
                    using (DBManagerFileSearcher dbFileSearcher = new DBManagerFileSearcher())
                    {
                        // Candidate sets come from the node itself. The loop below runs backwards
                        // so that RemoveAt does not shift entries that are still to be visited.
                        List<DeviceIDSet> deviceGroups = SlotDeviceInfo.GetAllPotentialDevices();

                        //remove the ports that can't fit our port
                        for (int i = deviceGroups.Count - 1; i >= 0; i--)
                        {
                            // Only a MyBool.FALSE answer removes a set; every other answer keeps it.
                            if (SlotDeviceInfo.CanAdd(deviceGroups[i], nPort, IncludeUsedPorts, true) == MyBool.FALSE)
                                deviceGroups.RemoveAt(i);
                        }

                        List<PortDeviceID> deviceIDs;
                        // The searcher expands the surviving sets into concrete devices, using the
                        // device at Ports[0] as the host device.
                        dbFileSearcher.GetDeviceInfo(deviceGroups, SlotDeviceInfo.Ports[0].DeviceValue.Device, out deviceIDs);

                        PortDeviceID temp;
                        foreach (PortDeviceID devicePortID in deviceIDs)
                        {
                            temp = devicePortID;
                            // Only devices for which GetOverrideInfo returns true are considered.
                            // It may replace temp through the ref, so temp, not devicePortID, is
                            // used from here on.
                            if (NodeInfo.CustomDeviceInfo.GetOverrideInfo(ref temp))
                            {
                                canAdd = true;

                                #region "check against devices"
                                // Duplicates are judged on four codes only, so results that differ
                                // only in revision or texts count as one and the first one found
                                // is kept; for example two results differing only in MajorRev
                                // collapse to the earlier.
                                DeviceID addDevice = temp.DeviceValue.Device;
                                foreach (DisplacePortText text in devices)
                                {
                                    DeviceID currentID = text.PrimaryAction.ReplacementPort.DeviceValue.Device;

                                    if (currentID.VendorCode == addDevice.VendorCode &&
                                        currentID.FamilyCode == addDevice.FamilyCode &&
                                        currentID.ConfigCode == addDevice.ConfigCode &&
                                        currentID.CustomCode == addDevice.CustomCode)
                                    {
                                        canAdd = false;
                                        break;
                                    }
                                }
                                #endregion

                                #region "Check against excluded devices"
                                // A device is dropped when any excluded group's Includes matches
                                // its value; excludeDevices must not be null even when it is
                                // empty, since it is always enumerated here.
                                foreach (var group in excludeDevices)
                                {
                                    if (group.Includes(temp.DeviceValue))
                                    {
                                        canAdd = false;
                                        break;
                                    }
                                }
                                #endregion

                                if (canAdd)
                                {
                                    List<DeviceIDSet> ids = null;

                                    // CanAdd is asked again for this specific device so that texts
                                    // holds its own displacement groups. Device sets are fetched
                                    // only when the answer is not FALSE; otherwise ids stays null
                                    // and the device is skipped.
                                    if (SlotDeviceInfo.CanAdd(temp.DeviceValue, nPort, IncludeUsedPorts, true, out texts) != MyBool.FALSE)
                                        ids = SlotDeviceInfo.GetDeviceSetsForDevice(temp);

                                    // A device is listed only when it has at least one device set
                                    // and at least one displacement group.
                                    if (ids != null && ids.Count > 0 && texts != null && texts.Count > 0)
                                    {
                                        // itemsToDisplace gathers the string texts of the device's
                                        // sets in first-seen order without repeats; sets that have
                                        // no string text are skipped.
                                        List<string> itemsToDisplace = new List<string>();
                                        string stringText;
                                        foreach (DeviceIDSet idSet in ids)
                                        {
                                            if (!NodeInfo.CustomDeviceInfo.GetStringText(idSet, out stringText))
                                                continue;

                                            //remove duplicates
                                            if (!itemsToDisplace.Contains(stringText))
                                                itemsToDisplace.Add(stringText);
                                        }

                                        //texts is sorted
                                        DisplacePortText foundText = SlotDeviceInfo.FindGoodReplacementCombo(texts[0]);

                                        if (foundText == null)
                                        {
                                            Logging.WriteLogEvent("CanAdd returned true, but has no legal combination of displaced devices.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                                            // A device that passed CanAdd but has no workable
                                            // combination is logged, and the loop moves on to the
                                            // next searched device.
                                            continue;
                                        }


                                        // The plan is rebuilt rather than stored as found. Its
                                        // original port is null, and the replacement PortDeviceID
                                        // copies every field of the found one except the device
                                        // value's final list, which becomes itemsToDisplace. The
                                        // displacement list is the found plan's ReplacementInfo,
                                        // unchanged.
                                        devices.Add(new DisplacePortText(new ReplacemetPortInfo(null, new PortDeviceID(foundText.PrimaryAction.ReplacementPort.Port, new DeviceIDValue(foundText.PrimaryAction.ReplacementPort.DeviceValue.Device, foundText.PrimaryAction.ReplacementPort.DeviceValue.Communication, foundText.PrimaryAction.ReplacementPort.DeviceValue.SI_DriverCode, foundText.PrimaryAction.ReplacementPort.DeviceValue.IsPeripheral, foundText.PrimaryAction.ReplacementPort.DeviceValue.FamilyText, foundText.PrimaryAction.ReplacementPort.DeviceValue.ConfigText, foundText.PrimaryAction.ReplacementPort.DeviceValue.RatingText, foundText.PrimaryAction.ReplacementPort.DeviceValue.CustomText, foundText.PrimaryAction.ReplacementPort.DeviceValue.ExtraText, itemsToDisplace), foundText.PrimaryAction.ReplacementPort.HostCommunication, foundText.PrimaryAction.ReplacementPort.HostVendorCode, foundText.PrimaryAction.ReplacementPort.HostLanguage, foundText.PrimaryAction.ReplacementPort.SupportsCompatibleDrivers, foundText.PrimaryAction.ReplacementPort.HostCompatibleDrivers))
                                            , foundText.ReplacementInfo));
                                    }
                                }

                            }
                        }

                    }
                }
            }

            // The include phase visits entries from last to first. An include whose four codes
            // match an entry already collected replaces it in place and keeps its position; any
            // other include is appended. For includes [A, B] that match nothing, devices ends with
            // B and then A.
            int j = includePortDevices.Count - 1;
            for (; j >= 0; j-- )
            {
                PortDeviceID device = includePortDevices[j];

                //check if we can get this device onto the backplane if we can displace devices
                Nums possible;
                AllDisplacePortText data;
                // A non-negative Port pins the check to that port; a negative Port means none was
                // given, so the overload without a port is used.
                if (device.Port >= 0)
                    possible = SlotDeviceInfo.CanReplaceDisplacedPortsAfterAdd(device.DeviceValue, device.Port, IncludeUsedPorts, out data);
                else
                    possible = SlotDeviceInfo.CanReplaceDisplacedPortsAfterAdd(device.DeviceValue, IncludeUsedPorts, out data);

                if (possible != MyBool.FALSE)
                {
                    DisplacePortText text = SlotDeviceInfo.FindGoodReplacementCombo(data);

                    // When no single combination exists despite a non-FALSE answer, the include is
                    // only logged and is not listed.
                    if (text == null)
                    {
                        Logging.WriteLogEvent("unable to find good single set of replacement ports, even though CanReplace... said it exists", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    }
                    else
                    {
                        for (int i = 0; i < devices.Count; i++)
                        {
                            //not going to do a direct compare because the description
                            //might not be filled out correctly.. or might be different if custom

                            //we're filtering out duplicates that can be fixed with displaces
                            if (devices[i].PrimaryAction.ReplacementPort.DeviceValue.Device.VendorCode == text.PrimaryAction.ReplacementPort.DeviceValue.Device.VendorCode &&
                                devices[i].PrimaryAction.ReplacementPort.DeviceValue.Device.FamilyCode == text.PrimaryAction.ReplacementPort.DeviceValue.Device.FamilyCode &&
                                devices[i].PrimaryAction.ReplacementPort.DeviceValue.Device.ConfigCode == text.PrimaryAction.ReplacementPort.DeviceValue.Device.ConfigCode &&
                                devices[i].PrimaryAction.ReplacementPort.DeviceValue.Device.CustomCode == text.PrimaryAction.ReplacementPort.DeviceValue.Device.CustomCode)
                            {
                                // The matched entry is overwritten by the include's plan, and text
                                // is cleared so that the append below is skipped; only the first
                                // match is replaced.
                                devices[i] = text;
                                text = null;
                                break;
                            }
                        }

                        if (text != null)
                            devices.Add(text);
                    }
                }
            }

            SlotDeviceInfo.Dispose();
            return devices;
        }

        /// <summary>
        /// Shows the candidates from GetAvailableNewDevices in a SelectDeviceDialog and returns the
        /// chosen plan, or null when nothing is available or the dialog ends without OK. With
        /// skipUI_IfOneDevice and exactly one candidate, that candidate is returned at once, before
        /// any description check. supressErrorMessages only silences the no-devices message box.
        /// </summary>
        public DisplacePortText GetNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, 
            bool bSearchForAvailableDevices, int nPort, 
            IList<IDeviceID_Group> excludeDevices, IList<PortDeviceID> includePortDevices,
            IWin32Window ownerWindow, bool includeUsedPorts, bool skipUI_IfOneDevice, bool supressErrorMessages)
        {
            DisplacePortText addedDevice = null;

            List<DisplacePortText> devices = GetAvailableNewDevices(nHostSchemaInstance, overrideInfo, bSearchForAvailableDevices, nPort, excludeDevices, includePortDevices, includeUsedPorts);

            if (skipUI_IfOneDevice && devices.Count == 1)
                return devices[0];

            // Each row keeps j, its index into devices, as its tag, so rows skipped below do not
            // shift the mapping back from the dialog's selection.
            List<RowInfo> rows = new List<RowInfo>();

            CategoryList<string> categories;
            object description;
            List<object> rowText;

            int i;
            bool dupRow;
            string rowItem;
            // rowCheck maps a category key to the descriptions already listed under it. The key is
            // the ToString text of the category list, or String.Empty when there are no
            // categories. A device is a duplicate only when both its key and its description
            // repeat.
            SortedList<string, List<string>> rowCheck = new SortedList<string, List<string>>();

            for (int j = 0; j < devices.Count; j++)
            {
                //get row text
                if (devices[j].PrimaryAction.ReplacementPort.DeviceValue.Categories != null
                    && devices[j].PrimaryAction.ReplacementPort.DeviceValue.Categories.Count != 0)
                {
                    // A fresh CategoryList copy of the device's categories becomes the only entry
                    // of the row text and also supplies the duplicate key.
                    categories = new CategoryList<string>();
                    categories.AddRange(devices[j].PrimaryAction.ReplacementPort.DeviceValue.Categories);
                    description = categories;
                }
                else
                    description = String.Empty;

                rowText = new List<object>();
                rowText.Add(description);

                //add the new row
                rowItem = devices[j].PrimaryAction.ReplacementPort.DeviceValue.Description;
                // A device without a description cannot be shown, so it is logged and left out of
                // the dialog while staying in devices.
                if (String.IsNullOrEmpty(rowItem))
                {
                    Logging.WriteLogEvent("no description for a device", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    continue;
                }

                // rowText holds a single entry, so the loop below runs once. For example, with two
                // devices described "Drive A" under the same categories, the first records "Drive
                // A" under that key and the second finds it, so it is logged and skipped. With
                // different categories, both are listed.
                dupRow = false;

                //search for the exact description in each of the rows
                for (i = 0; i < rowText.Count; i++)
                {
                    if (rowCheck.ContainsKey(rowText[i].ToString()))
                    {
                        //check if the exact same categories are in the list
                        if (rowCheck[rowText[i].ToString()].Contains(rowItem))
                        {
                            dupRow = true;
                            break;
                        }

                        //else add it to our check list
                        rowCheck[rowText[i].ToString()].Add(rowItem);
                    }
                    else
                    {
                        rowCheck.Add(rowText[i].ToString(), new List<string>());
                        rowCheck[rowText[i].ToString()].Add(rowItem);
                    }
                }

                //if this row doesn't match uniquely
                if (dupRow)
                {
                    Logging.WriteLogEvent("Device of same name already added to list of available devices: " + rowItem, LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    continue;
                }

                //this row should be added
                rows.Add(new RowInfo(j, rowItem, rowText));
            }

            // No rows means the candidate list was empty or every entry was skipped; the message
            // names nPort unless it is negative.
            if (rows.Count == 0)
            {
                if (!supressErrorMessages)
                {
                    if (nPort < 0)
                    {
                        //no devices are available for this hardware version
                        MessageBox.Show(ownerWindow, My.Resources.Resources.NoDevicesAvailable, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(ownerWindow, string.Format(My.Resources.Resources.NoDevicesAvalable_port, nPort), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                return null;
            }

            // The dialog receives the rows and nPort, and its result is read after ShowDialog
            // returns; any result other than OK returns null.
            var dialog = new SelectDeviceDialog(rows, nPort);
            dialog.ShowDialog(ownerWindow);

            if (dialog.DialogResult == DialogResult.OK)
            {
                // SelectedDeviceTag is the j stored in the chosen RowInfo, so it indexes devices
                // directly.
                addedDevice = devices[(int)dialog.SelectedDeviceTag];

                // A zero major revision is only logged; the device is still returned.
                if (addedDevice.PrimaryAction.ReplacementPort.DeviceValue.Device.MajorRev.Number == 0)
                {
                    Logging.WriteLogEvent("revision isn't filled", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                }
            }
            dialog.Dispose();

            return addedDevice;
        }

        //Function parses the available new devices for a match against the
        //description of the first included device. If found the function
        //returns the first matching device, otherwise it returns null.

        public DisplacePortText GetFirstIncludeNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo,
            bool bSearchForAvailableDevices, int nPort,
            IList<IDeviceID_Group> excludeDevices, IList<PortDeviceID> includePortDevices,
            IWin32Window ownerWindow, bool includeUsedPorts, bool supressErrorMessages)
        {
            DisplacePortText addedDevice = null;

            // includePortDevices must hold at least one entry, because only the description of its
            // first entry is read; the list is not used for anything else.
            string description = includePortDevices[0].DeviceValue.Description;

            //Empty PortDeviceID list because we don't need this for search
            //Plus we don't gain any more info from displace port
            IList<PortDeviceID> excludePortDevices = new List<PortDeviceID>();

            //Get a full list of all Available New Devices
            List<DisplacePortText> devices = GetAvailableNewDevices(nHostSchemaInstance, overrideInfo, bSearchForAvailableDevices, nPort, excludeDevices, excludePortDevices, includeUsedPorts);

            // The row building below follows the same rules as GetNewDevice. A device without a
            // description, or one dropped as a duplicate, can therefore never be the match.
            List<RowInfo> tempRows = new List<RowInfo>();

            CategoryList<string> categories;
            object description1;
            List<object> rowText;

            int i;
            bool dupRow;
            string rowItem;
            SortedList<string, List<string>> rowCheck = new SortedList<string, List<string>>();

            //Loop to get temp list of all devices
            for (int j = 0; j < devices.Count; j++)
            {
                //get row text
                if (devices[j].PrimaryAction.ReplacementPort.DeviceValue.Categories != null
                    && devices[j].PrimaryAction.ReplacementPort.DeviceValue.Categories.Count != 0)
                {
                    categories = new CategoryList<string>();
                    categories.AddRange(devices[j].PrimaryAction.ReplacementPort.DeviceValue.Categories);
                    description1 = categories;
                }
                else
                    description1 = String.Empty;
        
                rowText = new List<object>();
                rowText.Add(description1);

                //add the new row
                rowItem = devices[j].PrimaryAction.ReplacementPort.DeviceValue.Description;
                if (String.IsNullOrEmpty(rowItem))
                {
                    Logging.WriteLogEvent("no description for a device", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    continue;
                }

                dupRow = false;

                for (i = 0; i < rowText.Count; i++)
                {
                    if (rowCheck.ContainsKey(rowText[i].ToString()))
                    {
                        //check if the exact same categories are in the list
                        if (rowCheck[rowText[i].ToString()].Contains(rowItem))
                        {
                            dupRow = true;
                            break;
                        }

                        //else add it to our check list
                        rowCheck[rowText[i].ToString()].Add(rowItem);
                    }
                    else
                    {
                        rowCheck.Add(rowText[i].ToString(), new List<string>());
                        rowCheck[rowText[i].ToString()].Add(rowItem);
                    }
                }

                //if this row doesn't match uniquely
                if (dupRow)
                {
                    Logging.WriteLogEvent("Device of same name already added to list of available devices: " + rowItem, LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    continue;
                }

                //this row should be added
                tempRows.Add(new RowInfo(j, rowItem, rowText));
            }
            //End loop to get full list of all devices

            /*
                    Now that we have a "temp list" of all devices, we need to 
                    search the list for a match versus the description var
            */

            foreach (RowInfo row in tempRows)
            {
                // Matching is an exact, case-sensitive string comparison, and the first row in
                // devices order wins; no dialog is shown, and null means no match.
                if (description == row.Description)
                {
                    addedDevice = devices[(int)row.Tag];
                    break;
                }
            }

            return addedDevice;            
        }


        /// <summary>
        /// Asks a new NodeInfo whether nPortNumber must hold a device, and disposes it before
        /// returning the answer.
        /// </summary>
        public bool GetPortRequiresDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, int nPortNumber)
        {
            NodeInfo node = new NodeInfo(nHostSchemaInstance, overrideInfo);
            bool required = node.PortRequiresDevice(nPortNumber);
            node.Dispose();

            return required;
        }

        /// <summary>
        /// Performs an add plan that the caller has already chosen and confirmed. It returns false
        /// when the plan is not an Add or PerformDisplace refuses it, and true on success; the new
        /// schema instance reported by PerformDisplace is not passed back.
        /// </summary>
        public bool AddNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, IWin32Window ownerWindow, DisplacePortText newDevice)
        {
            NodeInfo node = new NodeInfo(nHostSchemaInstance, overrideInfo);
            try
            {
                //fix here what might be user mistake
                if (newDevice.PrimaryAction.ReplacementType == ReplacementTypes.Move)
                    newDevice = new DisplacePortText(new ReplacemetPortInfo(null, newDevice.PrimaryAction.ReplacementPort), newDevice.ReplacementInfo);

                // A Move plan has just been rebuilt with a null original port, the same
                // replacement port and the same displacements. Any plan that is still not an Add
                // here is refused without changes.
                if (newDevice.PrimaryAction.ReplacementType != ReplacementTypes.Add)
                    return false;

                int newInstance;
                if (!node.PerformDisplace(newDevice, out newInstance))
                    return false;
            }
            catch (Exception ex)
            {
                //check for something I know can happen
                if (newDevice != null && newDevice.PrimaryAction != null && newDevice.PrimaryAction.ReplacementPort != null)
                    MessageBox.Show(string.Format(My.Resources.Resources.UnableToAdd, newDevice.PrimaryAction.ReplacementPort.Port));
                // The message box appears only when the plan has a replacement port to name; the
                // exception then goes on to the caller, and the finally block still disposes the
                // node.
                throw ex;
            }
            finally
            {
                node.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Picks a device through GetNewDevice, confirms any displacements and adds it. A true
        /// result with AddedDevice null means nothing was picked or the user declined, not a
        /// failure. When supressErrorMessages is set the confirmation is skipped entirely, so
        /// displacements go ahead without being asked.
        /// </summary>
        public bool AddNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo,
            bool searchForAvailableDevices, int nPort,
            IList<IDeviceID_Group> excludeDevices, IList<PortDeviceID> includePortDevices,
            IWin32Window ownerWindow, bool includeUsedPorts, bool skipUI_IfOneDevice, bool supressErrorMessages,
            out DisplacePortText AddedDevice)
        {
            AddedDevice = null;
            DisplacePortText newDevice = GetNewDevice(nHostSchemaInstance, overrideInfo, searchForAvailableDevices, nPort, excludeDevices, includePortDevices, ownerWindow, includeUsedPorts, skipUI_IfOneDevice, supressErrorMessages);

            if (newDevice == null)
                return true;

            //verify that want to displace ports
            if (!supressErrorMessages && !VerifyWantToDisplace(newDevice, VerificationOptions.None, ownerWindow))
                return true;

            // AddedDevice is set before the add is tried, so after a false result it still names
            // the plan that was attempted.
            AddedDevice = newDevice;
            bool added = AddNewDevice(nHostSchemaInstance, overrideInfo, ownerWindow, newDevice);
            if (added)
                AddedDevice = newDevice;
            return added;
        }

        /// <summary>
        /// Same flow as the overload above, but the device is the searched candidate whose
        /// description equals that of the first entry of includePortDevices, and no selection
        /// dialog is shown.
        /// </summary>
        public bool AddNewDevice(int nHostSchemaInstance, List<OverrideInfo> overrideInfo,
            bool searchForAvailableDevices, int nPort,
            IList<IDeviceID_Group> excludeDevices, IList<PortDeviceID> includePortDevices,
            IWin32Window ownerWindow, bool includeUsedPorts, bool supressErrorMessages,
            out DisplacePortText AddedDevice)
        {
            AddedDevice = null;
            DisplacePortText newDevice = GetFirstIncludeNewDevice(nHostSchemaInstance, overrideInfo, searchForAvailableDevices, nPort, excludeDevices, includePortDevices, ownerWindow, includeUsedPorts, supressErrorMessages);

            if (newDevice == null)
                return true;

            //verify that want to displace ports
            if (!supressErrorMessages && !VerifyWantToDisplace(newDevice, VerificationOptions.None, ownerWindow))
                return true;

            AddedDevice = newDevice;
            bool added = AddNewDevice(nHostSchemaInstance, overrideInfo, ownerWindow, newDevice);
            if (added)
                AddedDevice = newDevice;
            return added;
        }

        /// <summary>
        /// Will Display the add new device dialog for every port
        /// </summary>
        /// <param name="nHostSchemaInstance"></param>
        /// <param name="overrideInfo"></param>
        /// <param name="ownerWindow"></param>
        /// <returns>List of the added devices</returns>
        public List<DisplacePortText> AddRequiredDevices(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, IWin32Window ownerWindow)
        {
            List<DisplacePortText> addedDevices = new List<DisplacePortText>();

            //compare device data against slot device data
            //but create it manually so we can compare slot and driving device directly
            NodeInfo SlotDeviceInfo = new NodeInfo(nHostSchemaInstance, overrideInfo);

            // Only empty ports that NodeInfo marks as requiring a device are visited; each add
            // builds its own NodeInfo inside AddNewDevice, while this one only supplies the port
            // list.
            foreach (PortDeviceID info in SlotDeviceInfo.Ports)
            {
                if ((SlotDeviceInfo.PortHasDevice(info.Port) 
                     || !SlotDeviceInfo.PortRequiresDevice(info.Port)))
                    continue;

                //requires a device to be added, but is empty, so prompt
                DisplacePortText newInfo;
                // The call searches the database, excludes and includes nothing and leaves out
                // used ports. It returns a lone candidate without a dialog and suppresses both the
                // no-devices message and the displacement prompt. A declined or empty pick gives
                // true with a null newInfo, which is not recorded.
                if (   AddNewDevice(nHostSchemaInstance, overrideInfo, true, info.Port,
                                    new List<IDeviceID_Group>(), new List<PortDeviceID>(), 
                                    ownerWindow, false, true, true, out newInfo)
                    && newInfo != null)
                {
                    addedDevices.Add(newInfo);
                }
            }

            SlotDeviceInfo.Dispose();

            return addedDevices;
        }

        /// <summary>
        /// Performs a Move plan with no confirmation prompt. A plan that is not a Move returns
        /// false. A plan whose original and replacement port numbers are equal returns true before
        /// any NodeInfo is built. Both ports must exist in a NodeInfo built with a null override
        /// list, or the method returns false.
        /// </summary>
        public bool MoveExistingDevice(int nHostSchemaInstance, DisplacePortText displaceInfo)
        {
            if (displaceInfo.PrimaryAction.ReplacementType != ReplacementTypes.Move)
                return false;

            //don't bother moving something that's not moving
            if (displaceInfo.PrimaryAction.OriginalPort.Port == displaceInfo.PrimaryAction.ReplacementPort.Port)
                return true;

            NodeInfo Node = new NodeInfo(nHostSchemaInstance, null);
            try
            {
                //create new data
                if (!Node.Ports.Contains(displaceInfo.PrimaryAction.OriginalPort.Port) ||
                    !Node.Ports.Contains(displaceInfo.PrimaryAction.ReplacementPort.Port))
                    return false;

                int newInstance;
                if (!Node.PerformDisplace(displaceInfo, out newInstance))
                    return false;
            }
            catch (Exception ex)
            {
                //check for something I know can happen
                if (displaceInfo != null && displaceInfo.PrimaryAction != null && displaceInfo.PrimaryAction.ReplacementPort != null && displaceInfo.PrimaryAction.OriginalPort != null)
                    MessageBox.Show(string.Format(My.Resources.Resources.UnableToMove, displaceInfo.PrimaryAction.OriginalPort.Port, displaceInfo.PrimaryAction.ReplacementPort.Port));
                // The message needs both port numbers, so it is shown only when both ports are
                // present; the exception is then passed on to the caller.
                throw ex;
            }
            finally
            {
                Node.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Runs any plan through a NodeInfo built with a null override list and hands back the
        /// schema instance that PerformDisplace reports.
        /// </summary>
        public bool PerformDisplace(int nHostSchemaInstance, DisplacePortText displaceInfo, out int newHostSchemaInstance)
        {
            newHostSchemaInstance = nHostSchemaInstance;
            NodeInfo SlotDeviceInfo = new NodeInfo(nHostSchemaInstance, null);
            try
            {
                return SlotDeviceInfo.PerformDisplace(displaceInfo, out newHostSchemaInstance);
            }
            finally
            {
                SlotDeviceInfo.Dispose();
            }
        }

        #endregion
    
        #region "Deleting Devices"
        /// <summary>
        /// Asks NodeInfo for the plan that deleting the device on nDeletePort would need; true
        /// means a plan exists and is in deleteResult.
        /// </summary>
        public bool GetDeleteInfo(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, int nDeletePort, out DisplacePortText deleteResult)
        {
            NodeInfo Node = new NodeInfo(nHostSchemaInstance, overrideInfo);

            try
            {
                Node.GetDeleteInfo(nDeletePort, out deleteResult);
            }
            finally
            {
                Node.Dispose();
            }

            return deleteResult != null;
        }

        /// <summary>
        /// Builds the delete plan, confirms it, then performs it. If the user declines,
        /// deleteResult is cleared and true is returned, so true with a null result means nothing
        /// was deleted. A plan with no displacements passes VerifyWantToDisplace without a prompt.
        /// </summary>
        public bool DeletePort(int nHostSchemaInstance, List<OverrideInfo> overrideInfo, int nDeletePort, IWin32Window ownerWindow, out DisplacePortText deleteResult)
        {
            NodeInfo Node = new NodeInfo(nHostSchemaInstance, overrideInfo);
            // The try/finally disposes the NodeInfo on every exit, the declined prompt included.
            try
            {
                Node.GetDeleteInfo(nDeletePort, out deleteResult);

                if (!VerifyWantToDisplace(deleteResult, VerificationOptions.None, ownerWindow))
                {
                    deleteResult = null;
                    return true;
                }

                //create new data
                int newInstance;
                // The new schema instance from PerformDisplace is discarded; only the success flag
                // is returned.
                bool deleted = Node.PerformDisplace(deleteResult, out newInstance);

                return deleted;
            }
            finally
            {
                Node.Dispose();
            }
        }

        #endregion

        #region "Misc"
        /// <summary>
        /// Returns true without any prompt when the plan displaces nothing, unless AOP_Multidrive
        /// is requested. Otherwise it shows an OK/Cancel box with Cancel as the default button, so
        /// pressing Enter declines; only OK returns true.
        /// </summary>
        public bool VerifyWantToDisplace(DisplacePortText displaceInfo, VerificationOptions specificOptions, IWin32Window ownerWindow)
        {
            if (displaceInfo.ReplacementInfo.Count == 0 && specificOptions != VerificationOptions.AOP_Multidrive)
                return true;

            int i;

            string verifyText = GetActionString(displaceInfo.PrimaryAction);

            // AOP_Multidrive with no displacements asks about the primary action alone through
            // NeedTo. Every other case lists the primary action, then the AlsoNeedTo header, then
            // one line per displacement. For example, an add that moves two devices gives the
            // VerifyAction line, the header, a blank line and two move lines.
            if (specificOptions == VerificationOptions.AOP_Multidrive && displaceInfo.ReplacementInfo.Count == 0)
            {
                verifyText = string.Format(My.Resources.Resources.NeedTo, verifyText);
            }
            else
            {
                verifyText = string.Format(My.Resources.Resources.VerifyAction, verifyText) + Environment.NewLine;

                verifyText += My.Resources.Resources.AlsoNeedTo + Environment.NewLine;

                for (i = 0; i < displaceInfo.ReplacementInfo.Count; i++)
                {
                    verifyText += Environment.NewLine + GetActionString(displaceInfo.ReplacementInfo[i]);
                }
            }

            MessageBoxIcon icon = MessageBoxIcon.Question;
            // Only AOP_Multidrive with displacements switches to a warning icon and appends the
            // AOP_Multidrive note after a blank line.
            if (specificOptions == VerificationOptions.AOP_Multidrive && displaceInfo.ReplacementInfo.Count != 0)
            {
                icon = MessageBoxIcon.Warning;
                verifyText += Environment.NewLine + Environment.NewLine + My.Resources.Resources.AOP_Multidrive;
            }

            var dialogResult = MessageBox.Show(ownerWindow, verifyText, My.Resources.Resources.VerifyActionTitle, MessageBoxButtons.OKCancel, icon, MessageBoxDefaultButton.Button2);

            return dialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Formats one action for the confirmation text. Add describes the replacement port's
        /// device, while Delete and Move describe the original port's device. When that description
        /// is empty, the _Device variant of the resource is used with an empty first argument. An
        /// unknown type is logged and gives an empty string.
        /// </summary>
        string GetActionString(ReplacemetPortInfo info)
        {
            switch (info.ReplacementType)
            {
                case ReplacementTypes.Add:
                    if (string.IsNullOrEmpty(info.ReplacementPort.DeviceValue.Description))
                        return string.Format(My.Resources.Resources.AddPort_Device, "", info.ReplacementPort.Port);
                    return string.Format(My.Resources.Resources.AddPort, info.ReplacementPort.DeviceValue.Description, info.ReplacementPort.Port);
                case ReplacementTypes.Delete:
                    if (string.IsNullOrEmpty(info.OriginalPort.DeviceValue.Description))
                        return string.Format(My.Resources.Resources.DeletePort_Device, "", info.OriginalPort.Port);
                    return string.Format(My.Resources.Resources.DeletePort, info.OriginalPort.DeviceValue.Description, info.OriginalPort.Port);
                case ReplacementTypes.Move:
                    if (string.IsNullOrEmpty(info.OriginalPort.DeviceValue.Description))
                        return string.Format(My.Resources.Resources.PortMove_Device, "", info.OriginalPort.Port, info.ReplacementPort.Port);
                    return string.Format(My.Resources.Resources.PortMove, info.OriginalPort.DeviceValue.Description, info.OriginalPort.Port, info.ReplacementPort.Port);
                default:
                    Logging.WriteLogEvent("requested string for action, but action doesn't exist", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    return "";
            }
        }
        #endregion

        #region "Parsing Devices"
        /// <summary>
        /// Parses an XML string of device entries and expands them into port entries for the host;
        /// a null or empty string gives an empty list.
        /// </summary>
        public static List<PortDeviceID> GetDevicePortText(string devices, int nHostSchemaInstance)
        {
            List<IDeviceID_Group> deviceGroups = GetDeviceGroups(devices);

            return GetDevicePortText(deviceGroups, nHostSchemaInstance);
        }

        public static List<PortDeviceID> GetDevicePortText(XmlNode devices, int nHostSchemaInstance)
        {
            List<IDeviceID_Group> deviceGroups = GetDeviceGroups(devices);

            return GetDevicePortText(deviceGroups, nHostSchemaInstance);
        }

        /// <summary>
        /// Expands each group into PortDeviceID entries in the order given. Sets and ranges are
        /// looked up through DBManagerFileSearcher against the host device, which stays null when
        /// nHostSchemaInstance is not positive. PortDeviceID groups are taken as they are.
        /// DeviceIDValue and DeviceID groups are wrapped with Undefined_Any host fields, and a bare
        /// DeviceID also gets blank texts.
        /// </summary>
        static List<PortDeviceID> GetDevicePortText(List<IDeviceID_Group> deviceGroups, int nHostSchemaInstance)
        {
            List<PortDeviceID> ports = new List<PortDeviceID>();

            // An empty input returns before any searcher or NodeInfo is created.
            if (deviceGroups.Count == 0)
                return ports;

            DBManagerFileSearcher searcher = null;
            // The NodeInfo is created even for a non-positive instance; it is queried only when
            // the instance is positive, and the finally block disposes it either way.
            NodeInfo node = new NodeInfo(nHostSchemaInstance, null);

            try
            {
                searcher = new DBManagerFileSearcher();

                PortDeviceID item;
                int i;

                DeviceID hostDevice = null;
                if (nHostSchemaInstance > 0)
                    hostDevice = node.GetDeviceInfo(nHostSchemaInstance).Device;

                List<PortDeviceID> list;

                foreach (IDeviceID_Group group in deviceGroups)
                {
                    // The type checks run in this order, and the first match decides how a group
                    // is expanded; groups of any other type add nothing.
                    if (group is DeviceIDSet)
                    {
                        // One set or range may expand to several devices, and each gets its
                        // override data before the batch joins ports.
                        searcher.GetDeviceInfo(group as DeviceIDSet, hostDevice, out list);

                        for (i = 0; i < list.Count; i++)
                        {
                            // GetOverrideInfo works on a ref local, and the result is written back
                            // into the list. Unlike in GetAvailableNewDevices, its return value is
                            // ignored here, so entries without override data are kept as found.
                            item = list[i];
                            NodeInfo.CustomDeviceInfo.GetOverrideInfo(ref item);
                            list[i] = item;
                        }

                        ports.AddRange(list);
                    }
                    else if (group is DeviceIDRange)
                    {
                        searcher.GetDeviceInfo(group as DeviceIDRange, hostDevice, out list);

                        for (i = 0; i < list.Count; i++)
                        {
                            item = list[i];
                            NodeInfo.CustomDeviceInfo.GetOverrideInfo(ref item);
                            list[i] = item;
                        }

                        ports.AddRange(list);
                    }
                    else if (group is PortDeviceID)
                        ports.Add(group as PortDeviceID);
                    else if (group is DeviceIDValue)
                        ports.Add(new PortDeviceID(Nums.Undefined_Any, group as DeviceIDValue, Communication.Undefined_Any, Nums.Undefined_Any, Nums.Undefined_Any, MyBool.Undefined_Any, new List<CompatibleDriver>()));
                    else if (group is DeviceID)
                        ports.Add(new PortDeviceID(Nums.Undefined_Any, new DeviceIDValue(group as DeviceID, Communication.Undefined_Any, SI_DriverCode.Undefined_Any, MyBool.Undefined_Any, "", "", "", "", "", new List<string>()), Communication.Undefined_Any, Nums.Undefined_Any, Nums.Undefined_Any, MyBool.Undefined_Any, new List<CompatibleDriver>()));
                }
            }
            finally
            {
                if (searcher != null)
                    searcher.Dispose();

                node.Dispose();
            }

            return ports;
        }

        public static List<IDeviceID_Group> GetDeviceGroups(string devices)
        {
            return GetDeviceGroups(devices, Nums.Undefined_Any);
        }

        /// <summary>
        /// Parses the string into one XmlDocument, and malformed XML throws XmlException from
        /// LoadXml. The document node itself is passed on, so its top-level children are tried
        /// first.
        /// </summary>
        public static List<IDeviceID_Group> GetDeviceGroups(string devices, Nums defaultValue)
        {
            if (String.IsNullOrEmpty(devices))
                return new List<IDeviceID_Group>();

            XmlDocument doc = new XmlDocument();
            // With no resolver set, loading does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            doc.LoadXml(devices);

            return GetDeviceGroups(doc, new List<DeviceIDSet>(), defaultValue);
        }

        public static List<IDeviceID_Group> GetDeviceGroups(XmlNode devices)
        {
            return GetDeviceGroups(devices, new List<DeviceIDSet>(), Nums.Undefined_Any);
        }

        public static List<IDeviceID_Group> GetDeviceGroups(XmlNode devices, List<DeviceIDSet> deviceSets)
        {
            return GetDeviceGroups(devices, deviceSets, Nums.Undefined_Any);
        }

        /// <summary>
        /// Tries each child of devices as a device entry; if none match, it tries the grandchildren
        /// instead, exactly one level down. For a document whose root element wraps three device
        /// entries, the first pass sees only the root and matches nothing, and the second pass
        /// returns the three. Deeper entries are never found.
        /// </summary>
        public static List<IDeviceID_Group> GetDeviceGroups(XmlNode devices, List<DeviceIDSet> deviceSets, Nums defaultValue)
        {
            List<IDeviceID_Group> text = new List<IDeviceID_Group>();

            if (!devices.HasChildNodes)
                return text;

            foreach (XmlNode node in devices.ChildNodes)
            {
                // The same deviceSets list is handed to every DeviceIDSet.Create call in both
                // passes.
                GetDeviceGroups(node, text, deviceSets, defaultValue);
            }

            //still need to handle cases where the document identifier is not there yet
            if (text.Count == 0)
            {
                //probably a document node.. or "devices" node
                foreach (XmlNode node in devices.ChildNodes)
                {
                    // Childless nodes, such as an XML declaration or a text node, are skipped in
                    // the second pass.
                    if (!node.HasChildNodes)
                        continue;

                    foreach (XmlNode secondlevel in node.ChildNodes)
                    {
                        GetDeviceGroups(secondlevel, text, deviceSets, defaultValue);
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// Classifies one XML node by trying each type's NodeTypeMatches in a fixed order and adds
        /// at most one group; the first type that matches wins. Nodes that match no type, and
        /// DisplacePortText entries that fail to parse, add nothing.
        /// </summary>
        static void GetDeviceGroups(XmlNode node, List<IDeviceID_Group> list, List<DeviceIDSet> deviceSets, Nums defaultValue)
        {
            IDeviceID_Group set = null;
            if (DeviceIDSet.NodeTypeMatches(node))
                set = DeviceIDSet.Create(node, deviceSets, defaultValue);
            else if (DeviceIDRange.NodeTypeMatches(node))
                set = DeviceIDRange.Create(node, defaultValue);
            else if (PortDeviceID.NodeTypeMatches(node))
                set = PortDeviceID.Create(node, defaultValue);
            else if (DeviceIDValue.NodeTypeMatches(node))
                set = DeviceIDValue.Create(node, defaultValue);
            else if (DeviceID.NodeTypeMatches(node))
                set = DeviceID.Create(node, defaultValue);
            else if (DisplacePortText.NodeTypeMatches(node))
            {
                DisplacePortText displace = DisplacePortText.Create(node);
                // From a DisplacePortText only the primary action's replacement port is kept; its
                // displacements are discarded.
                if (displace != null)
                    set = displace.PrimaryAction.ReplacementPort;
            }

            if (set != null)
                list.Add(set);
        }

        /// <summary>
        /// Parses one DisplacePortText from an XML string. Null or empty input, or a document
        /// without children, gives null. A positive nHostSchemaInstance supplies a NodeInfo to
        /// Create; otherwise Create gets null. Exceptions from Create become null, but malformed
        /// XML still throws from LoadXml, which sits outside the try.
        /// </summary>
        public static DisplacePortText GetDisplacePortText(string displacePortText, int nHostSchemaInstance)
        {
            if (String.IsNullOrEmpty(displacePortText))
                return null;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(displacePortText);

            if (!doc.HasChildNodes)
                return null;

            NodeInfo node = null;
            if (nHostSchemaInstance > 0)
                node = new NodeInfo(nHostSchemaInstance, null);
            
            try
            {
                // The last top-level node is parsed, so an XML declaration or a comment before the
                // root element is passed over.
                DisplacePortText text = DisplacePortText.Create(doc.ChildNodes[doc.ChildNodes.Count - 1], node);
                return text;
            }
            catch 
            {
                return null;
            }
            finally
            {
                if (node != null)
                    node.Dispose();
            }
        }

        #endregion
    }
    #endregion

}
