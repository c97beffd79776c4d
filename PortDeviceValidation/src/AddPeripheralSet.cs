/*
 * Turns one AddPeripheral XML element into a rule. The rule names the device identity sets it
 * applies to, an optional limit on how many such devices may be present, the ports it covers and
 * their fill order, and the sets that must already be satisfied. The private constructor walks the
 * element's children once and freezes what it collects into read-only collections; Create wraps it
 * and turns any exception into null. The query methods each take a NodeInfo snapshot of the ports.
 * All of them decide whether a port's device belongs to this rule through HandlesLogicForDevice,
 * which consults only the Devices sets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;


namespace PortDeviceValidation
{
    [ComVisible(false)]
    public class AddPeripheralSet
    {
        DeviceSettings m_DeviceSettings;

        /// <summary>
        /// Stays -1 when no MaxAdds child is present; CurrentlyBelowMaxAdds treats zero or any
        /// negative value as no limit.
        /// </summary>
        int m_MaxAdds;
        /// <summary>
        /// Ascending with no repeats, as built by GetLocationRestrictions; empty means
        /// PortIsWithinPortRestrictions accepts every port, and the fill-order methods then have
        /// nothing to walk.
        /// </summary>
        ReadOnlyCollection<int> m_PortRestrictions;
        ReadOnlyCollection<DeviceIDSet> m_Devices;
        /// <summary>
        /// Each set must not report FALSE against the present devices for RequiredDevices_Met to
        /// pass.
        /// </summary>
        ReadOnlyCollection<DeviceIDSet> m_Requires;

        /// <summary>
        /// Undefined unless a ForcePortFillOrder child is parsed; Undefined turns off both the
        /// fill-order check and the replacement search.
        /// </summary>
        PortFillOrderTypes m_PortFillOrder;

        public int MaxAdds
        {
            get
            {
                return m_MaxAdds;
            }
        }
        public ReadOnlyCollection<int> PortRestrictions
        {
            get
            {
                return m_PortRestrictions;
            }
        }
        public ReadOnlyCollection<DeviceIDSet> Devices
        {
            get
            {
                return m_Devices;
            }
        }
        public ReadOnlyCollection<DeviceIDSet> Requires
        {
            get
            {
                return m_Requires;
            }
        }
        public PortFillOrderTypes PortFillOrder
        {
            get
            {
                return m_PortFillOrder;
            }
        }

        #region for lazy loading
        /// <summary>
        /// Only MaxAdds, LocationRestriction, IdentitySet and Requires children are read; any other
        /// name is ignored. A null deviceSettings is logged but not rejected. Exceptions from
        /// parsing, such as an unknown fill-order name, escape to Create, which then returns null.
        /// </summary>
        private AddPeripheralSet(XmlNode node, List<DeviceIDSet> existingSets, DeviceSettings deviceSettings)
        {
            if (deviceSettings == null)
            {
                Logging.WriteLogEvent("no device settings passed in", LogEventPriority.high,
                                      LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
            }
            m_DeviceSettings = deviceSettings;
            m_MaxAdds = -1;

            //these default to 'none'
            List<int> portRestrictions = new List<int>();
            List<DeviceIDSet> devices = new List<DeviceIDSet>();
            List<DeviceIDSet> requires = new List<DeviceIDSet>();
            PortFillOrderTypes fillOrder = PortFillOrderTypes.Undefined;

            foreach (XmlNode child in node.ChildNodes)
            {
                switch (child.Name)
                {
                    case "MaxAdds":
                        {
                            Nums val = Nums.GetInteger(child.InnerText);
                            // A repeated MaxAdds child overwrites the earlier value, so the last
                            // one wins.
                            m_MaxAdds = (int)val;
                        }
                        break;
                    case "LocationRestriction":
                        {
                            // Both outputs are replaced on every LocationRestriction child, so
                            // only the last such child's ports and fill order survive.
                            GetLocationRestrictions(child, out portRestrictions, out fillOrder);
                        }
                        break;
                    case "IdentitySet":
                        {
                            // IdentitySet and Requires children append to their lists, so several
                            // of each accumulate in document order.
                            AddDeviceSet(child, devices, existingSets);
                        }
                        break;
                    case "Requires":
                        {
                            AddDeviceSet(child, requires, existingSets);
                        }
                        break;
                }
            }//foreach(child)

            m_PortRestrictions = new ReadOnlyCollection<int>(portRestrictions);

            m_Devices = new ReadOnlyCollection<DeviceIDSet>(new List<DeviceIDSet>(devices));
            m_Requires = new ReadOnlyCollection<DeviceIDSet>(new List<DeviceIDSet>(requires));
            m_PortFillOrder = fillOrder;
        }

        /// <summary>
        /// If DeviceIDSet does not accept the node, or its Create returns null, the entry is logged
        /// and skipped instead of aborting the whole rule.
        /// </summary>
        private void AddDeviceSet(XmlNode child, List<DeviceIDSet> devices, List<DeviceIDSet> existingSets)
        {
            DeviceIDSet currentSet = null;
            if (DeviceIDSet.NodeTypeMatches(child))
            {
                currentSet = DeviceIDSet.Create(child, existingSets);
            }

            if (currentSet != null)
            {
                devices.Add(currentSet);
            }
            else
            {
                Logging.WriteLogEvent("Unalbe to add DeviceSetID: " + child.InnerText, LogEventPriority.high,
                                      LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
            }
        }

        /// <summary>
        /// Expands each Port child's start..end range, end included, into single port numbers,
        /// skipping ones already listed, then sorts so the fill-order methods can walk ports by
        /// index in order. Example: ranges 3-5 and 1-3 give 1,2,3,4,5. ForcePortFillOrder text is
        /// matched to PortFillOrderTypes ignoring case, and a later one replaces an earlier one.
        /// </summary>
        private void GetLocationRestrictions(XmlNode child,
                                            out List<int> portRestrictions,
                                            out PortFillOrderTypes fillOrder)
        {
            portRestrictions = new List<int>();
            fillOrder = PortFillOrderTypes.Undefined;

            foreach (XmlNode grandChild in child.ChildNodes)
            {
                switch (grandChild.Name)
                {
                    case "Port":
                        {
                            Nums start, end;
                            DeviceIDRange.GetIntegerRange(grandChild, out start, out end);

                            int port;

                            // A range whose start is greater than its end adds no ports.
                            for (port = start.Number; port <= end.Number; port++)
                            {
                                if (!portRestrictions.Contains(port))
                                {
                                    portRestrictions.Add(port);
                                }
                            }
                        }
                        break;

                    case "ForcePortFillOrder":
                        {
                            fillOrder = (PortFillOrderTypes)Enum.Parse(typeof(PortFillOrderTypes), grandChild.InnerText, true);
                        }
                        break;
                }
            }
            portRestrictions.Sort();
        }
        #endregion

        /// <summary>
        /// Returns null both for a node with another name and for a constructor exception, so
        /// callers cannot tell the two apart.
        /// </summary>
        public static AddPeripheralSet Create(XmlNode node, List<DeviceIDSet> existingSets, DeviceSettings deviceSettings)
        {
            if (!NodeTypeMatches(node))
            {
                return null;
            }

            try
            {
                return new AddPeripheralSet(node, existingSets, deviceSettings);
            }
            catch { }
            return null;
        }
        public static bool NodeTypeMatches(XmlNode node)
        {
            return (node.Name == "AddPeripheral");
        }

        /// <summary>
        /// Counts occupied ports whose device this rule handles and stops as soon as the count
        /// reaches the limit. Example: MaxAdds 2 with three matching occupied ports reaches 2 at
        /// the second, breaks and returns false; with one match it returns true. A port whose
        /// DeviceValue is null also counts, because HandlesLogicForDevice returns true for null.
        /// </summary>
        public bool CurrentlyBelowMaxAdds(NodeInfo AllDevices)
        {
            //0 or '-1' 'don't' restrict
            if (MaxAdds <= 0)
            {
                return true;
            }

            int countOfMe = 0;
            foreach (PortDeviceID obj in AllDevices.Ports)
            {
                // Any result other than TRUE, not just FALSE, makes the port count as empty here.
                if (AllDevices.PortHasDevice((int)obj.Port) != MyBool.TRUE)
                {
                    continue;
                }

                if (HandlesLogicForDevice(obj.DeviceValue))
                {
                    ++countOfMe;
                }
                if (countOfMe >= MaxAdds)
                {
                    break;
                }
            }
            return (countOfMe < MaxAdds);
        }
        /// <summary>
        /// PortRestrictions are simply all ports that allow adding AddPeripherals...
        /// ...not specific to a specific AddPeripheral, just a list of ports added to 
        /// a specific port fill order type
        /// </summary>
        public bool PortIsWithinPortRestrictions(int port)
        {
            // A negative port number passes, as does every port when no restriction was parsed.
            return ((PortRestrictions.Count == 0) || (port < 0) || PortRestrictions.Contains(port));
        }
        /// <summary>
        /// determines if each required device is present
        /// </summary>
        public bool RequiredDevices_Met(NodeInfo AllDevices)
        {
            // Collects the DeviceID of each occupied port and fails on the first required set that
            // answers FALSE. Any other Includes answer counts as met, and with no Requires sets
            // the result is true.
            List<DeviceID> currentDeviceList = new List<DeviceID>();
            foreach (PortDeviceID obj in AllDevices.Ports)
            {
                if (AllDevices.PortHasDevice((int)obj.Port) == MyBool.TRUE)
                {
                    currentDeviceList.Add(obj.DeviceValue.Device);
                }
            }
            foreach (DeviceIDSet reqSet in Requires)
            {
                if (reqSet.Includes(currentDeviceList) == MyBool.FALSE)
                {
                    return false;
                }
            }//foreach(reqSet)
            return true;
        }//bool RequiredDevices_Met

        /// <summary>
        /// puts the 'old requested' device in the new location dictated by the FillOrder rules
        /// </summary>
        public bool GetReplacementsForFillOrder(NodeInfo AllDevices, out List<ReplacemetPortInfo> replaceResult)
        {
            // Returns true on every path, so callers learn about moves only from the contents of
            // replaceResult, which starts empty on each call.
            replaceResult = new List<ReplacemetPortInfo>();

            if (PortFillOrder == PortFillOrderTypes.Undefined)
            {
                return true;
            }

            int offs;
            // Queue of ports waiting for a device; it is shared across the per-port calls so
            // earlier empty ports are filled first.
            LinkedList<PortDeviceID> portsNeedingDevice = new LinkedList<PortDeviceID>();

            // Forward walks the sorted restrictions lowest first. Every other defined value walks
            // highest first; a value other than Backward is logged there but still handled as
            // Backward.
            if (PortFillOrder == PortFillOrderTypes.Forward)
            {
                for (offs = 0; offs < PortRestrictions.Count; offs++)
                {
                    GetReplacementsForFillOrderAtPort(AllDevices, PortRestrictions[offs], portsNeedingDevice, replaceResult);
                }//for(offs)
            }
            else
            {
                if (PortFillOrder != PortFillOrderTypes.Backward)
                {
                    Logging.WriteLogEvent("logic error - should only have 'Backward' here", LogEventPriority.high,
                                          LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                }

                for (offs = PortRestrictions.Count - 1; offs >= 0; offs--)
                {
                    GetReplacementsForFillOrderAtPort(AllDevices, PortRestrictions[offs], portsNeedingDevice, replaceResult);
                }//for(offs)
            }
            return true;
        }//bool GetReplacementsForFillOrder
        /// <summary>
        /// Example: Forward over ports 1,2,3, where 1 and 2 are empty and 3 holds handled device D.
        /// Ports 1 and 2 are queued; at port 3 a move of D to port 1 is recorded using port 1's
        /// host settings, port 1 leaves the queue, and port 3's old entry joins it as a future
        /// target.
        /// </summary>
        private void GetReplacementsForFillOrderAtPort(NodeInfo AllDevices, int index_port, LinkedList<PortDeviceID> portsNeedingDevice, List<ReplacemetPortInfo> replaceResult)
        {
            // A restricted port missing from AllDevices.Ports is neither a target nor a source.
            if (!AllDevices.Ports.Contains(index_port))
            {
                //empty, and not 'PortRestricted'... so, no need to fill it. Once filled, no need to keep track of it
                return;
            }

            // Only an explicit FALSE makes a port a target; any other answer falls through and may
            // become a source.
            if (AllDevices.PortHasDevice(index_port) == MyBool.FALSE)
            {
                //don't have anything for this port, so it is where we should replace our 'replacement port'
                portsNeedingDevice.AddLast(AllDevices.Ports[index_port]);
                return;
            }

            // A port holding a device this rule does not handle is left in place and not queued,
            // so handled devices can move past it.
            if (portsNeedingDevice.Count != 0 && HandlesLogicForDevice(AllDevices.Ports[index_port].DeviceValue))
            {
                PortDeviceID oldDevice = AllDevices.Ports[index_port];

                //we found a port we can use in the 'portsNeedingDevice' slot. Now, we want to swap them
                replaceResult.Add(new ReplacemetPortInfo(oldDevice,
                                                         new PortDeviceID(portsNeedingDevice.First.Value.Port,
                                                                  oldDevice.DeviceValue,
                                                                  portsNeedingDevice.First.Value.HostCommunication,
                                                                  portsNeedingDevice.First.Value.HostVendorCode,
                                                                  portsNeedingDevice.First.Value.HostLanguage,
                                                                  portsNeedingDevice.First.Value.SupportsCompatibleDrivers,
                                                                  portsNeedingDevice.First.Value.HostCompatibleDrivers)));

                //'fill' the first space, and hold on to the one we 'freed'
                portsNeedingDevice.RemoveFirst();
                portsNeedingDevice.AddLast(oldDevice);
            }
        }//GetReplacementsForFillOrderAtPort

        /// <summary>
        /// Walks the ports in the same order as GetReplacementsForFillOrder. Once an empty port has
        /// been seen, any later port holding a handled device breaks the order. Example: Forward
        /// over 1,2,3 with 1 occupied, 2 empty and 3 handled returns false. Unhandled devices are
        /// ignored and do not reset the flag.
        /// </summary>
        public bool DevicesInProperFillOrder(NodeInfo AllDevices)
        {
            if (PortFillOrder == PortFillOrderTypes.Undefined)
            {
                return true;
            }

            if (PortFillOrder == PortFillOrderTypes.Forward)
            {
                bool notExpectMore = false;
                for (int offs = 0; offs < PortRestrictions.Count; ++offs)
                {
                    if (!AllDevices.Ports.Contains(PortRestrictions[offs]))
                    {
                        continue;
                    }

                    if (AllDevices.PortHasDevice(PortRestrictions[offs]) == MyBool.FALSE)
                    {
                        notExpectMore = true;
                        continue;
                    }

                    if (notExpectMore && HandlesLogicForDevice(AllDevices.Ports[PortRestrictions[offs]].DeviceValue))
                    {
                        return false;
                    }
                }//for(offs)
            }
            else
            {
                if (PortFillOrder != PortFillOrderTypes.Backward)
                {
                    Logging.WriteLogEvent("logic error - should only have 'Backward' here", LogEventPriority.high,
                                          LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                }

                bool notExpectMore = false;
                for (int offs = PortRestrictions.Count - 1; offs >= 0; --offs)
                {
                    if (!AllDevices.Ports.Contains(PortRestrictions[offs]))
                    {
                        continue;
                    }

                    if (AllDevices.PortHasDevice(PortRestrictions[offs]) == MyBool.FALSE)
                    {
                        notExpectMore = true;
                        continue;
                    }

                    if (notExpectMore && HandlesLogicForDevice(AllDevices.Ports[PortRestrictions[offs]].DeviceValue))
                    {
                        return false;
                    }
                }//for(offs)
            }//if/else fill order

            return true;
        }

        //DATA ACCESS
        #region HandlesLogicForDevice and GetDeviceSetsForDevice
        /// <summary>
        /// - If device is null, returns 'true'
        /// - will search all 'devices' in this AddPeripheralSet to see if it matches any of them.
        /// -> If the 'AddPeripheralSet' doesn't care at all about a particular device...
        /// ... 'HandlesLogicForDevice' will always return 'false' for that device - this AddPeripheralSet 
        /// does not, in fact, handle the device at all.
        /// </summary>
        public bool HandlesLogicForDevice(DeviceIDValue device)
        {
            // Null counts as handled here, whereas the DeviceSettings and OverrideInfo versions
            // return false for null.
            if (device == null)
            {
                return true;
            }

            // Stops at the first match, because only whether any set matches is needed.
            return (GetDeviceSetsForDevice(device, true).Count > 0);
        }
        /// <summary>
        /// -> will search all 'devices' in this AddPeripheralSet to see if it matches any of them.
        /// -> If the 'AddPeripheralSet' doesn't care at all about a particular device...
        /// ... 'GetDeviceSetsForDevice' will always return '0' count for that device - this AddPeripheralSet 
        /// does not, in fact, handle the device at all.
        /// </summary>
        public List<DeviceIDSet> GetDeviceSetsForDevice(DeviceIDValue device)
        {
            return GetDeviceSetsForDevice(device, false);
        }
        /// <summary>
        /// Collects matching sets in Devices order; a null device yields an empty list.
        /// </summary>
        private List<DeviceIDSet> GetDeviceSetsForDevice(DeviceIDValue device, bool bStopAfterFirst)
        {
            List<DeviceIDSet> result = new List<DeviceIDSet>();
            if (device == null)
            {
                return result;
            }

            foreach (DeviceIDSet set in Devices)
            {
                if (set.Includes(device))
                {
                    result.Add(set);
                    if (bStopAfterFirst)
                    {
                        break;
                    }
                }
            }//foreach(Devices)

            return result;
        }//GetDeviceSetsForDevice
        #endregion
    }//end class AddPeripheralSet
}
