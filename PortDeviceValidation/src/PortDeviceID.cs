/*
 * Models one port of a device host as a port number, an optional device value and host traits
 * (communication, vendor code, language, driver support and its compatible-driver list). A
 * PortDeviceID is built in one of three ways: directly, by layering an override over a base, or by
 * parsing a PortDeviceIdentity XML element through Create. Each constructor ends by calling
 * SetupDriverInfo, which looks for the host driver matching the device's driver code and derives
 * the extra slots, the quantity limit and every port the device occupies. The Includes and
 * PortCanHoldDevice checks return a three-way MyBool, and ToXml writes the object back to XML.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections;

namespace PortDeviceValidation
{
    /// <summary>
    /// The debugger shows "port: description", with the description left empty when there is no
    /// device value.
    /// </summary>
    [DebuggerDisplay("{debugDisplay}")]
    [ComVisible(false)]
    public class PortDeviceID : IDeviceID_Group
    {
        Nums m_Port;
        DeviceIDValue m_DeviceValue;

        Communication m_HostCommunication;
        Nums m_HostVendorCode;
        Nums m_HostLanguage;
        ReadOnlyCollection<CompatibleDriver> m_HostCompatibleDrivers;
        /// <summary>
        /// When this is FALSE, the constructors replace any given driver list with an empty one, so
        /// no driver can match in SetupDriverInfo.
        /// </summary>
        MyBool m_SupportsCompatibleDrivers;

        /// <summary>
        /// Copied from the matching compatible driver; its sign sets whether the extra ports lie
        /// above or below Port.
        /// </summary>
        int m_AdditionalSlots;
        /// <summary>
        /// Holds Port first (when it is non-negative), then each additional port in order moving
        /// away from it.
        /// </summary>
        ReadOnlyCollection<int> m_AllPortsUsed;

        /// <summary>
        /// Set when a device value was filled in from an override or from XML rather than coming
        /// with the base port.
        /// </summary>
        bool m_IsFake;

        string debugDisplay { get { return Port.ToString() + ": " + (DeviceValue == null ? "" : DeviceValue.Description); } }

        public Nums Port {
            [DebuggerStepThrough()]
            get { return m_Port; }
        }
        public DeviceIDValue DeviceValue {
            [DebuggerStepThrough()]
            get { return m_DeviceValue; }
        }

        public Communication HostCommunication {
            [DebuggerStepThrough()]
            get { return m_HostCommunication; }
        }

        public Nums HostVendorCode {
            [DebuggerStepThrough()]
            get { return m_HostVendorCode; }
        }

        public Nums HostLanguage {
            [DebuggerStepThrough()]
            get { return m_HostLanguage; }
        }

        public ReadOnlyCollection<CompatibleDriver> HostCompatibleDrivers {
            [DebuggerStepThrough()]
            get { return m_HostCompatibleDrivers; }
        }

        public MyBool SupportsCompatibleDrivers {
            [DebuggerStepThrough()]
            get { return m_SupportsCompatibleDrivers; }
        }

        public int AdditionalSlots {
            [DebuggerStepThrough()]
            get { return m_AdditionalSlots; }
        }

        public ReadOnlyCollection<int> AllPortsUsed {
            [DebuggerStepThrough()]
            get { return m_AllPortsUsed; }
        }

        /// <summary>
        /// Stays 1 unless SetupDriverInfo finds a compatible driver whose code matches the device's
        /// driver code.
        /// </summary>
        public int QuantityLimit {
            [DebuggerStepThrough()]
            get { return m_QuantityLimit; }
        }

        public bool IsFake {
            [DebuggerStepThrough()]
            get { return m_IsFake; }
        }

        /// <summary>
        /// Same as the full constructor with isFake false.
        /// </summary>
        public PortDeviceID(
            Nums port,
            DeviceIDValue deviceValue,
            Communication hostCommunication,
            Nums hostVendorCode,
            Nums hostLanguage,
            MyBool supportsCompatibleDrivers,
            ICollection<CompatibleDriver> hostCompatibleDrivers)
            : this(port, deviceValue, hostCommunication, hostVendorCode, hostLanguage, supportsCompatibleDrivers, hostCompatibleDrivers, false) { }

        /// <summary>
        /// Creates a overwritten PortDevice
        /// </summary>
        /// <param name="portDevice"></param>
        /// <param name="overrideInfo"></param>
        public PortDeviceID(PortDeviceID portDevice, PortDeviceID overrideInfo)
        {
            // Reset here because SetupDriverInfo only assigns it when a matching driver is found.
            m_QuantityLimit = 1;
            //Set the base
            m_Port = portDevice.Port;
            m_DeviceValue = portDevice.DeviceValue;
            m_HostCommunication = portDevice.HostCommunication;
            m_HostVendorCode = portDevice.HostVendorCode;
            m_HostLanguage = portDevice.HostLanguage;
            m_SupportsCompatibleDrivers = portDevice.SupportsCompatibleDrivers;
            m_HostCompatibleDrivers = portDevice.HostCompatibleDrivers;
            m_IsFake = portDevice.IsFake;

            //Now overwrite existing values from the overwrite info.
            if(DeviceValue == null && overrideInfo.DeviceValue != null)
            {
                // A base with no device value takes the override's and becomes fake; if both have
                // one they are merged through DeviceIDValue's two-argument constructor; if the
                // override has none the base value stays.
                m_DeviceValue = overrideInfo.DeviceValue;
                m_IsFake = true;
            }
            else
                if(DeviceValue != null && overrideInfo.DeviceValue != null)
                m_DeviceValue = new DeviceIDValue(DeviceValue, overrideInfo.DeviceValue);

            // Nums.Unspecified_DoNotOverride marks a field the override leaves alone; Port is
            // never overridden.
            if (overrideInfo.HostCommunication != Nums.Unspecified_DoNotOverride)
                m_HostCommunication = overrideInfo.HostCommunication;

            if (overrideInfo.HostVendorCode != Nums.Unspecified_DoNotOverride)
                m_HostVendorCode = overrideInfo.HostVendorCode;

            if (overrideInfo.HostLanguage != Nums.Unspecified_DoNotOverride)
                m_HostLanguage = overrideInfo.HostLanguage;

            if (overrideInfo.SupportsCompatibleDrivers != Nums.Unspecified_DoNotOverride)
                m_SupportsCompatibleDrivers = overrideInfo.SupportsCompatibleDrivers;

            // A non-null override list replaces the base list as a whole; the two lists are not
            // combined.
            if (overrideInfo.HostCompatibleDrivers != null)
                m_HostCompatibleDrivers = overrideInfo.HostCompatibleDrivers;
            
            // Must run last so slots, limit and ports reflect the merged device value and driver
            // list.
            SetupDriverInfo();
        }
        /// <summary>
        /// Upper bound taken from the matching driver; defaults to 1.
        /// </summary>
        int m_QuantityLimit;

        public PortDeviceID(
            Nums port,
            DeviceIDValue deviceValue,
            Communication hostCommunication,
            Nums hostVendorCode,
            Nums hostLanguage,
            MyBool supportsCompatibleDrivers,
            ICollection<CompatibleDriver> hostCompatibleDrivers,
            bool isFake)
        {
            m_QuantityLimit = 1;
            m_Port = port;
            m_DeviceValue = deviceValue;

            m_HostCommunication = hostCommunication;
            m_HostVendorCode = hostVendorCode;
            m_HostLanguage = hostLanguage;
            m_SupportsCompatibleDrivers = supportsCompatibleDrivers;

            // FALSE support turns a given list into an empty one, while a null list stays null,
            // which Includes then treats as unknown.
            if (SupportsCompatibleDrivers == MyBool.FALSE && hostCompatibleDrivers != null)
                hostCompatibleDrivers = new List<CompatibleDriver>();

            if (hostCompatibleDrivers != null)
            {
                // The items are copied into a new List so that later changes to the caller's
                // collection do not show through the read-only wrapper.
                List<CompatibleDriver> list = new List<CompatibleDriver>(hostCompatibleDrivers);
                m_HostCompatibleDrivers = new ReadOnlyCollection<CompatibleDriver>(list);
            }
            else
                m_HostCompatibleDrivers = null;

            m_IsFake = isFake;
            SetupDriverInfo();
        }

        /// <summary>
        /// Rebuilds AllPortsUsed and, if a driver matches, AdditionalSlots and QuantityLimit; it
        /// needs Port, DeviceValue and HostCompatibleDrivers to be final first.
        /// </summary>
        void SetupDriverInfo()
        {
            List<int> portsUsed = new List<int>();
            // A negative port adds nothing, so AllPortsUsed can end up empty.
            if (Port >= 0)
                portsUsed.Add(Port);

            if (DeviceValue != null && HostCompatibleDrivers != null)
            {
                foreach (CompatibleDriver driver in HostCompatibleDrivers)
                {
                    // The first driver whose code equals the device's driver code wins; the break
                    // stops any later match from overriding it.
                    if (driver.SI_DriverCode == DeviceValue.SI_DriverCode)
                    {
                        m_AdditionalSlots = driver.AdditionalSlots;
                        m_QuantityLimit = driver.QuantityLimit;
                        if (Port >= 0)
                        {
                            // signDir is one step past the slot count, which gives the loop its
                            // end. Port 3 with 2 slots gives signDir 3, adding 4 and 5. With -2
                            // slots it gives -3, adding 2 and 1. With 0 slots it gives 1, and the
                            // loop adds nothing.
                            int signDir = m_AdditionalSlots;
                            if (signDir < 0)
                                signDir--;
                            else
                                signDir++;

                            for (int allPortsUsed = Port + Math.Sign(signDir); allPortsUsed != Port + signDir; allPortsUsed += Math.Sign(signDir))
                            {
                                portsUsed.Add(allPortsUsed);
                            }
                        }

                        break;
                    }
                }
            }
            // Stored as read-only so callers cannot change the derived list.
            m_AllPortsUsed = new ReadOnlyCollection<int>(portsUsed);
        }

        /// <summary>
        /// Parses a PortDeviceIdentity element, then lets appliedForNode's entry for the same port
        /// supply the device value and host traits.
        /// </summary>
        PortDeviceID(XmlNode node, NodeInfo appliedForNode, bool overwriteDeviceValue, Nums defaultValue)
        {
            m_QuantityLimit = 1;
            // The device value comes from the whole node; it may be replaced below.
            m_DeviceValue = DeviceIDValue.Create(node, defaultValue);

            // Every field starts as defaultValue, and the casts carry its number into the
            // Communication and MyBool types, so absent elements keep that default.
            m_Port = defaultValue;
            m_HostCommunication = (Communication)defaultValue.Number;
            m_HostVendorCode = defaultValue;
            m_HostLanguage = defaultValue;
            m_SupportsCompatibleDrivers = (MyBool)defaultValue.Number;
            m_HostCompatibleDrivers = null;

            m_IsFake = false;

            bool deviceNodeFound = false;
            // Unknown element names are ignored; when a name repeats, the last occurrence wins.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                switch (childNode.Name)
                {
                    case "Port":
                        this.m_Port = Nums.GetInteger(childNode.InnerText);
                        break;
                    case "Host_Communication":
                        this.m_HostCommunication = Communication.GetAllCommunication(childNode);
                        break;
                    case "Host_VendorID":
                        this.m_HostVendorCode = Nums.GetInteger(childNode.InnerText);
                        break;
                    case "Host_Language":
                        this.m_HostLanguage = Nums.GetInteger(childNode.InnerText);
                        break;
                    case "Host_SupportsCompatibleDrivers":
                        this.m_SupportsCompatibleDrivers = MyBool.GetBool(childNode.InnerText);
                        break;
                    case "Host_CompatibleDrivers":
                        m_HostCompatibleDrivers = GetCompatibleDriverList(childNode);
                        break;
                    case "IsFake":
                        // Any integer other than 0 means fake; a non-numeric value throws, and
                        // Create turns that into a null result.
                        this.m_IsFake = int.Parse(childNode.InnerText, CultureInfo.InvariantCulture) != 0;
                        break;
                }

                // Only records that a device-range child exists; the device value is resolved
                // after the loop.
                if (DeviceIDRange.NodeTypeMatches(childNode))
                    deviceNodeFound = true;
            }

            // Checked after the loop so the result does not depend on whether the support flag
            // comes before or after the driver list in the XML.
            if (SupportsCompatibleDrivers == MyBool.FALSE && m_HostCompatibleDrivers != null)
                m_HostCompatibleDrivers = new ReadOnlyCollection<CompatibleDriver>(new List<CompatibleDriver>());

            if (deviceNodeFound)
            {
                // -1 is passed when there is no applied node to take a host schema instance from.
                int hostInstance = -1;
                if (appliedForNode != null)
                    hostInstance = appliedForNode.HostSchemaInstance;

                // Only the first result is used; an empty result leaves the value parsed from the
                // node.
                List<PortDeviceID> possibleTextWithExactType = Validation.GetDevicePortText(node, hostInstance);
                if (possibleTextWithExactType.Count > 0)
                    m_DeviceValue = possibleTextWithExactType[0].DeviceValue;
            }

            // Needs the parsed Port to find the matching entry; taking the applied node's device
            // value also clears the fake flag.
            if (overwriteDeviceValue && appliedForNode != null && appliedForNode.Ports.Contains(Port) && appliedForNode.Ports[Port].DeviceValue != null)
            {
                m_DeviceValue = appliedForNode.Ports[Port].DeviceValue;
                m_IsFake = false;
            }

            // Host traits come from the applied port whenever one exists, whatever
            // overwriteDeviceValue says.
            if (appliedForNode != null && appliedForNode.Ports.Contains(Port))
            {
                PortDeviceID appliedPortDevice = appliedForNode.Ports[Port];
                m_HostCommunication = appliedPortDevice.HostCommunication;
                m_HostVendorCode = appliedPortDevice.HostVendorCode;
                m_HostLanguage = appliedPortDevice.HostLanguage;
                m_SupportsCompatibleDrivers = appliedPortDevice.SupportsCompatibleDrivers;
                m_HostCompatibleDrivers = appliedPortDevice.HostCompatibleDrivers;
            }

            SetupDriverInfo();
        }

        /// <summary>
        /// Builds one CompatibleDriver per child element, without filtering by element name.
        /// </summary>
        ReadOnlyCollection<CompatibleDriver> GetCompatibleDriverList(XmlNode node)
        {
            List<CompatibleDriver> list = new List<CompatibleDriver>();
            foreach (XmlNode childNode in node.ChildNodes)
                list.Add(CompatibleDriver.Create(childNode));

            return new ReadOnlyCollection<CompatibleDriver>(list);
        }

        /// <summary>
        /// Uses no applied node, no overwrite and Nums.Undefined_Any as the default.
        /// </summary>
        public static PortDeviceID Create(XmlNode node)
        {
            return Create(node, null, false, Nums.Undefined_Any);
        }
        public static PortDeviceID Create(XmlNode node, Nums defaultValue)
        {
            return Create(node, null, false, defaultValue);
        }

        public static PortDeviceID Create(XmlNode node, NodeInfo appliedForNode, bool overwriteDeviceValue)
        {
            return Create(node, appliedForNode, overwriteDeviceValue, Nums.Undefined_Any);
        }
        public static PortDeviceID Create(XmlNode node, NodeInfo appliedForNode, bool overwriteDeviceValue, Nums defaultValue)
        {
            // A node with no inner content yields null, not an object full of defaults.
            if (String.IsNullOrEmpty(node.InnerXml))
                return null;

            // Any exception during parsing yields null, so callers must handle a null result.
            try {
                return new PortDeviceID(node, appliedForNode, overwriteDeviceValue, defaultValue);
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Matches on the element name only, which is the same name ToXml writes.
        /// </summary>
        public static bool NodeTypeMatches(XmlNode node)
        {
            string s = node.Name;
            return s == "PortDeviceIdentity";
        }

        /// <summary>
        /// Tells whether portDevice falls inside this port's description by combining each field's
        /// IncludedIn result with the tri-state AND, so any FALSE makes the result FALSE and any
        /// MAYBE keeps it at most MAYBE.
        /// </summary>
        public MyBool Includes(PortDeviceID portDevice)
        {
            MyBool includes = portDevice.Port.IncludedIn(Port);
            
            includes &= portDevice.HostCommunication.IncludedIn(HostCommunication);
            includes &= portDevice.HostVendorCode.IncludedIn(HostVendorCode);
            includes &= portDevice.HostLanguage.IncludedIn(HostLanguage);
            // A candidate without a device value places no limit on the result.
            includes &= (portDevice.DeviceValue == null) || Includes(portDevice.DeviceValue);

            MyBool intermediate = includes;

            // The driver check applies only when this object has a driver list.
            if (HostCompatibleDrivers != null)
            {
                // An unknown driver list on the candidate cannot be confirmed, so the result is
                // capped at MAYBE.
                if (portDevice.HostCompatibleDrivers == null)
                    intermediate &= MyBool.MAYBE;
                else
                    foreach (CompatibleDriver driver in portDevice.HostCompatibleDrivers)
                    {
                        // Each candidate driver must be included in at least one host driver; the
                        // OR across host drivers stops as soon as TRUE is reached.
                        MyBool overlapsDriver = MyBool.FALSE;
                        foreach (CompatibleDriver hostDriver in HostCompatibleDrivers)
                        {
                            overlapsDriver |= driver.IncludedIn(hostDriver);
                            if (overlapsDriver == MyBool.TRUE)
                                break;
                        }

                        intermediate &= overlapsDriver;
                        // Once the result is FALSE, the remaining drivers cannot change it.
                        if (intermediate == MyBool.FALSE)
                            break;
                    }
            }
            return intermediate;
        }

        /// <summary>
        /// Without a device value on this port, only whether the port can hold the device is
        /// tested; otherwise the device match comes first and the port check is added only when
        /// that match is not FALSE.
        /// </summary>
        public MyBool Includes(DeviceIDValue deviceValue)
        {
            if (DeviceValue == null)
                return PortCanHoldDevice(deviceValue);
            else
            {
                MyBool devIncludes = DeviceValue.Includes(deviceValue);
                if (devIncludes != MyBool.FALSE)
                    devIncludes = devIncludes & PortCanHoldDevice(deviceValue);
                return devIncludes;
            }
        }

        /// <summary>
        /// Same logic as the DeviceIDValue overload, applied to a bare DeviceID.
        /// </summary>
        public MyBool Includes(DeviceID device)
        {
            if (DeviceValue == null)
                return PortCanHoldDevice(device);
            else
            {
                MyBool devIncludes = DeviceValue.Includes(device);
                if (devIncludes != MyBool.FALSE)
                    devIncludes = devIncludes & PortCanHoldDevice(device);
                return devIncludes;
            }
        }

        /// <summary>
        /// A null value gives MAYBE. Otherwise the vendor code, the communication and the driver
        /// code are each checked against the host in turn.
        /// </summary>
        public MyBool PortCanHoldDevice(DeviceIDValue deviceValue)
        {
            if (deviceValue == null)
                return MyBool.MAYBE;

            MyBool intermediate = PortCanHoldDevice(deviceValue.Device);

            MyBool finalInclude = intermediate;

            // The device's communication must be included in the host's.
            finalInclude &= deviceValue.Communication.IncludedIn(HostCommunication);

            if (finalInclude != MyBool.FALSE)
            {
                // A host that does not support compatible drivers accepts any driver code;
                // otherwise the device's driver code must be included in the host list.
                MyBool compatibleDrivers =
                    SupportsCompatibleDrivers == MyBool.FALSE
                    || deviceValue.SI_DriverCode.IncludedIn(HostCompatibleDrivers);
                finalInclude &= compatibleDrivers;
            }

            intermediate &= finalInclude;
            return intermediate;
        }

        /// <summary>
        /// Only the vendor code is compared against the host's; a null device gives MAYBE.
        /// </summary>
        public MyBool PortCanHoldDevice(DeviceID device)
        {
            if (device == null)
                return MyBool.MAYBE;

            return device.VendorCode.IncludedIn(HostVendorCode);
        }

        /// <summary>
        /// Writes a PortDeviceIdentity element, which NodeTypeMatches and Create accept back.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("PortDeviceIdentity");
            WriteInnerXml(writer);
            writer.WriteEndElement();
        }

        public void WriteInnerXml(XmlWriter writer)
        {
            WriteInnerXml(writer, true);
        }

        /// <summary>
        /// WriteHostInfo false writes only the port, device and fake data, leaving out the host
        /// traits.
        /// </summary>
        public void WriteInnerXml(XmlWriter writer, bool WriteHostInfo)
        {
            // The wildcard and do-not-check values are left out, so reading back falls to the
            // default.
            if (Port != Nums.Undefined_Any && Port != Nums.DoNotCheck_None)
                writer.WriteElementString("Port", Port.ToString());

            // Every derived extra port is written as AdditionalPort; the XML constructor does not
            // read these back but recomputes them through SetupDriverInfo.
            foreach (int additionalPort in AllPortsUsed)
            {
                if (additionalPort != Port)
                    writer.WriteElementString("AdditionalPort", additionalPort.ToString(CultureInfo.InvariantCulture));
            }

            if (WriteHostInfo)
            {
                if (HostCommunication != Nums.Undefined_Any && HostCommunication != Nums.DoNotCheck_None)
                    writer.WriteElementString("Host_Communication", HostCommunication.ToString());

                if (HostVendorCode != Nums.Undefined_Any && HostVendorCode != Nums.DoNotCheck_None)
                    writer.WriteElementString("Host_VendorID", HostVendorCode.ToString());

                if (HostLanguage != Nums.Undefined_Any && HostLanguage != Nums.DoNotCheck_None)
                    writer.WriteElementString("Host_Language", HostLanguage.ToString());

                if (SupportsCompatibleDrivers != Nums.Undefined_Any && SupportsCompatibleDrivers != Nums.DoNotCheck_None)
                    writer.WriteElementString("Host_SupportsCompatibleDrivers", SupportsCompatibleDrivers.ToString());

                // An empty driver list is not written, so it reads back as null rather than empty.
                if (HostCompatibleDrivers != null && HostCompatibleDrivers.Count > 0)
                {
                    writer.WriteStartElement("Host_CompatibleDrivers");
                    foreach (CompatibleDriver driver in HostCompatibleDrivers)
                        driver.ToXml(writer);
                    writer.WriteEndElement();
                }
            }

            // The element is written only when the device is fake, always with the value 1.
            if (IsFake)
                writer.WriteElementString("IsFake", 1.ToString(CultureInfo.InvariantCulture));

            // The device value's elements go last, inside the same element.
            if (DeviceValue != null)
                DeviceValue.WriteInnerXml(writer);
        }
    }
}
