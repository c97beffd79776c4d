/*
 * Turns a DeviceSettings XML element into the device groups it lists, parsed eagerly, and its
 * AddPeripheral rules, parsed on demand. The constructor keeps the node and the shared
 * existingSets list. Later, FillAddPeripherals uses them on the first read of AddPeripherals and
 * passes this instance into each rule it creates. HandlesLogicForDevice reports whether any
 * eagerly parsed group includes a device.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace PortDeviceValidation
{
    [ComVisible(false)]
    public class DeviceSettings
    {
        /// <summary>
        /// Children that are neither DeviceIDSet nor DeviceIDRange nodes, or whose Create returns
        /// null, are dropped without logging.
        /// </summary>
        ReadOnlyCollection<IDeviceID_Group> m_Devices;
        ReadOnlyCollection<AddPeripheralSet> m_AddPeripherals;

        public ReadOnlyCollection<IDeviceID_Group> Devices
        {
            get
            {
                return m_Devices;
            }
        }
        /// <summary>
        /// lazy loaded, on first 'get' of this public value
        /// </summary>
        public ReadOnlyCollection<AddPeripheralSet> AddPeripherals
        {
            get
            {
                // The first read parses; later reads return the same collection.
                FillAddPeripherals();
                return m_AddPeripherals;
            }
        }
        #region for lazy loading
        XmlNode m_Node;
        List<DeviceIDSet> m_ExistingSets;

        private DeviceSettings(XmlNode node, List<DeviceIDSet> existingSets)
        {
            m_Node = node;
            m_ExistingSets = existingSets;

            // Null marks the rules as not yet loaded for FillAddPeripherals.
            m_AddPeripherals = null;

            List<IDeviceID_Group> devices = new List<IDeviceID_Group>();

            foreach (XmlNode child in node.ChildNodes)
            {
                IDeviceID_Group device = null;
                if (DeviceIDSet.NodeTypeMatches(child))
                {
                    device = DeviceIDSet.Create(child, existingSets);
                }
                else if (DeviceIDRange.NodeTypeMatches(child))
                {
                    device = DeviceIDRange.Create(child);
                }


                if (device != null)
                {
                    devices.Add(device);
                }
            }

            m_Devices = new ReadOnlyCollection<IDeviceID_Group>(devices);
        }
        #endregion
        /// <summary>
        /// Returns null both for a node with another name and for a constructor exception.
        /// </summary>
        public static DeviceSettings Create(XmlNode node, List<DeviceIDSet> existingSets)
        {
            if (!NodeTypeMatches(node))
            {
                return null;
            }

            try
            {
                return new DeviceSettings(node, existingSets);
            }
            catch { }
            return null;
        }
        public static bool NodeTypeMatches(XmlNode node)
        {
            return (node.Name == "DeviceSettings");
        }

        private void FillAddPeripherals()
        {
            // Concurrent first reads wait on this lock and then see the filled field, so the
            // children are parsed once. An empty result is still a non-null collection, so it is
            // not rebuilt either.
            lock (this)
            {
                if (m_AddPeripherals != null)
                {
                    return;
                }

                List<AddPeripheralSet> addPeripherals = new List<AddPeripheralSet>();
                foreach (XmlNode child in m_Node)
                {
                    AddPeripheralSet addPeripheral = null;
                    if (AddPeripheralSet.NodeTypeMatches(child))
                    {
                        addPeripheral = AddPeripheralSet.Create(child, m_ExistingSets, this);
                    }

                    if (addPeripheral != null)
                    {
                        addPeripherals.Add(addPeripheral);
                    }
                }

                m_AddPeripherals = new ReadOnlyCollection<AddPeripheralSet>(addPeripherals);
            }
        }//FillAddPeripherals

        /// <summary>
        /// will search all valid IdentitySets to see if any 'include' the device
        /// </summary>
        public bool HandlesLogicForDevice(DeviceIDValue device)
        {
            // A null device returns false; the first group that includes the device decides.
            if (device == null)
            {
                return false;
            }

            foreach (IDeviceID_Group group in Devices)
            {
                if (group.Includes(device))
                {
                    return true;
                }
            }
            return false;
        }
    }//end class DeviceSettings
}
