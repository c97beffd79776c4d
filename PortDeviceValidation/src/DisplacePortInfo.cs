/*
 * Models port map changes and converts them to and from XML. A ReplacemetPortInfo pairs an
 * optional original port with an optional replacement port and derives its change type from which
 * of the two is present. DisplacePortText holds one primary change plus further MovePort changes;
 * it is built either from values or from XML (a DisplacedPort element or a bare PortDeviceID
 * element) and is written back with ToXml. AllDisplacePortText and AllReplacementPortInfo carry
 * candidate alternatives, from which NodeInfo picks one combination to make a DisplacePortText.
 * AllPortsOfPortDevice.TryCreate checks whether a device fits at a target port and collects the
 * devices already on the ports it would use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Xml;

namespace PortDeviceValidation
{
    /// <summary>
    /// Fixed after construction: both fields are set only in the constructors and are exposed
    /// through get-only properties.
    /// </summary>
    public class DisplacePortText
    {
        ReplacemetPortInfo m_PrimaryAction;
        ReadOnlyCollection<ReplacemetPortInfo> m_ReplacementInfo;

        public ReplacemetPortInfo PrimaryAction
        {
            get { return m_PrimaryAction; }
        }

        public ReadOnlyCollection<ReplacemetPortInfo> ReplacementInfo
        {
            get { return m_ReplacementInfo; }
        }

        public DisplacePortText(ReplacemetPortInfo primaryAction, ICollection<ReplacemetPortInfo> replacementInfo)
        {
            m_PrimaryAction = primaryAction;
            // The caller's collection is copied into a new list before it is wrapped, so later
            // changes to that collection don't reach ReplacementInfo. A null collection makes the
            // List constructor throw.
            List<ReplacemetPortInfo> theInfo = new List<ReplacemetPortInfo>(replacementInfo);
            m_ReplacementInfo = new ReadOnlyCollection<ReplacemetPortInfo>(theInfo);
        }

        private DisplacePortText(XmlNode node, NodeInfo appliedForNode, ReplacementTypes defaultType,
            Nums defaultValue)
        {
            // Defaults are set first so that every early return below leaves a primary action
            // (both ports null, type Nothing) and an empty list rather than null fields.
            m_PrimaryAction = new ReplacemetPortInfo(null, null);
            m_ReplacementInfo = new ReadOnlyCollection<ReplacemetPortInfo>(new List<ReplacemetPortInfo>());
            // A bare PortDeviceID element describes a single port, so it becomes the primary
            // action alone, with no MovePort entries. Whether it becomes the original or the
            // replacement port depends on defaultType.
            if (PortDeviceID.NodeTypeMatches(node))  //if is a PortDeviceID node
            {
                {
                    switch (defaultType)
                    {
                        // The port is parsed with true and stored as the original port, so
                        // FillReplacementType works the type out to Delete (2).
                        case ReplacementTypes.Delete:
                            {
                                // Delete type 
                                m_PrimaryAction = new ReplacemetPortInfo(
                                    PortDeviceID.Create(node, appliedForNode, true, defaultValue), null);
                                return;
                            }
                    }
                }

                {
                    // Any type other than Delete or Add reaches default and is logged as a
                    // high-priority debug assert with a stack trace. This includes Nothing, which
                    // the public Create overloads pass when no type is given. Construction carries
                    // on after logging.
                    switch (defaultType)
                    {
                        case ReplacementTypes.Add:
                            {
                            }
                            break;
                        default:
                            {
                                Logging.WriteLogEvent("type requested that cannot be met with given info.",
                                    LogEventPriority.high,
                                    LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                            }
                            break;
                    }
                }


                // Only the replacement port is set, so the derived type is Add (1). For example,
                // defaultType Move on a PortDeviceID node is logged and still ends up here as an
                // Add.
                m_PrimaryAction = new ReplacemetPortInfo(null,
                    PortDeviceID.Create(node, appliedForNode, false, defaultValue));
                return;
            }

            // Otherwise the node is treated as a DisplacedPort container, and its children are
            // read in document order.
            List<ReplacemetPortInfo> theInfo = new List<ReplacemetPortInfo>();
            foreach (XmlNode child in node.ChildNodes)
            {
                // This name is compared case-insensitively, unlike the MovePort check. If several
                // PrimaryAction children exist, the last one wins.
                if (String.Compare(child.Name, "PrimaryAction", true) == 0)
                {
                    m_PrimaryAction = ReplacemetPortInfo.Create(child, appliedForNode);
                }
                else if (ReplacemetPortInfo.NodeTypeMatches(child))
                {
                    // Entries whose construction failed come back as null and are dropped, so one
                    // bad MovePort child doesn't fail the whole text. Children with any other name
                    // are ignored.
                    ReplacemetPortInfo newInfo = ReplacemetPortInfo.Create(child, appliedForNode);
                    if (newInfo != null)
                        theInfo.Add(newInfo);
                }
            } //foreach

            m_ReplacementInfo = new ReadOnlyCollection<ReplacemetPortInfo>(theInfo);
        }


        /// <summary>
        /// Writes the shape the XML constructor reads: a DisplacedPort element holding a
        /// PrimaryAction element with OriginalPort and ReplacementPort children, followed by one
        /// MovePort element for each replacement entry in list order.
        /// </summary>
        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("DisplacedPort");
            {
                writer.WriteStartElement("PrimaryAction");
                {
                    PrimaryAction.WriteInnerXml(writer);
                }
                writer.WriteEndElement();

                if (ReplacementInfo != null && ReplacementInfo.Count > 0)
                {
                    foreach (ReplacemetPortInfo info in ReplacementInfo)
                    {
                        info.ToXml(writer);
                    }
                }
            }
            writer.WriteEndElement();
        }


        /// <summary>
        /// Matches the element name exactly and case-sensitively, unlike the PrimaryAction check in
        /// the constructor.
        /// </summary>
        public static bool NodeTypeMatches(XmlNode node)
        {
            return (node.Name == "DisplacedPort");
        }

        public static DisplacePortText Create(XmlNode node)
        {
            return Create(node, null, ReplacementTypes.Nothing, Nums.Undefined_Any);
        }

        public static DisplacePortText Create(XmlNode node, Nums defaultValue)
        {
            return Create(node, null, ReplacementTypes.Nothing, defaultValue);
        }

        /// <summary>
        /// No XML is parsed here; choosing the combination is left entirely to
        /// NodeInfo.FindGoodReplacementCombo.
        /// </summary>
        public static DisplacePortText Create(AllDisplacePortText allInfo, NodeInfo nodeInfo)
        {
            return nodeInfo.FindGoodReplacementCombo(allInfo);
        }

        public static DisplacePortText Create(XmlNode node, NodeInfo AppliedForNode)
        {
            return Create(node, AppliedForNode, ReplacementTypes.Nothing, Nums.Undefined_Any);
        }

        /// <summary>
        /// Default Circumstances:
        /// node is PortDeviceID node
        /// type is ReplacementTypes.delete
        /// value is OriginalPort
        /// </summary>
        public static DisplacePortText Create(XmlNode node, ReplacementTypes defaultType)
        {
            return Create(node, null, defaultType, Nums.Undefined_Any);
        }

        /// <summary>
        /// Default Circumstances:
        /// node is PortDeviceID node
        /// type is ReplacementTypes.delete
        /// value is OriginalPort
        /// </summary>
        public static DisplacePortText Create(
            XmlNode node,
            NodeInfo AppliedForNode,
            ReplacementTypes defaultType,
            Nums defaultValue)
        {
            // Any exception thrown while parsing is swallowed and reported as a null result, so
            // callers must check for null.
            try
            {
                return new DisplacePortText(node, AppliedForNode, defaultType, defaultValue);
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// One change to the port map. Its type is derived in each constructor from which ports are
    /// present and is never set on its own.
    /// </summary>
    public class ReplacemetPortInfo
    {
        PortDeviceID m_OriginalPort;
        PortDeviceID m_ReplacementPort;
        ReplacementTypes m_ReplacementType;


        public PortDeviceID OriginalPort
        {
            get { return m_OriginalPort; }
        }

        public PortDeviceID ReplacementPort
        {
            get { return m_ReplacementPort; }
        }

        /// <summary>
        /// current info supplies what type of change will be done to the Port Map
        /// </summary>
        public ReplacementTypes ReplacementType
        {
            get { return m_ReplacementType; }
        }

        internal ReplacemetPortInfo(PortDeviceID originalPort, PortDeviceID replacementPort)
        {
            m_OriginalPort = originalPort;
            m_ReplacementPort = replacementPort;
            FillReplacementType();
        }

        /// <summary>
        /// Encodes presence as bits: an original port adds 2 and a replacement port adds 1. So
        /// neither gives Nothing (0), replacement only gives Add (1), original only gives Delete
        /// (2), and both give Move (3). This relies on ReplacementTypes keeping those numeric
        /// values.
        /// </summary>
        private void FillReplacementType()
        {
            int theType = 0;
            if (m_OriginalPort != null)
                theType = theType + 2;
            if (m_ReplacementPort != null)
                theType = theType + 1;

            m_ReplacementType = (ReplacementTypes) theType;
        }

        /// <summary>
        /// Only children named exactly OriginalPort or ReplacementPort are read. A repeated name
        /// overwrites the earlier one, and a missing one leaves that port null, which changes the
        /// derived type.
        /// </summary>
        private ReplacemetPortInfo(XmlNode node, NodeInfo appliedForNode)
        {
            PortDeviceID originalPort = null;
            PortDeviceID replacementPort = null;

            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name == "OriginalPort")
                {
                    // The flag passed to PortDeviceID.Create is true for the original port and
                    // false for the replacement, matching what DisplacePortText passes for its
                    // Delete and Add cases.
                    originalPort = PortDeviceID.Create(child, appliedForNode, true);
                }
                else if (child.Name == "ReplacementPort")
                {
                    replacementPort = PortDeviceID.Create(child, appliedForNode, false);
                }
            }

            m_OriginalPort = originalPort;
            m_ReplacementPort = replacementPort;
            FillReplacementType();
        }


        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("MovePort");
            {
                WriteInnerXml(writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Both elements are always written and are left empty when the port is null, so the output
        /// always contains both. Each port writes its own content with the false argument.
        /// </summary>
        internal void WriteInnerXml(XmlWriter writer)
        {
            writer.WriteStartElement("OriginalPort");
            {
                if (OriginalPort != null)
                {
                    OriginalPort.WriteInnerXml(writer, false);
                }
            }
            writer.WriteEndElement();

            writer.WriteStartElement("ReplacementPort");
            {
                if (ReplacementPort != null)
                {
                    ReplacementPort.WriteInnerXml(writer, false);
                }
            }
            writer.WriteEndElement();
        }

        public static ReplacemetPortInfo Create(XmlNode node)
        {
            return Create(node, null);
        }

        /// <summary>
        /// Returns null instead of throwing when the node can't be parsed.
        /// </summary>
        public static ReplacemetPortInfo Create(XmlNode node, NodeInfo appliedForNode)
        {
            try
            {
                return new ReplacemetPortInfo(node, appliedForNode);
            }
            catch
            {
                return null;
            }
        }

        public static bool NodeTypeMatches(XmlNode node)
        {
            return (node.Name == "MovePort");
        }
    }

    /// <summary>
    /// Counterpart of DisplacePortText that keeps, for each original port, a list of replacement
    /// ports instead of one chosen move. DisplacePortText.Create hands it to NodeInfo to pick from.
    /// </summary>
    public class AllDisplacePortText
    {
        ReplacemetPortInfo m_PrimaryAction;
        ReadOnlyCollection<AllReplacementPortInfo> m_AllReplacementInfo;

        public ReplacemetPortInfo PrimaryAction
        {
            get { return m_PrimaryAction; }
        }

        public ReadOnlyCollection<AllReplacementPortInfo> AllReplacementInfo
        {
            get { return m_AllReplacementInfo; }
        }

        public AllDisplacePortText(ReplacemetPortInfo primaryAction,
            ICollection<AllReplacementPortInfo> allReplacementInfo)
        {
            m_PrimaryAction = primaryAction;
            // As in DisplacePortText, the collection is copied, so this object doesn't change if
            // the caller's collection does.
            List<AllReplacementPortInfo> theInfo = new List<AllReplacementPortInfo>(allReplacementInfo);
            m_AllReplacementInfo = new ReadOnlyCollection<AllReplacementPortInfo>(theInfo);
        }
    }

    public class AllReplacementPortInfo
    {
        PortDeviceID m_OriginalPort;
        ReadOnlyCollection<PortDeviceID> m_ReplacementPorts;

        /// <summary>
        /// Port that will otherwise be used but is not allowed.
        /// </summary>
        public PortDeviceID OriginalPort
        {
            get { return m_OriginalPort; }
        }

        /// <summary>
        /// Ports that can be used as an alternative which are legal
        /// </summary>
        public ReadOnlyCollection<PortDeviceID> ReplacementPorts
        {
            get { return m_ReplacementPorts; }
        }


        /// <summary>
        /// Internal, so only code in this assembly builds these. The ports are copied into a new
        /// read-only list.
        /// </summary>
        internal AllReplacementPortInfo(PortDeviceID originalPort, ICollection<PortDeviceID> allReplacementPorts)
        {
            m_OriginalPort = originalPort;
            List<PortDeviceID> theInfo = new List<PortDeviceID>(allReplacementPorts);
            m_ReplacementPorts = new ReadOnlyCollection<PortDeviceID>(theInfo);
        }
    }

    /// <summary>
    /// Result of TryCreate: the device as placed on the target port, plus the devices already on
    /// ports it would occupy. The constructor is private, so TryCreate is the only way to get one.
    /// </summary>
    public class AllPortsOfPortDevice
    {
        private PortDeviceID m_PortDevice;
        private ReadOnlyCollection<PortDeviceID> m_InterferingDevices;


        public PortDeviceID PortDevice
        {
            get { return m_PortDevice; }
        }

        public ReadOnlyCollection<PortDeviceID> InterferingDevices
        {
            get { return m_InterferingDevices; }
        }

        private AllPortsOfPortDevice(PortDeviceID portDevice, List<PortDeviceID> interferingDevices)
        {
            m_PortDevice = portDevice;
            m_InterferingDevices = new ReadOnlyCollection<PortDeviceID>(interferingDevices);
        }

        /// <param name="targetPort">Port of device to be evaluated</param>
        /// <param name="AllDevices">All the devices in the current port configuration</param>
        /// <param name="deviceToEvaluate">the device which will be put into the target port</param>
        /// <param name="includeUsedPorts">should the list of interfering devices include any device that is present</param>
        /// <param name="portsOfDevice">test which AllPortsOfPortDevice device will be creqted if the test succedes</param>
        /// <returns>
        /// true if all the ports are in range of the AllDevices object and if
        /// includeUsedPorts is set to true or all the ports are empty when includeUsedPorts is set to false
        /// </returns>
        static public bool TryCreate(int targetPort
            , NodeInfo AllDevices
            , DeviceIDValue deviceToEvaluate
            , bool includeUsedPorts
            , out AllPortsOfPortDevice portsOfDevice)
        {
            // Set first so that every false return leaves portsOfDevice null.
            portsOfDevice = null;
            if (!AllDevices.Ports.Contains(targetPort))
            {
                return false;
            }
            List<PortDeviceID> theInterferingDevices = new List<PortDeviceID>();
            // The host settings are copied from the target port's entry, so AllPortsUsed reflects
            // the device as it would sit on that port. The port number is cast straight to Nums.
            PortDeviceID thePortDevice = new PortDeviceID(
                (Nums) targetPort
                , deviceToEvaluate
                , AllDevices.Ports[targetPort].HostCommunication
                , AllDevices.Ports[targetPort].HostVendorCode
                , AllDevices.Ports[targetPort].HostLanguage
                , AllDevices.Ports[targetPort].SupportsCompatibleDrivers
                , AllDevices.Ports[targetPort].HostCompatibleDrivers
                );
            // Every port the device spans must exist and, unless includeUsedPorts is set, must be
            // empty. For example, if AllPortsUsed yields 3 and 4 and only port 4 holds a device,
            // the method returns false when includeUsedPorts is false. When it is true, the method
            // returns true with port 4's device as the only interfering entry.
            foreach (int candidatePort in thePortDevice.AllPortsUsed)
            {
                //some of the ports used by this port device don't exist
                if (!AllDevices.Ports.Contains(candidatePort))
                {
                    return false;
                }
                PortDeviceID possibleConflicting;
                MyBool hasDevice = AllDevices.PortHasDevice(candidatePort,out possibleConflicting);
                // Anything other than MyBool.FALSE counts as populated.
                if (hasDevice != MyBool.FALSE)
                {
                    // Port is populated, so fail if we shouldn't consider interfering device
                    if (!includeUsedPorts)
                    {
                        return false;
                    }

                    theInterferingDevices.Add(possibleConflicting);
                } //if ported has device                
            } //foreach portUsed by thePortDevice

            portsOfDevice = new AllPortsOfPortDevice(thePortDevice, theInterferingDevices);
            return true;
        }
    }
}
