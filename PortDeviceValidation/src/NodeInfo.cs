/*
 * Works out whether a device can be added to, moved between or removed from the ports of one host
 * device, and then carries out the chosen change in the device schema database. Port contents are
 * read lazily from the shared COM schema manager into a sorted port list, with port 0 always the
 * host. Each check works on a copy of that list: it builds a private NodeInfo from the edited
 * ports, asks the new node whether the arrangement is valid, and disposes it. The results are
 * lists of primary actions and displaced-device replacements. PerformDisplace applies them in two
 * passes: first it removes or deletes devices, then it re-adds them. Every instance counts toward
 * a shared reference count that decides when the COM object is released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Interop.TorbeRel;

using System.Globalization;

namespace PortDeviceValidation
{
    /// <summary>
    /// Do NOT change to Struct - we don't want inherited equals()
    /// </summary>
    [ComVisible(false)]
    public class NodeInfo : IDisposable
    {
        #region Private member variables
        /// <summary>
        /// One schema manager COM object is shared by every NodeInfo, including the short-lived
        /// hypothetical nodes built during checks. It is created on first use and released when the
        /// last instance is disposed.
        /// </summary>
        private static IObreVanSchemaManager m_SchemaManagerInternal = null;
        /// <summary>
        /// Counts the live instances. Every constructor increments it and Dispose decrements it
        /// once, so the COM object is released only when no node still needs it.
        /// </summary>
        private static int m_NodesUsingSchemaManager = 0;
        /// <summary>
        /// Lazily creates the COM object. If creation fails, the field is left null and the
        /// exception is rethrown, so a later access tries again instead of using a half-built
        /// object.
        /// </summary>
        private static IObreVanSchemaManager m_SchemaManager
        {
            get
            {
                if (null == m_SchemaManagerInternal)
                {
                    try
                    {
                        m_SchemaManagerInternal = new ObreVanSchemaManagerClass();
                    }
                    catch (Exception ex)
                    {
                        m_SchemaManagerInternal = null;
                        throw ex;
                    }
                }
                return m_SchemaManagerInternal;
            }
        }
        /// <summary>
        /// Static and shared by all nodes. It supplies the add peripheral sets and the per-device
        /// overrides that GetPortInfo and GetDeviceInfo apply to everything read from the database.
        /// </summary>
        private static CustomDeviceInfo m_CustomDeviceInfo = new CustomDeviceInfo();

        /// <summary>
        /// Changed only by PerformDisplace, and only when a displacement replaces or creates the
        /// host. Values of zero or less mean there is no host schema.
        /// </summary>
        private int m_HostSchemaInstance = -1;
        /// <summary>
        /// Maps port number to port contents, with port 0 as the host. It stays null until
        /// FillPorts runs, and PerformDisplace sets it back to null afterwards so the next read
        /// reloads the changed tree.
        /// </summary>
        private SortedList<int, PortDeviceID> m_Ports = null;
        private PortsCollection m_PortsCollection = null;
        /// <summary>
        /// Holds the device at port 0 at the moment the ports were loaded or handed in. It is not
        /// updated when port entries are replaced later.
        /// </summary>
        private DeviceIDValue m_PreviousHostDevice = null;

        private bool m_bDisposed = false;

        // this is a cache used in various method - much faster once it gets setup
        //  GetPortSchemaList() checks this, and acts apporpriately
        private SortedList<int, int> m_PortSchemas = null;
        #endregion

        #region Public Info Properties

        /// <summary>
        /// Device Schema Instance for the host device for the current node
        /// </summary>
        public int HostSchemaInstance
        {
            get
            {
                return m_HostSchemaInstance;
            }
        }

        /// <summary>
        /// Collection of all ports and the devices tied to them
        /// </summary>
        public PortsCollection Ports
        {
            get
            {
                // The first access loads the ports from the database. This is why methods touch
                // Ports before copying m_Ports directly.
                FillPorts();

                return m_PortsCollection;
            }
        }

        /// <summary>
        /// Pulls the CustomDeviceInfo we've read out of the datbase
        /// </summary>
        public static CustomDeviceInfo CustomDeviceInfo
        {
            get
            {
                return m_CustomDeviceInfo;
            }
        }

        /// <summary>
        /// pulls the device attached to the host, from when the host was first pulled from the table
        /// NOTE: This means that any Set call on the Ports (by index) will change the PreviousHostDevice
        /// </summary>
        public DeviceIDValue PreviousHostDevice
        {
            get
            {
                // Loading the ports is what fills this value, so the getter has to trigger the
                // load first.
                FillPorts();

                return m_PreviousHostDevice;
            }
        }

        #endregion Public Info Properties

        #region Constructors/Destructors ----------------

        /// <summary>
        /// constructor telling it the host device
        /// Largely used by interacive app
        /// </summary>
        public NodeInfo(int nHostSchemaInstance, List<OverrideInfo> overrideInfo)
        {
            // Counted first: the finalizer gives the count back for every instance, also for one
            // whose constructor throws.
            Interlocked.Increment(ref m_NodesUsingSchemaManager);

            // Unless overrides are supplied, no database read happens here; the ports load lazily
            // on first use.
            m_HostSchemaInstance = nHostSchemaInstance;

            if (overrideInfo != null && overrideInfo.Count > 0)
            {
                // Forces FillPorts so that m_Ports exists before overrides are applied to its
                // entries.
                _ = Ports;
                int nPortIndex;

                foreach (OverrideInfo info in overrideInfo)
                {
                    // The SortedList indexer takes a port number, so the loop visits each position
                    // through its key; port numbers can have gaps.
                    for (nPortIndex = 0; nPortIndex < m_Ports.Count; nPortIndex++ )
                    {
                        int nPort = m_Ports.Keys[nPortIndex];
                        if (info.HandlesLogicForDevice(m_Ports[nPort]))
                        {
                            // Every matching override is applied in turn. When several overrides
                            // handle the same device, each later one wraps the result of the
                            // earlier one.
                            m_Ports[nPort] = new PortDeviceID(m_Ports[nPort], info.Override_Info);
                        }
                    }
                }
            } // end if we have override info at all
        }

        /// <summary>
        /// Constructor which takes a pre-computed set of ports
        /// and the Host Schema Instance
        /// </summary>
        private NodeInfo(SortedList<int, PortDeviceID> ports, int nHostSchemaInstance)
        {
            // Used for hypothetical nodes built from an edited copy of another node's ports;
            // nothing is read from the database. The list must contain port 0, or the indexer
            // throws KeyNotFoundException. These nodes share the static schema manager, so callers
            // dispose them.
            Interlocked.Increment(ref m_NodesUsingSchemaManager);
            m_Ports = ports;
            // Takes the previous host from port 0 of the supplied list. In an edited arrangement
            // that may already be the new host.
            m_PreviousHostDevice = m_Ports[0].DeviceValue;
            m_PortsCollection = new PortsCollection(m_Ports);

            m_HostSchemaInstance = nHostSchemaInstance;
        }

        /// <summary>
        /// As above, but this lets setting previous host device
        /// </summary>
        private NodeInfo(SortedList<int, PortDeviceID> ports, int nHostSchemaInstance, DeviceIDValue previousHost)
        {
            Interlocked.Increment(ref m_NodesUsingSchemaManager);
            m_Ports = ports;
            // Keeps the caller's host rather than the edited port 0. GetDeleteInfo uses this so
            // that the node still reports the host from before the deletion.
            m_PreviousHostDevice = previousHost;
            m_PortsCollection = new PortsCollection(m_Ports);

            m_HostSchemaInstance = nHostSchemaInstance;
        }

        /// <summary>
        /// Does nothing once loaded. Otherwise it reads the port-to-schema map, turns each schema
        /// into a PortDeviceID and requires a host device at port 0, throwing if there is none.
        /// </summary>
        private void FillPorts()
        {
            if (null != m_Ports)
            {
                return;
            }

            SortedList<int, int> portSchemas = GetPortSchemaList();

            m_Ports = new SortedList<int, PortDeviceID>();

            foreach (int port in portSchemas.Keys)
            {
                // we have already verified that GetAdapterPortList returns us host info
                int nSchema = GetPortSchema(port);
                // GetPortInfo returns null when any COM call fails, so an entry in this list can
                // be null.
                m_Ports.Add(port, GetPortInfo(nSchema, port));
            }

            m_PortsCollection = new PortsCollection(m_Ports);

            // A host schema of zero or less gives a null device for port 0 and ends up here. For
            // that reason the replacement methods test m_HostSchemaInstance before they touch
            // Ports.
            if (!m_Ports.ContainsKey(0) || m_Ports[0].DeviceValue == null)
            {
                Logging.WriteLogEvent("node is missing host device", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                throw new Exception();
            }

            // Always true at this point, because the check above threw otherwise.
            if (m_Ports[0].DeviceValue != null)
            {
                m_PreviousHostDevice = m_Ports[0].DeviceValue;
            }
        }
        #endregion


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// The m_bDisposed guard makes the decrement happen once per instance, whether it is
        /// reached from Dispose or from the finalizer. When the count reaches zero the COM object
        /// is released; a later access through m_SchemaManager creates a new one.
        /// </summary>
        protected virtual void Dispose(bool bDisposing)
        {
            if (m_bDisposed)
            {
                return;
            }

            int nRemaining = Interlocked.Decrement(ref m_NodesUsingSchemaManager);
            if (null != m_SchemaManagerInternal && nRemaining <= 0)
            {
                Marshal.ReleaseComObject(m_SchemaManagerInternal);
                m_SchemaManagerInternal = null;
            }

            m_bDisposed = true;
        }
        /// <summary>
        /// An instance that is never disposed still gives up its share of the count when the
        /// garbage collector finalizes it. That happens on the finalizer thread.
        /// </summary>
        ~NodeInfo()
        {
            Dispose(false);
        }
        #endregion

        #region Internal COM Interop methods

        /// <summary>
        /// Combines the device found at a port schema with attributes of the host for that port:
        /// vendor, language, bus and compatible-driver rules. The host values always come from
        /// m_HostSchemaInstance, not from nPortSchema. Any COM exception makes the whole entry
        /// null.
        /// </summary>
        internal PortDeviceID GetPortInfo(int nPortSchema, int nPort)
        {
            DeviceIDValue deviceValue = GetDeviceInfo(nPortSchema);

            int nRequiresCompatibleDrivers = Nums.Undefined_Any;
            List<CompatibleDriver> cdList = new List<CompatibleDriver>();

            Communication hostComms = (Communication)Nums.Undefined_Any;
            int nHostVendorCode = Nums.Undefined_Any;
            int nHostLanguage = Nums.Undefined_Any;

            try
            {
                m_SchemaManager.GetDeviceAttribute(m_HostSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_BRAND_CODE, out nHostVendorCode);
                m_SchemaManager.GetDeviceAttribute(m_HostSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_LANGUAGE_SELECTED, out nHostLanguage);
                hostComms = GetCommunication(m_HostSchemaInstance);

                m_SchemaManager.GetDeviceAttributeFlag(m_HostSchemaInstance, DBMgrDefines._DEVICE_FLAG_SUPPORTS_COMPATIBLE_DRIVERS_LIST, out nRequiresCompatibleDrivers);

                // Host can't require compat drivers -- bug in prioritization rules not to have this line
                if (nPort == 0)
                {
                    // This forces port 0 to report that compatible drivers are not required, so
                    // the host is never limited by a host-side driver list.
                    nRequiresCompatibleDrivers = 0;
                }

                if (0 != nRequiresCompatibleDrivers)
                {
                    string sCompatibleDrivers = "";
                    // The driver list is read for this specific port of the host, so different
                    // ports can allow different drivers.
                    m_SchemaManager.GetDeviceCompatibleDrivers(m_HostSchemaInstance, nPort, out sCompatibleDrivers);

                    //      comma-delimited string of SI_DriverCode,QuantityLimit,SpeedLimit, 
                    //          with multiple sets separated by commas
                    string[] stringArrayOfStrings = sCompatibleDrivers.Split(new char[] { ',' });
                    int nIndex;
                    int nDriverCode;
                    int nQuantityLimit;
                    int nSpeedLimit;
                    // The string is read in groups of three: driver code, quantity limit, speed
                    // limit. For example, "7,2,0,9,1,0" is read at indices 0 and 3 and gives two
                    // drivers. "7,2,0,9" gives only the first, because the bound of Length-2
                    // ignores an incomplete trailing group. An empty string splits into one
                    // element and adds nothing.
                    for (nIndex = 0; nIndex < stringArrayOfStrings.Length - 2; nIndex += 3)
                    {
                        if (Int32.TryParse(stringArrayOfStrings[nIndex], NumberStyles.Integer, CultureInfo.InvariantCulture, out nDriverCode) &&
                            Int32.TryParse(stringArrayOfStrings[nIndex + 1], NumberStyles.Integer, CultureInfo.InvariantCulture, out nQuantityLimit) &&
                            Int32.TryParse(stringArrayOfStrings[nIndex + 2], NumberStyles.Integer, CultureInfo.InvariantCulture, out nSpeedLimit))
                        {
                            cdList.Add(new CompatibleDriver((SI_DriverCode)nDriverCode, (Nums)nQuantityLimit, (Nums)nSpeedLimit));
                        }
                        else
                        {
                            // A group that fails to parse is logged and skipped, and parsing
                            // continues with the next group of three.
                            Logging.WriteLogEvent("Unable to parse driver list: " + stringArrayOfStrings[nIndex] + "," + stringArrayOfStrings[nIndex + 1] + "," + stringArrayOfStrings[nIndex + 2], LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                        }
                    } // end loop through the compat drivers string
                } // end if compat drivers are used

            } // end try
            catch
            {
                // Any COM failure while reading the host's attributes discards the whole port. The
                // caller then stores a null entry.
                return null;
            }

            // Turns the raw flag into MyBool: any nonzero value becomes TRUE.
            if (nRequiresCompatibleDrivers == 0)
            {
                nRequiresCompatibleDrivers = (int)MyBool.FALSE;
            }
            else
            {
                nRequiresCompatibleDrivers = (int)MyBool.TRUE;
            }


            PortDeviceID devicePortInfo = new PortDeviceID((Nums)nPort, deviceValue,
                hostComms, (Nums)nHostVendorCode, (Nums)nHostLanguage, (MyBool)nRequiresCompatibleDrivers, cdList);

            // Passed by ref so that the custom device info can replace the PortDeviceID with an
            // overridden one.
            m_CustomDeviceInfo.GetOverrideInfo(ref devicePortInfo);

            return devicePortInfo;
        }

        /// <summary>
        /// Reads the identity and descriptive attributes of one schema instance. A schema of zero
        /// or less means an empty port and gives null, which the rest of the code treats as no
        /// device.
        /// </summary>
        internal DeviceIDValue GetDeviceInfo(int nSchemaInstance)
        {
            if (nSchemaInstance <= 0)
            {
                return null;
            }

            int nVendor = Nums.Undefined_Any;
            int nLanguage = Nums.Undefined_Any;
            int nFamily = Nums.Undefined_Any;
            int nConfig = Nums.Undefined_Any;
            int nCustom = Nums.Undefined_Any;

            int nMajorRev = Nums.Undefined_Any;
            int nMinorRev = Nums.Undefined_Any;

            int nCustomMajorRev = Nums.Undefined_Any;
            int nCustomMinorRev = Nums.Undefined_Any;

            Communication communication = (Communication)Nums.Undefined_Any;
            SI_DriverCode driverCode = (SI_DriverCode)Nums.Undefined_Any;
            MyBool isPeripheral = (MyBool)Nums.Undefined_Any;

            string sFamilyText = "";
            string sConfigText = "";
            string sRatingText = "";
            string sCustomText = "";
            CategoryList<string> oCatList = new CategoryList<string>();


            try
            {
                // DPI attributes
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_BRAND_CODE, out nVendor);
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_LANGUAGE_SELECTED, out nLanguage);
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_FAMILY_CODE, out nFamily);
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_CONFIG_CODE, out nConfig);
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_FW_REVISION_MAJOR, out nMajorRev);
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_FW_REVISION_MINOR, out nMinorRev);
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_CUSTOMIZATION_CODE, out nCustom);

                // Other info used if not DPI - both packed into one attribute
                int nPackedData;
                // Two values are packed into this attribute: the low byte is the custom major
                // revision and the next byte the custom minor revision. For example, 0x1234 gives
                // major 0x34 and minor 0x12; bits above 15 are dropped.
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_CUSTOMIZATION_REVISION, out nPackedData);
                nCustomMajorRev = nPackedData & 0xFF;
                nCustomMinorRev = (nPackedData & 0xFF00) >> 8;

                // Communication
                communication = GetCommunication(nSchemaInstance);

                // Compatible Drivers
                int nDriverCode;
                m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_DRIVER_CODE, out nDriverCode);
                driverCode = (SI_DriverCode)nDriverCode;

                // is this device a peripheral?
                int nIsPeripheral;
                // The device counts as a peripheral when this flag is nonzero or when its family
                // code is one of the three values listed.
                m_SchemaManager.GetDeviceAttributeFlag(nSchemaInstance, DBMgrDefines._DEVICE_FLAG_DEVICE_IS_PERIPHERAL, out nIsPeripheral);
                if (nIsPeripheral != 0 ||
                    nFamily == 0 ||
                    nFamily == 255 ||
                    nFamily == 160)
                {
                    isPeripheral = MyBool.TRUE;
                }
                else
                {
                    isPeripheral = MyBool.FALSE;
                }

                // strings
                m_SchemaManager.GetDeviceTextAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_DEVICE_TEXT, out sFamilyText);
                m_SchemaManager.GetDeviceTextAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_CONFIG_TEXT, out sConfigText);

                // New field that the developed was asked to add
                m_SchemaManager.GetDeviceTextAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_RATING_TEXT, out sRatingText);

                m_SchemaManager.GetDeviceTextAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_CUSTOMIZATION_TEXT, out sCustomText);
            }
            catch
            {
                // A failure here looks the same as an empty port to callers, because both give
                // null.
                return null;
            }

            DeviceID deviceId = new DeviceID((Nums)nVendor, (Nums)nLanguage, (Nums)nFamily,
                (Nums)nConfig, (Nums)nMajorRev, (Nums)nMinorRev, (Nums)nCustom,
                (Nums)nCustomMajorRev, (Nums)nCustomMinorRev);

            // The fifth string and the category list are always empty for devices read from the
            // database.
            DeviceIDValue deviceValue = new DeviceIDValue(deviceId, communication,
                driverCode, isPeripheral,
                sFamilyText, sConfigText, sRatingText, sCustomText, "", oCatList);

            // Overrides are applied after the device is built, so they can change any of the
            // values read above.
            m_CustomDeviceInfo.GetOverrideInfo(ref deviceValue);

            return deviceValue;
        }

        /// <summary>
        /// Maps the bus attribute to the Communication type. Code 4 sets both the DPI and SCANport
        /// flags. An unknown code is logged and becomes Undefined_Any. COM exceptions are not
        /// caught here; they reach the caller's try/catch.
        /// </summary>
        private Communication GetCommunication(int nSchemaInstance)
        {
            Communication communication;
            int nCommType;

            m_SchemaManager.GetDeviceAttribute(nSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_DEVICE_OBJECT_TYPE_ID, out nCommType);

            switch (nCommType)
            {
                case GlobalDefines._OBJECTCLASS_DPI:
                    communication = Communication.DPI;
                    break;
                case GlobalDefines._OBJECTCLASS_SCANport:
                    communication = Communication.SCANport;
                    break;
                case GlobalDefines._OBJECTCLASS_SERIAL95:
                    communication = Communication.Serial95;
                    break;
                case GlobalDefines._OBJECTCLASS_STROMBERG:
                    communication = Communication.Stromberg;
                    break;
                case GlobalDefines._OBJECTCLASS_BOTH_DPI_SCANPORT:
                    communication = Communication.DPI | Communication.SCANport;
                    break;
                case GlobalDefines._OBJECTCLASS_DSI:
                    communication = Communication.DSI;
                    break;
                case GlobalDefines._OBJECTCLASS_MDI:
                    communication = Communication.MDI;
                    break;
                default:
                    communication = (Communication)Nums.Undefined_Any;
                    Logging.WriteLogEvent("unknown communication type", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    break;
            }

            return communication;
        }

        /// <summary>
        /// Returns the cached port-to-schema map, or parses it from a "port,schema" list. For
        /// example, "1,57,2,63" gives {1:57, 2:63}, and then the host is added as port 0. A port 0
        /// in the list is skipped, so the host schema always comes from m_HostSchemaInstance. For a
        /// duplicated port, the last pair wins, and an odd trailing field is ignored.
        /// </summary>
        private SortedList<int, int> GetPortSchemaList()
        {
            // PerformDisplace, AddDevice and ReAddDevice clear this cache after changing the tree,
            // so the next call parses the list again.
            if (m_PortSchemas != null)
            {
                return m_PortSchemas;
            }

            m_PortSchemas = new SortedList<int,int>();

            string sList;
            m_SchemaManager.GetAdapterPortList(m_HostSchemaInstance, out sList);

            int nPort;
            int nSchemaInstance;
            string[] stringArrayOfStrings = sList.Split(new char[] { ',' });
            for (int nStringIndex = 0; nStringIndex < stringArrayOfStrings.Length - 1; nStringIndex += 2)
            {
                if (Int32.TryParse(stringArrayOfStrings[nStringIndex], NumberStyles.Number, CultureInfo.InvariantCulture, out nPort) && nPort != 0 &&
                    Int32.TryParse(stringArrayOfStrings[nStringIndex + 1], NumberStyles.Number, CultureInfo.InvariantCulture, out nSchemaInstance))
                {
                    m_PortSchemas[nPort] = nSchemaInstance;
                }
            }

            // now add the host back
            if (!m_PortSchemas.ContainsKey(0))
            {
                m_PortSchemas.Add(0, m_HostSchemaInstance);
            }

            return m_PortSchemas;
        }

        /// <summary>
        /// Returns 0 for a port that is not listed, which GetDeviceInfo then reads as empty.
        /// </summary>
        private int GetPortSchema(int nPort)
        {
            SortedList<int, int> portSchemas = GetPortSchemaList();

            return portSchemas.ContainsKey(nPort) ? portSchemas[nPort] : 0;
        }
        #endregion

        #region Public Manipulation Methods - Interactive specific

        /// <summary>
        /// Gathers, from every add peripheral set that supports the device, the device sets that
        /// include it.
        /// </summary>
        public List<DeviceIDSet> GetDeviceSetsForDevice(PortDeviceID device)
        {
            List<AddPeripheralSet> supporting;
            m_CustomDeviceInfo.GetAddPeripheralSets(this, device.DeviceValue, out supporting); // will never fail - new CustomDeviceInfo created on failure

            List<DeviceIDSet> setList = new List<DeviceIDSet>();
            foreach (AddPeripheralSet set in supporting)
            {
                setList.AddRange(set.GetDeviceSetsForDevice(device.DeviceValue));
            }

            return setList;
        }

        /// <summary>
        /// Checks only placement: whether any port inside both the set's port restrictions and
        /// targetPort can be used. Whether the device itself fits the port is not checked here.
        /// </summary>
        public MyBool CanAdd(DeviceIDSet deviceSet, Nums targetPort, bool includeUsedPorts, bool stopAfterFirstGoodAdd)
        {
            if (deviceSet == null)
            {
                Logging.WriteLogEvent("No DeviceIDSet passed in", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return MyBool.FALSE;
            }


            // When used ports are excluded, a target that holds a device, or might hold part of
            // one (MAYBE), is rejected at once.
            if (Ports.Contains((int)targetPort) && !includeUsedPorts &&
                PortHasDevice((int)targetPort) != MyBool.FALSE)
            {
                // can't add if that's the target and we're not including used ports and 
                    // port has a device or could have a device - too complex
                return MyBool.FALSE;
            }


            List<AddPeripheralSet> supportingSetList;

            // make sure this set is in the current CDI
            AddPeripheralSet addSet = null;
            // Passing null asks for every add peripheral set of the node, so the set can be
            // located among them.
            m_CustomDeviceInfo.GetAddPeripheralSets(this, null, out supportingSetList);

            foreach (AddPeripheralSet checkSet in supportingSetList)
            {
                if (checkSet.Devices.Contains(deviceSet)) // if this is the right supporting set for our pair
                {
                    addSet = checkSet; // set that for use
                    break;
                    // theory: This is called where this is a legit device to add, so
                    // this must always be true IF this is the first return for our device pair
                    // (can't be two supporting sets with the same device info - logical imporssibility
                    // ALSO can't be the same set twice - constructor guarantees that)
                }
            }

            if (addSet == null)
            {
                Logging.WriteLogEvent("DeviceIDSet not a member of a known AddPeripheralSet", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return MyBool.FALSE;
            }

            // Returns TRUE at the first port that passes all three filters, and FALSE if none
            // does.
            foreach (PortDeviceID portInfo in Ports)
            {
                if (!addSet.PortIsWithinPortRestrictions((int)portInfo.Port) || // skip if not a valid port for the set
                    (!includeUsedPorts && PortHasDevice((int)portInfo.Port) != MyBool.FALSE) || // skip if used ports aren't wanted and the port has a device or might
                    portInfo.Port.IncludedIn(targetPort) == MyBool.FALSE)
                {
                    continue;
                }

                // theory - where there are two ports in Ports that fit these requirements,
                    // we have already gone through this set at another location
                return MyBool.TRUE;
            }

            return MyBool.FALSE;
        }

        /// <summary>
        /// complex adding tool
        /// </summary>
        /// <param name="deviceValue">null indicates other or unknown</param>
        /// <param name="targetPort"></param>
        /// <param name="includeUsedPorts">When true, assumes that PortHasDevice(x) returns MyBool.MAYBE, since all devices might fit, 
        /// in which case one must displace the other?
        /// When false, this is basically the same as doing (CheckAdd(deviceValue) and PortHasDevice(targetPort) == MyBool.FALSE)</param>
        /// <param name="stopAfterFirstGoodAdd">used while building list of ports, since GetDeviceList is (for some reason) much slower than CanAdd()</param>
        /// <param name="insertInfo"></param>
        /// <returns></returns>
        public MyBool CanAdd(DeviceIDValue deviceValue, Nums targetPort, bool includeUsedPorts, bool stopAfterFirstGoodAdd, out List<AllDisplacePortText> insertInfo)
        {
            // Always set, even on early returns, so callers can read it. It collects one entry for
            // each workable target port.
            insertInfo = new List<AllDisplacePortText>();

            if (Ports.Contains((int)targetPort) && // if we are targeting a port that exists
                !includeUsedPorts && // and we don't want to consider used ports
                PortHasDevice((int)targetPort) != MyBool.FALSE) // and the port has a device or might
            {
                // can't add if that's the target and we're not including used ports and
                    // port has a device or could have a device - too complex
                return MyBool.FALSE;
            }

            // The placeholder has every field set to DoNotCheck_None. It passes the quantity check
            // and lets the port search show where any device could legally go.
            if (deviceValue == null)
            {
                // make up a device, which won't match any ports, but will allow us to determine legal positioning
                deviceValue = new DeviceIDValue(new DeviceID((Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None,
                    (Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None, (Nums)Nums.DoNotCheck_None),
                                (Communication)Nums.DoNotCheck_None, (SI_DriverCode)Nums.DoNotCheck_None, (MyBool)Nums.DoNotCheck_None,
                                "", "", "", "", "", new List<String>());
            }

            // The per-driver quantity limits of the host are checked before any port is looked at.
            if (!CanAdd_Ala_QuantityLimit(deviceValue))
            {
                return MyBool.FALSE;
            }


            // see if we're trying to add at an already existing port
            if (Ports.Contains((int)targetPort) && // if we are targeting a port that exists
                Ports[(int)targetPort].PortCanHoldDevice(deviceValue) == MyBool.FALSE) // and the port can't hold the device
            {
                // If the target is a single existing port that cannot hold the device, there is no
                // need to search further.
                return MyBool.FALSE;
            }


            // The candidate ports come back with empty ports first, so the first success found is
            // the one that displaces nothing.
            var allTargetInfo = GetAllPortsForAllPorts(deviceValue, targetPort, includeUsedPorts);

            if (allTargetInfo.Count == 0)
            {
                return MyBool.FALSE;
            }

            foreach (AllPortsOfPortDevice allPortInfo in allTargetInfo)
            {
                AllDisplacePortText insertThis;
                // Equals ensures that even though the copy of it doesn't have all the data of the original, they are still treated as 
                // equal
                // Gives us the simple cases (can hold itself, can hold anything that did (through a simulated identical structure))
                if (CanReplaceDisplacedPortsAfterAdd(allPortInfo.PortDevice.DeviceValue, (int)allPortInfo.PortDevice.Port, includeUsedPorts, out insertThis) != MyBool.FALSE)
                {
                    // Each candidate port that can take the device, with its displaced devices
                    // moved elsewhere, adds one entry. Without stopAfterFirstGoodAdd, every
                    // candidate is recorded.
                    insertInfo.Add(insertThis);

                    // we now have the list of replacements we need to actually perform the operation, so we don't need to continue to build the devices
                    if (stopAfterFirstGoodAdd)
                    {
                        return MyBool.TRUE;
                    }
                }
            }
            // have to go through every possibility to make sure we have all the actual displacements

            return (insertInfo.Count > 0) ? MyBool.TRUE : MyBool.FALSE; // only is the count if we've set it (i.e. we found one)
        }

        /// <summary>
        /// Builds the candidate ports for a device. A port must lie inside targetPort, be able to
        /// hold the device, give a valid AllPortsOfPortDevice, and pass at least one supporting
        /// set's limits: below its maximum adds, within its port restrictions and with its required
        /// devices met. Empty ports come before occupied ones, and each group keeps visiting order.
        /// </summary>
        private List<AllPortsOfPortDevice> GetAllPortsForAllPorts(DeviceIDValue deviceValue, Nums targetPort, bool includeUsedPorts)
        {
            List<AddPeripheralSet> supportingSetList;

            m_CustomDeviceInfo.GetAddPeripheralSets(this, deviceValue, out supportingSetList);

            List<AllPortsOfPortDevice> allTargetInfo = new List<AllPortsOfPortDevice>();

            // method used to allow both range of target ports and order of adding
            AllPortsOfPortDevice allPortInfo = null;
            int nEmptyPortPriority = 0;
            int nNotEmptyPortPriority = 0;

            foreach (var portDevice in Ports)
            {
                // skip ports outside the target
                if (!(bool)portDevice.Port.IncludedIn(targetPort) || portDevice.PortCanHoldDevice(deviceValue) == MyBool.FALSE ||
                    !AllPortsOfPortDevice.TryCreate((int)portDevice.Port, this, deviceValue, includeUsedPorts, out allPortInfo))
                {
                    continue;
                }

                // more restrictive add filters need to be used
                bool anyValidAddPeripherals = (supportingSetList.Count == 0); // if we have no lists -> no added filtering
                foreach (var supportingSet in supportingSetList)
                {
                    if (supportingSet.CurrentlyBelowMaxAdds(this) &&
                        supportingSet.PortIsWithinPortRestrictions((int)portDevice.Port) &&
                        supportingSet.RequiredDevices_Met(this))
                    {
                        anyValidAddPeripherals = true;
                        break;
                    }
                }

                if (!anyValidAddPeripherals)
                {
                    continue;
                }


                // empty ports first, since non-interference is preferred
                if (allPortInfo.InterferingDevices.Count > 0)
                {
                    // Example: ports visited as A (interfering), B (empty), C (interfering), D
                    // (empty) give [A], then [B,A], then [B,A,C], then [B,D,A,C].
                    allTargetInfo.Insert(nEmptyPortPriority + nNotEmptyPortPriority, allPortInfo);
                    nNotEmptyPortPriority++;
                }
                else
                {
                    allTargetInfo.Insert(nEmptyPortPriority, allPortInfo);
                    nEmptyPortPriority++;
                }
            }
            return allTargetInfo;
        }


        /// <summary>
        /// Rules for the host's compatible-driver quantities. The limit is the largest
        /// QuantityLimit given for the device's driver code by any port that supports compatible
        /// drivers, and the count is the number of devices already present with that code. For
        /// example, with a limit of 2 and one such device, 1 &lt; 2, so the device can be added. A
        /// placeholder driver code always passes.
        /// </summary>
        private bool CanAdd_Ala_QuantityLimit(DeviceIDValue deviceValue)
        {
            if (deviceValue.SI_DriverCode == (SI_DriverCode)Nums.DoNotCheck_None)
            {
                return true;
            }

            bool bFoundHost = false;
            int nNewCount = 0;
            int nLimit = -1;

            foreach (PortDeviceID test in Ports)
            {
                if (test.SupportsCompatibleDrivers == MyBool.FALSE)
                {
                    continue;
                }

                bFoundHost = true;

                if (test.HostCompatibleDrivers != null)
                {
                    foreach (CompatibleDriver driver in test.HostCompatibleDrivers)
                    {
                        if (driver.SI_DriverCode == deviceValue.SI_DriverCode)
                        {
                            nLimit = Math.Max(nLimit, (int)driver.QuantityLimit);
                        }
                    }
                } // end if we have some data to look at on this test port

                if (test.DeviceValue != null)
                {
                    // Negative driver codes are never counted toward the quantity.
                    if (test.DeviceValue.SI_DriverCode == deviceValue.SI_DriverCode && deviceValue.SI_DriverCode >= 0)
                    {
                        nNewCount += 1;
                    }
                }
            } // end loop through ports in the current node

            // can use compat drivers under two conditions:
            if (!bFoundHost)
            {
                // No port supports compatible drivers, so there are no quantity limits to apply.
                return true; // no comp drivers, can always add a device at (or somewhere else in the tree, whatever) a port
            }
            else if (nLimit == -1) // means that host route doesn't support the device
            {
                // The ports support compatible drivers but list none with this driver code, so the
                // device is rejected.
                return false;
            }
            else if (nLimit == 0)
            {
                // A limit of 0 is treated as no limit.
                return true; // invalid drivers - should always add to host
            }
            else if (nNewCount < nLimit) // we have empty quantity limit
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks whether the device can go at any port of the node. With no host schema, a
        /// synthetic result is returned: the device at an Undefined_Any port with no replacements.
        /// Otherwise the first port accepted by the targeted overload is used.
        /// </summary>
        public MyBool CanReplaceDisplacedPortsAfterAdd(DeviceIDValue deviceValue, bool includeUsedPorts, out AllDisplacePortText insertInfo)
        {
            // CanReplace expects the host to be empty, instead of having a port that it can never replace
            if (m_HostSchemaInstance <= 0)
            {
                insertInfo = new AllDisplacePortText(new ReplacemetPortInfo(null,
                    new PortDeviceID((Nums)Nums.Undefined_Any, deviceValue, (Communication)Nums.Undefined_Any, (Nums)Nums.Undefined_Any, (Nums)Nums.Undefined_Any, (MyBool)Nums.Undefined_Any, new List<CompatibleDriver>()))
                    , new List<AllReplacementPortInfo>());
                return MyBool.TRUE;
            }

            foreach (PortDeviceID port in Ports)
            {
                if (CanReplaceDisplacedPortsAfterAdd(deviceValue, (int)port.Port, includeUsedPorts, out insertInfo))
                {
                    return MyBool.TRUE;
                }
                // unlike the targeted version, is it really necessary to check every port?
                // theory: no, since the port number of this isn't passed in - not my problem anymore...
            }

            insertInfo = null;
            return MyBool.FALSE;
        }

        /// <summary>
        /// Checks placing the device at exactly targetPort. It builds a hypothetical node with the
        /// device in place and the interfering devices removed. Each removed device must then fit
        /// somewhere else in that node without displacing anything more, and at least one
        /// combination of those new places must be valid.
        /// </summary>
        public MyBool CanReplaceDisplacedPortsAfterAdd(DeviceIDValue deviceValue, int targetPort, bool includeUsedPorts, out AllDisplacePortText insertInfo)
        {
            insertInfo = null;

            if (!Ports.Contains(targetPort))
            {
                return MyBool.FALSE;
            }

            AllPortsOfPortDevice changePort;
            // Fails if the port cannot host the device. It also fails if devices would have to
            // move while used ports are excluded.
            if (// theory: never return on changeFailure, since we want to know which of the ports is the bad one??? targeting may have rejected
                    !AllPortsOfPortDevice.TryCreate(targetPort, this, deviceValue, includeUsedPorts, out changePort) ||
                    (changePort.InterferingDevices.Count > 0 && !includeUsedPorts))
            {
                return MyBool.FALSE;
            }

            // if we get this far, we know that our device isn't in the node yet
            _ = Ports; // ensure the info contained within is populated

            // NOTE we CAN'T do Ports[targetPort] = new... because in a SortedList<> it clears the information
            //      ( remove first, add new second ), assuming that key collisions would change the order, which
            //      won't happen here.
            SortedList<int, PortDeviceID> newPorts = new SortedList<int, PortDeviceID>(m_Ports);


            // set all the devices to null that we know will change
            foreach (PortDeviceID port in changePort.InterferingDevices)
            {
                // we need to make sure some properties are searchable, so we have to pass through more than just port number
                newPorts[(int)port.Port] = new PortDeviceID(port.Port, null, port.HostCommunication, port.HostVendorCode, port.HostLanguage,
                    port.SupportsCompatibleDrivers, port.HostCompatibleDrivers);
            }

            // The new entry keeps the host-side port attributes of the old entry and changes only
            // the device.
            newPorts[targetPort] = new PortDeviceID((Nums)targetPort, deviceValue,
                newPorts[targetPort].HostCommunication, newPorts[targetPort].HostVendorCode, newPorts[targetPort].HostLanguage,
                newPorts[targetPort].SupportsCompatibleDrivers, newPorts[targetPort].HostCompatibleDrivers);


            // Every exit path below disposes this hypothetical node in the finally block, which
            // keeps the shared instance count balanced.
            NodeInfo newNode = new NodeInfo(newPorts, m_HostSchemaInstance);

            try
            {
                // Nothing is displaced, so the only question is whether the new arrangement is
                // valid. The target port is skipped in the capacity check because the earlier
                // checks already covered it.
                if (changePort.InterferingDevices.Count == 0)
                {
                    if (newNode.DevicesProduceValidArrangement(targetPort) != MyBool.FALSE)
                    {
                        insertInfo = new AllDisplacePortText(
                            new ReplacemetPortInfo(null, changePort.PortDevice),
                            new List<AllReplacementPortInfo>());
                            return MyBool.TRUE;
                    }

                    return MyBool.FALSE; // not sure if this should ever be hit
                }

                // we have some ports that will be replaced, so find replacements for those ports
                List<AllReplacementPortInfo> replaceResult = new List<AllReplacementPortInfo>();

                // Each displaced device is offered to the hypothetical node at every port, with
                // used ports excluded and all candidates collected. If any single device cannot be
                // placed, the whole add fails.
                foreach (PortDeviceID port in changePort.InterferingDevices)
                {
                    List<AllDisplacePortText> change;
                    if (newNode.CanAdd(port.DeviceValue, (Nums)Nums.Undefined_Any /* all */, false /* check used */, false /* try all */, out change) != MyBool.FALSE)
                    {
                        // all ports a device could go to, so that later we know where to look for each of the devices;
                        // has devices _currently_ interfering filtered out, so guaranteed good
                        List<PortDeviceID> allPorts = new List<PortDeviceID>();

                        foreach (AllDisplacePortText oneResult in change)
                        {
                            // A candidate that would itself displace another device is logged and
                            // dropped, so only direct placements remain.
                            if (oneResult.AllReplacementInfo.Count > 0)
                            {
                                Logging.WriteLogEvent("Displaced a port when displacement was not allowed", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                            }
                            else
                            {
                                allPorts.Add(oneResult.PrimaryAction.ReplacementPort);
                            }
                        }

                        if (allPorts.Count == 0) // shouldn't be possible, but check for complete paranoia
                        {
                            return MyBool.FALSE; // too complex
                        }

                        replaceResult.Add(new AllReplacementPortInfo(port, allPorts));
                    }
                    else
                    {
                        return MyBool.FALSE;
                    }
                }

                // Invert it to get the result text, and we're done!
                AllDisplacePortText primaryResult = new AllDisplacePortText(new ReplacemetPortInfo(null, changePort.PortDevice),
                    replaceResult);
                // Searches for one place per displaced device that makes a valid node. Only
                // success or failure matters here: insertInfo receives every candidate, not the
                // chosen combination.
                DisplacePortText finalResult = FindGoodReplacementCombo(primaryResult);

                if (finalResult == null) // theory: found, since we know there must be a solution
                {
                    return MyBool.FALSE;
                }

                insertInfo = primaryResult;
                return MyBool.TRUE;
            }
            finally
            {
                newNode.Dispose();
            }
        }

        /// <summary>
        /// Returns the first valid assignment of one replacement port to each displaced device, or
        /// null if none exists.
        /// </summary>
        public DisplacePortText FindGoodReplacementCombo(AllDisplacePortText allDisplacedItems)
        {
            List<ReplacemetPortInfo> finalList = new List<ReplacemetPortInfo>();

            if (FindGoodReplacementCombo(allDisplacedItems, 0, ref finalList))
            {
                return new DisplacePortText(allDisplacedItems.PrimaryAction, finalList);
            }

            return null;
        }

        /// <summary>
        /// A depth-first search with backtracking: each level tries every candidate port for one
        /// displaced device. For example, two displaced devices with 2 and 3 candidates give up to
        /// 6 complete combinations tested. The full set of choices is tested only at the deepest
        /// level.
        /// </summary>
        private bool FindGoodReplacementCombo(AllDisplacePortText allDisplacedItems, int index, ref List<ReplacemetPortInfo> replacements)
        {
            if (index >= allDisplacedItems.AllReplacementInfo.Count)
            {
                // our recursion is complete, we need to test the replacements

                NodeInfo newNode;

                // Without a host schema there is no node to validate, so any combination is
                // accepted.
                if (m_HostSchemaInstance <= 0)
                {
                    return true;
                }

                _ = Ports; // ensure port info is populated
                SortedList<int, PortDeviceID> newPorts = new SortedList<int, PortDeviceID>(m_Ports);
                // All original positions are cleared before any device is placed. Placing first
                // would let a later clear erase a device that had been moved into another
                // displaced device's old port.
                if (allDisplacedItems.PrimaryAction.OriginalPort != null)
                {
                    PortDeviceID currentWithNoDevice = newPorts[(int)allDisplacedItems.PrimaryAction.OriginalPort.Port];
                    newPorts[(int)allDisplacedItems.PrimaryAction.OriginalPort.Port] = new PortDeviceID
                    (
                            currentWithNoDevice.Port,
                            null, currentWithNoDevice.HostCommunication, currentWithNoDevice.HostVendorCode,
                            currentWithNoDevice.HostLanguage,
                            currentWithNoDevice.SupportsCompatibleDrivers, currentWithNoDevice.HostCompatibleDrivers);
                }

                foreach (ReplacemetPortInfo data in replacements)
                {
                    if (data.OriginalPort != null)
                    {
                        PortDeviceID currentWithNoDevice = newPorts[(int)data.OriginalPort.Port];
                        newPorts[(int)data.OriginalPort.Port] = new PortDeviceID
                        (
                                currentWithNoDevice.Port,
                                null, currentWithNoDevice.HostCommunication, currentWithNoDevice.HostVendorCode,
                                currentWithNoDevice.HostLanguage,
                                currentWithNoDevice.SupportsCompatibleDrivers, currentWithNoDevice.HostCompatibleDrivers);
                    }
                }

                // The primary device goes in before the displaced ones, and each replacement then
                // overwrites its own target port.
                newPorts[(int)allDisplacedItems.PrimaryAction.ReplacementPort.Port] = allDisplacedItems.PrimaryAction.ReplacementPort;

                foreach (ReplacemetPortInfo data in replacements)
                {
                    newPorts[(int)data.ReplacementPort.Port] = data.ReplacementPort;
                }

                newNode = new NodeInfo(newPorts, m_HostSchemaInstance);

                // The primary device's port is the one skipped in the capacity check of the
                // validity test.
                bool bResult = (bool)newNode.DevicesProduceValidArrangement((int)allDisplacedItems.PrimaryAction.ReplacementPort.Port);
                newNode.Dispose();

                return bResult;
            }
            else
            {
                // Marks where this level's entries begin, so a failed attempt can be rolled back
                // to the state before this level.
                int nStartCount = replacements.Count;

                // here we loop through all the places something can go
                foreach (PortDeviceID portInfo in allDisplacedItems.AllReplacementInfo[index].ReplacementPorts)
                {
                    // try this device at this location
                    replacements.Add(new ReplacemetPortInfo(allDisplacedItems.AllReplacementInfo[index].OriginalPort, portInfo));

                    if (FindGoodReplacementCombo(allDisplacedItems, index + 1, ref replacements)) // recurse here
                    {
                        return true; // if the recursion is completed with no errors, we're done
                    }
                    else
                    {
                        // Removes this attempt and everything deeper levels added, then tries the
                        // next candidate port.
                        replacements.RemoveRange(nStartCount, replacements.Count - nStartCount);
                        continue; // try the next location
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks moving the device at currentPort toward targetPort. The device is removed from a
        /// copy of the ports, and CanAdd is tried on that copy for each port allowed by the
        /// device's supporting sets that also lies within targetPort. The first success becomes the
        /// result.
        /// </summary>
        public MyBool CanMove(int currentPort, int targetPort, bool includeUsedPorts, out AllDisplacePortText moveResult)
        {
            moveResult = null;

            // The guard accesses Ports, which also loads m_Ports before it is copied below.
            if (!Ports.Contains(currentPort) || // if this node doesn't have the information requested
                targetPort < 0 || (int)Ports[currentPort].Port < 0 || // or we're trying to move to/from invalid ports
                PortHasDevice(currentPort) != MyBool.TRUE || // or we're moving from an empty port
                !Ports.Contains(targetPort) || // or we're moving somewhere this tree doesn't have
                (!includeUsedPorts && PortHasDevice(targetPort) != MyBool.FALSE)) // or we're moving somewhere we know we're already filled
            {
                return MyBool.FALSE;
            }

            // The source port is emptied but keeps its host-side attributes, so the device can be
            // added back to the same port.
            SortedList<int, PortDeviceID> newPorts = new SortedList<int, PortDeviceID>(m_Ports);
            newPorts[currentPort] = new PortDeviceID((Nums)currentPort, null, Ports[currentPort].HostCommunication,
                                                     Ports[currentPort].HostVendorCode, Ports[currentPort].HostLanguage,
                                                    Ports[currentPort].SupportsCompatibleDrivers, Ports[currentPort].HostCompatibleDrivers);

            NodeInfo newNode = new NodeInfo(newPorts, m_HostSchemaInstance);

            MyBool bResult = MyBool.FALSE;

            // theory: This works since if it did work once, it should work again
            List<AddPeripheralSet> supportingSets;
            // The sets are looked up on this node, where the device is still present, rather than
            // on the emptied copy.
            m_CustomDeviceInfo.GetAddPeripheralSets(this, Ports[currentPort].DeviceValue, out supportingSets);

            List<int> targetPorts = new List<int>();
            foreach (AddPeripheralSet set in supportingSets)
            {
                foreach (int port in set.PortRestrictions)
                {
                    if (((Nums)port).IncludedIn((Nums)targetPort) && !targetPorts.Contains(port))
                    {
                        targetPorts.Add(port);
                    }
                }
            }

            // NOTE: The first one that works will be the one we use, since we know it worked once before
            try
            {
                foreach (int tryPort in targetPorts)
                {
                    List<AllDisplacePortText> testResult;
                    // This is an assignment, not a comparison. CanAdd's result is stored and
                    // tested, and because stopAfterFirstGoodAdd is true it holds at most one
                    // entry.
                    if (bResult = newNode.CanAdd(Ports[currentPort].DeviceValue, (Nums)tryPort, includeUsedPorts, true, out testResult))
                    {
                        // theory: targetPorts was populated with only order=0 ports that were legal to device, SO it must have
                        // worked the first time!
                        if (testResult.Count != 1 || testResult[0].PrimaryAction.ReplacementPort.Port != (Nums)targetPort)
                        {
                            Logging.WriteLogEvent("Error adding device back into node for a move", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                            return MyBool.FALSE;
                        }

                        // The primary action is recorded as a move from the source entry to the
                        // new position, together with any displacements CanAdd needed.
                        moveResult = new AllDisplacePortText
                        (
                            // we want the move, not where it got put in the node arrangement
                            new ReplacemetPortInfo(Ports[currentPort], testResult[0].PrimaryAction.ReplacementPort),
                            testResult[0].AllReplacementInfo
                        );
                        return bResult;
                    }
                }
            }
            finally
            {
                newNode.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// The primary action goes first and is followed by the displaced devices, which is the
        /// order the private PerformDisplace processes them in.
        /// </summary>
        public bool PerformDisplace(DisplacePortText displaceInfo, out int newHostSchemaInstance)
        {
            List<ReplacemetPortInfo> replaceInfo = new List<ReplacemetPortInfo>(displaceInfo.ReplacementInfo.Count + 1);

            // my theory is that the primary action is always first, then everything moved
            replaceInfo.Add(displaceInfo.PrimaryAction);
            replaceInfo.AddRange(displaceInfo.ReplacementInfo);


            return (bool)PerformDisplace(replaceInfo, out newHostSchemaInstance);
        }
        #endregion


        #region Private Tree Management Methods

        public MyBool PortHasDevice(int port)
        {
            PortDeviceID dontCare;
            return PortHasDevice(port, out dontCare);
        }

        /// <summary>
        /// Returns TRUE when the port itself holds a device. It returns MAYBE when a nearby port's
        /// device lists this port among AllPortsUsed, that is, a device spanning several ports, and
        /// then hands back that entry. It returns FALSE otherwise, including for ports that are not
        /// in the node.
        /// </summary>
        public MyBool PortHasDevice(int port, out PortDeviceID foundPortDevice)
        {
            foundPortDevice = null;
            if (!Ports.Contains(port))
            {
                return MyBool.FALSE;
            }

            if (Ports[port].DeviceValue != null)
            {
                foundPortDevice = Ports[port];
                return MyBool.TRUE;
            }

            // see if we have any comps
            PortDeviceID comp = null;
            // Scans upward. The do-while continues past null entries and empty ports, so it stops at
            // the first port holding a device or at the first port number that is missing.
            int nCount = port + 1;
            do
            {
                if (!Ports.Contains(nCount))
                {
                    break; // ran off the end of the list, so not found
                }
                comp = Ports[nCount];

                if (comp != null && comp.AllPortsUsed.Contains(port))
                {
                    // this is our device, but we have to search the tree to find out where the device actually is
                    foundPortDevice = comp;
                    return MyBool.MAYBE;
                }

                nCount++;
            } while (comp == null || comp.DeviceValue == null);

            // then down
            nCount = port - 1;
            // Does the same scan downward from the port below.
            do
            {
                if (!Ports.Contains(nCount))
                {
                    break; // ran off the end of the array
                }
                comp = Ports[nCount];

                if (comp != null && comp.AllPortsUsed.Contains(port))
                {
                    // this is our device, but we have to search the tree to find out where the device actually is
                    foundPortDevice = comp;
                    return MyBool.MAYBE;
                }

                nCount--;
            } while (comp == null || comp.DeviceValue == null);

            return MyBool.FALSE;
        }

        /// <summary>
        /// The host's required-devices attribute holds one bit per port. For example, 5 (binary
        /// 101) marks ports 0 and 2 as requiring a device.
        /// </summary>
        public bool PortRequiresDevice(int nPortNumber)
        {
            if (nPortNumber < 0)
            {
                Logging.WriteLogEvent("Cannot get required devices for a negative port number.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return false;
            }

            if (!Ports.Contains(nPortNumber))
            {
                return false;
            }

            int nRequirement;
            // one bit per port, set when the port requires a device
            m_SchemaManager.GetDeviceAttribute(m_HostSchemaInstance, DBMgrDefines._DEVICE_ATTRIBUTE_REQUIRED_VIRTUAL_DEVICES, out nRequirement);

            return (nRequirement & (1 << nPortNumber)) != 0;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="deletePort"></param>
        /// <param name="deleteResult">Count of 0 means no other options but to delete device - no replacements</param>
        public void GetDeleteInfo(int deletePort, out DisplacePortText deleteResult)
        {
            // Set before any check, so an unknown port still returns an empty, non-null result.
            deleteResult = new DisplacePortText(new ReplacemetPortInfo(null, null), new List<ReplacemetPortInfo>());

            if (!Ports.Contains(deletePort))
            {
                Logging.WriteLogEvent("tring to delete a port that doesn't exist", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return;
            }

            // first build a new node like this one, but with the port we're deleting empty
            _ = Ports; // ensure Ports are populated
            SortedList<int, PortDeviceID> newPorts = new SortedList<int, PortDeviceID>(m_Ports);
            PortDeviceID currentWithNoDevice = newPorts[deletePort];
            newPorts[deletePort] = new PortDeviceID((Nums)deletePort, null,
                                                    currentWithNoDevice.HostCommunication,
                                                    currentWithNoDevice.HostVendorCode, currentWithNoDevice.HostLanguage,
                                                    currentWithNoDevice.SupportsCompatibleDrivers, currentWithNoDevice.HostCompatibleDrivers);

            // The pre-deletion host is kept so that fill-order rules on the new node still see the
            // original host.
            NodeInfo newNode = new NodeInfo(newPorts, m_HostSchemaInstance, PreviousHostDevice);


            //  Docs for how this works are in GetReplacementsForFillOrder() - in NodeInfo.cs
            List<ReplacemetPortInfo> replaceInfo;
            // Works out which remaining devices must shift to keep fill order once the port is
            // empty.
            newNode.GetReplacementsForFillOrder(out replaceInfo);

            // old device -> no device
            // use the other version of constructor, since there is no "replacement" in this case
            deleteResult = new DisplacePortText(new ReplacemetPortInfo(currentWithNoDevice, null), replaceInfo);

            newNode.Dispose();
        }

        /// <summary>
        /// Collects fill-order moves from every add peripheral set. An entry is kept only when no
        /// earlier entry has the same original or replacement port. The moves are then applied to a
        /// hypothetical node, which is checked and logged if the result is invalid; the result list
        /// is returned either way.
        /// </summary>
        public void GetReplacementsForFillOrder(out List<ReplacemetPortInfo> replaceResult)
        {
            replaceResult = new List<ReplacemetPortInfo>();


            // loop through all add peripheral sets in the CDI (which should all be relevant to this node)
            List<AddPeripheralSet> supportList;
            m_CustomDeviceInfo.GetAddPeripheralSets(this, null, out supportList);
            foreach (AddPeripheralSet set in supportList)
            {
                // for this add peripheral set, loop through all of the devices in it
                List<ReplacemetPortInfo> setReplaceInfo;
                set.GetReplacementsForFillOrder(this, out setReplaceInfo);

                // for each device in the peripheral set,
                foreach (ReplacemetPortInfo setPortInfo in setReplaceInfo)
                {
                    // see if we've already been used
                    bool bNotYetUsed = true;
                    // The flag stays true, and the entry is added, only when no earlier entry has
                    // the same original port or replacement port.
                    foreach (ReplacemetPortInfo previousPort in replaceResult)
                    {
                        if (previousPort.OriginalPort.Port == setPortInfo.OriginalPort.Port ||
                            previousPort.ReplacementPort.Port == setPortInfo.ReplacementPort.Port)
                        {
                            bNotYetUsed = false;
                            break;
                        }
                    }

                    if (bNotYetUsed)
                    {
                        replaceResult.Add(setPortInfo);
                    }
                }
            }


            // now after getting all the replacements - still don't know which ones will be used ---


            // get the updated info, so that we know if the current set is actually going to work
            _ = Ports; // ensure the device list is populated
            SortedList<int, PortDeviceID> newPorts = new SortedList<int, PortDeviceID>(m_Ports);

            // fill the ports with the data we've determined is good
            foreach (ReplacemetPortInfo data in replaceResult)
            {
                // Each move clears its source and then fills its destination. The moves are
                // applied one after another in the order collected.
                PortDeviceID temp = newPorts[(int)data.OriginalPort.Port];

                newPorts[(int)data.OriginalPort.Port] = new PortDeviceID(temp.Port, null, temp.HostCommunication,
                    temp.HostVendorCode, temp.HostLanguage, temp.SupportsCompatibleDrivers, temp.HostCompatibleDrivers);

                newPorts[(int)data.ReplacementPort.Port] = data.ReplacementPort;
            }

            NodeInfo newNode = new NodeInfo(newPorts, m_HostSchemaInstance);

            // not sure we did all the result testing quite right, or this is a problem of missing add peripherals
            if (newNode.DevicesProduceValidArrangement(-1) == MyBool.FALSE) // -1 checks all the ports
            {
                Logging.WriteLogEvent("Got Replacements, but replacements create an illegal combination!", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
            }

            newNode.Dispose();
        }

        /// <summary>
        /// A node is valid when the host is present, every device fits its port (apart from
        /// nPortToIgnore) and every add peripheral set reports correct fill order. A required port
        /// that is empty turns the result into MAYBE rather than FALSE.
        /// </summary>
        public MyBool DevicesProduceValidArrangement(int nPortToIgnore)
        {
            // quick check for the worst possible case
            if (PortHasDevice(0) != MyBool.TRUE)
            {
                // If the host is missing, nothing else is worth checking.
                return MyBool.FALSE;
            }

            List<AddPeripheralSet> supportingSetList;

            // loop through all the info in our CDI
            m_CustomDeviceInfo.GetAddPeripheralSets(this, null, out supportingSetList);

            MyBool requiredPortsFilled = MyBool.TRUE;

            foreach (PortDeviceID portInfo in Ports)
            {
                if (PortHasDevice((int)portInfo.Port) != MyBool.TRUE && PortRequiresDevice((int)portInfo.Port))
                {
                    // Missing required devices are combined into the result through MyBool's &
                    // operator instead of causing an immediate failure.
                    requiredPortsFilled &= MyBool.MAYBE;
                }

                // The ignored port is the one just targeted, whose fit the caller has already
                // checked.
                if (portInfo.Port != (Nums)nPortToIgnore && !(bool)portInfo.PortCanHoldDevice(portInfo.DeviceValue))
                {
                    return MyBool.FALSE;
                }
            }

            // bInFillOrder will be true only when every set is in proper fill order
            bool bInFillOrder = true;
            // Stops at the first set that is out of fill order.
            foreach (AddPeripheralSet set in supportingSetList)
            {
                if (!set.DevicesInProperFillOrder(this))
                {
                    bInFillOrder = false;
                    break;
                }
            }

            return requiredPortsFilled & bInFillOrder;
        }

        /// <summary>
        /// Returns every device set offered by add peripheral sets whose required devices are
        /// present. Duplicates are removed with Contains, which relies on DeviceIDSet equality.
        /// </summary>
        public List<DeviceIDSet> GetAllPotentialDevices()
        {
            // theory: add peripherals don't restrict this method, since we want to return all potential info??

            // loop through all add peripheral sets in the CDI (which should all be relevant to this node)
            List<AddPeripheralSet> supportList;
            m_CustomDeviceInfo.GetAddPeripheralSets(this, null, out supportList);

            List<DeviceIDSet> allPotential = new List<DeviceIDSet>();

            foreach (AddPeripheralSet set in supportList)
            {
                // it's pretty high up, but we actually need to make sure this WORKS or not
                if (!set.RequiredDevices_Met(this))
                {
                    continue;
                }

                foreach (DeviceIDSet info in set.Devices)
                {
                    if (!allPotential.Contains(info))
                    {
                        allPotential.Add(info);
                    }
                }
            }

            return allPotential;
        }
        #endregion

        #region Internal Helper Classes
        /// <summary>
        /// Describes a device still to be placed once all removals are done. The port schema is the
        /// schema pulled from the tree for a move, or -1 for a brand-new device.
        /// </summary>
        class ReAddInfo
        {
            private ReplacemetPortInfo m_ReplacementInfo;
            private int m_PortSchema;

            public ReplacemetPortInfo ReplacementInfo
            {
                get
                {
                    return m_ReplacementInfo;
                }
            }

            public int PortSchema
            {
                get
                {
                    return m_PortSchema;
                }
            }

            public ReAddInfo(ReplacemetPortInfo replacementInfo, int portSchema)
            {
                m_ReplacementInfo = replacementInfo;
                m_PortSchema = portSchema;
            }
        }
        #endregion

        #region More private manipulation methods
        /// <summary>
        /// expects a list of IDValues, which will be automatically sorted
        /// </summary>
        private MyBool PerformDisplace(List<ReplacemetPortInfo> allDisplace, out int newHostSchemaInstance)
        {
            newHostSchemaInstance = m_HostSchemaInstance;


            MyBool retCode = MyBool.TRUE; // didn't return a failure

            List<ReAddInfo> readdInfo = new List<ReAddInfo>(); // this will contain information we will need to perform after our critical moves
            ReAddInfo thisInfo;


            // cases
            //      1) move to a place that has a device
            //          we can put the device now being replaced anywhere that remains, so we do it last
            //      2) neither can remain without the other
            //          check for this later

            int hostSchemaInstance = m_HostSchemaInstance;
            DeviceID hostInfo = null;
            bool bCreateHost = false;

            // see if we're adding or replacing host
            // NOTE: this will change hostInfo even if a certain move is disallowed, leading to an
            //      exception being thrown. That should never happen since the CanMove/CanAdd/etc.
            //      functions fail before this ever gets called
            foreach (ReplacemetPortInfo item in allDisplace)
            {
                if (item.OriginalPort != null && item.OriginalPort.Port == (Nums)0)
                {
                    bCreateHost = true;
                }

                if (item.ReplacementPort != null && item.ReplacementPort.Port == (Nums)0)
                {
                    if (item.OriginalPort == null)
                    {
                        hostSchemaInstance = 0;
                    }
                    else
                    {
                        hostSchemaInstance = GetPortSchema((int)item.OriginalPort.Port);
                    }
                    hostInfo = item.ReplacementPort.DeviceValue.Device;
                }
            }

            // Checks that the host plan is consistent. There must be a host, the host schema may
            // change only if the host is moved away, and moving the host away must change the host
            // schema. For example, a device moved into port 0 while the old host stays would trip
            // the second test.
            if ((hostSchemaInstance <= 0 && hostInfo == null) ||
                (hostSchemaInstance != m_HostSchemaInstance && !bCreateHost) ||
                (bCreateHost && hostSchemaInstance == m_HostSchemaInstance))
            {
                Logging.WriteLogEvent("Error with host schema - displace it improperly", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return MyBool.FALSE;
            }

            int savedHostSchema = 0;
            int deleteHostSchemaInstance = 0;
            int replacementHostSchema = 0;


            if (hostSchemaInstance == 0)
            {
                // The new host is created after the checks above, using the current host schema as
                // the creation context that CreateDevice passes.
                hostSchemaInstance = CreateDevice(hostInfo); // CreateDevice expects the host schema, so we can't do it until we've replaced TreeRoot
            }
            else if (hostSchemaInstance != m_HostSchemaInstance)
            {
                // in the very unlikely event that we somehow replace the host device, we need to save a backup of it,
                //  so that we can delete it properly
                CloneDevice(hostSchemaInstance, out replacementHostSchema);
                savedHostSchema = hostSchemaInstance;
                hostSchemaInstance = replacementHostSchema;
            }

            // When the host changes, every existing device has to move under the new host. Each
            // occupied port keeps its own displace entry or gets an identity move from itself to
            // itself. Empty ports with no entry are dropped.
            if (hostSchemaInstance != m_HostSchemaInstance)
            {
                // we need to sort through all the info to make sure that we get all the info
                // that we need to actually recreate the data - also ensures we ignore changes that won't mean anything

                List<ReplacemetPortInfo> replaceInfo = new List<ReplacemetPortInfo>();

                // we know that the primary action WILL be the first calculation, so we want to ignore it in that we'll
                //  get all the same data as Fill In Order

                // so - I know this is O(n^2) but the number of ports is small, so it's about as simple, and much more reliable
                foreach (PortDeviceID original in Ports)
                {
                    ReplacemetPortInfo found = null;
                    foreach (ReplacemetPortInfo target in allDisplace)
                    {
                        if (target.OriginalPort != null && target.OriginalPort.Port == original.Port)
                        {
                            found = target;
                            break;
                        }
                    }

                    if (found == null && original.DeviceValue != null)
                    {
                        found = new ReplacemetPortInfo(original, original);
                    }

                    if (found != null)
                    {
                        replaceInfo.Add(found);
                    }
                }

                allDisplace = replaceInfo;
            }

            try
            {
                foreach (ReplacemetPortInfo replace in allDisplace)
                {
                    // in the case where we're deleting the host, we want to remove the existing host
                    if (replace.ReplacementType == ReplacementTypes.Delete && replace.OriginalPort.Port == (Nums)0)
                    {
                        // Notes the old host so that it can be disposed of after all entries have
                        // been processed.
                        deleteHostSchemaInstance = m_HostSchemaInstance;
                    }

                    // Processing continues after a failure; the &= only records it in the result.
                    retCode &= PerformDisplace_FirstPass(replace, out thisInfo);
                    
                    if (thisInfo != null)
                    {
                        readdInfo.Add(thisInfo);
                    }
                }


                // delete backup of original, had to check before anything changed
                if (hostSchemaInstance != m_HostSchemaInstance)
                {
                    // delete backup copy of what we replaced
                    DeleteHost(savedHostSchema);

                    // we know that there's an extra we want to get rid of - not really costly, because it's not
                    //  inserted yet to matter, but it will definitely save memory in the long run
                    if (deleteHostSchemaInstance > 0)
                    {
                        DeleteHost(deleteHostSchemaInstance);
                    }

                    // Set before the second pass, so that AddDevice and ReAddDevice attach devices
                    // to the new host.
                    m_HostSchemaInstance = hostSchemaInstance;
                }


                // Runs after all removals, so every destination port is free before anything is
                // added.
                foreach (ReAddInfo toAdd in readdInfo)
                {
                    retCode &= PerformDisplace_SecondPass(toAdd);
                }
            }
            finally // release the cache
            {
                // Clears the caches even when an exception is thrown, so the next read reloads the
                // tree in its changed state.
                m_Ports = null;
                m_PortSchemas = null;
            }

            newHostSchemaInstance = m_HostSchemaInstance;

            return retCode;
        }

        #region displaceScratch

        /// <summary>
        /// The first pass for one entry. An add is only queued. A delete happens now. A move pulls
        /// the device and queues its schema for re-adding when one came back; a fake device gives
        /// no schema and is not queued.
        /// </summary>
        private MyBool PerformDisplace_FirstPass(ReplacemetPortInfo rpi, out ReAddInfo reAddInfo)
        {
            reAddInfo = null;

            switch (rpi.ReplacementType)
            {
                case ReplacementTypes.Add:
                    reAddInfo = new ReAddInfo(rpi, -1);
                    return MyBool.TRUE;
                case ReplacementTypes.Delete:
                    return DeleteDevice(rpi.OriginalPort);
                case ReplacementTypes.Move:
                    int nResult;
                    MyBool bTemp = PullDeviceFromTree(rpi.OriginalPort, out nResult);
                    if (bTemp && nResult > 0)
                    {
                        reAddInfo = new ReAddInfo(rpi, nResult);
                    }
                    return bTemp;
                case ReplacementTypes.Nothing:
                    return MyBool.FALSE;
            }

            return MyBool.FALSE;
        }

        /// <summary>
        /// The second pass. A schema of zero or less means a new device is created and added;
        /// otherwise the pulled schema is attached at its new port.
        /// </summary>
        private MyBool PerformDisplace_SecondPass(ReAddInfo rai)
        {
            if (rai.PortSchema <= 0)
            {
                return AddDevice((int)rai.ReplacementInfo.ReplacementPort.Port, rai.ReplacementInfo.ReplacementPort.DeviceValue.Device);
            }
            return ReAddDevice((int)rai.ReplacementInfo.ReplacementPort.Port, rai.PortSchema);
        }

        #endregion


        private MyBool CloneDevice(int nSchemaInstance, out int nCloneSchemaInstance)
        { // create a clone of the host schema - part of solving the problem of changing the host schema
            // Creates a new device with the same identity as the given schema, then copies its tag
            // name to the new schema.
            nCloneSchemaInstance = 0;

            // get info about the current device
            DeviceIDValue hostInfo = GetDeviceInfo(nSchemaInstance);


            // create a clone of the device
            int nSchema = CreateDevice(hostInfo.Device);


            // copy the tag name over to the clone
            string sTag;
            int nDummy1;
            int nDummy2;
            m_SchemaManager.GetGenericData(nSchemaInstance, DBMgrDefines._GENERIC_GET_CONFIG_DATA, out sTag, out nDummy1, out nDummy2);
            m_SchemaManager.SetGenericData(nSchema, DBMgrDefines._GENERIC_SET_CONFIG_DATA, sTag, nDummy1, out nDummy2);

            nCloneSchemaInstance = nSchema;
            return MyBool.TRUE;
        }

        private MyBool DeleteHost(int nSchemaInstance)
        {
            // Disposes of a schema by sending a single generic-data request with no value, and
            // does not check the outcome.
            int nDummy;
            m_SchemaManager.SetGenericData(nSchemaInstance, DBMgrDefines._GENERIC_SET_DELETE_SCHEMA_OBJECT, "", 0, out nDummy);

            return MyBool.TRUE;
        }

        private MyBool DeleteDevice(PortDeviceID portDeviceID)
        {
            // Negative ports are rejected. Fake entries and the host succeed without any database
            // change.
            if ((int)portDeviceID.Port < 0)
            {
                return MyBool.FALSE;
            }

            if (portDeviceID.IsFake) // added DeleteInfo that actually does nothing
            {
                return MyBool.TRUE;
            }

            if (portDeviceID.Port == (Nums)0) // the host isn't removed here
            {
                return MyBool.TRUE;
            }

            m_SchemaManager.DeleteAdapterPort(m_HostSchemaInstance, (int)portDeviceID.Port);
            return MyBool.TRUE;
        }

        private MyBool PullDeviceFromTree(PortDeviceID portDeviceID, out int portSchema)
        {
            // Detaches a device and returns its schema so that it can be re-added. Negative ports
            // fail, fake devices succeed without a schema, and the host only returns its schema.
            // For other ports, the port is removed from the host and the schema's protocol
            // attributes are reset before it is reused.
            portSchema = -1;

            if ((int)portDeviceID.Port < 0)
            {
                return MyBool.FALSE;
            }

            if (portDeviceID.IsFake)
            {
                return MyBool.TRUE; // if the device is fake, we don't need to remove it
            }

            int nPortSchema;

            // if we're getting the host
            if (portDeviceID.Port == (Nums)0)
            {
                nPortSchema = m_HostSchemaInstance;
            }
            else
            {
                m_SchemaManager.GetPortSchemaInstance(m_HostSchemaInstance, (int)portDeviceID.Port, out nPortSchema);
            }

            // if we know there's no schema, that's bad, not skip!!!
            if (nPortSchema < 0)
            {
                Logging.WriteLogEvent("unable to move device that doesn't have a schema", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return MyBool.FALSE;
            }


            // the host stays in the table; only hand back its schema
            if (portDeviceID.Port == (Nums)0)
            {
                portSchema = nPortSchema;
                return MyBool.TRUE;
            }

            m_SchemaManager.RemoveAdapterPort(m_HostSchemaInstance, (int)portDeviceID.Port);

            // reset all protocol attributes so that we don't get an error when it is recreated
            int nDummy;
            m_SchemaManager.SetGenericData(nPortSchema, DBMgrDefines._GENERIC_SET_RESTORE_SCHEMA_OBJECT, "", 0, out nDummy);


            portSchema = nPortSchema;
            return MyBool.TRUE;
        }

        // see if we can recycle the device that we removed from the tree
        private MyBool ReAddDevice(int port, int portSchema)
        {
            // Only a valid port and schema can be re-added. Port 0 is skipped because the host is
            // never re-attached.
            if (port < 0 || portSchema <= 0)
            {
                return MyBool.FALSE;
            }

            if (port == 0)
            {
                // no need to reinsert what we already had
                return MyBool.TRUE;
            }

            int nDummy;
            // A nonzero return code means the port already held a device, and that is reported as
            // a failure. The port cache is cleared either way, because the tree may have changed.
            m_SchemaManager.AddAdapterPort(m_HostSchemaInstance, port, portSchema, out nDummy);
            m_PortSchemas = null;

            // there wasn't a schema at that location before
            if (nDummy != 0)
            {
                Logging.WriteLogEvent("moving a device to a port that already has a device!", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return MyBool.FALSE;
            }

            return MyBool.TRUE;
        }

        // otherwise we're gonna have to do it ourselves
        private int CreateDevice(DeviceID device)
        { // took this out of AddDevice so that we could use it to create a backup copy of the host

            // Creates a new schema for the given identity in the context of the current host
            // schema. It returns whatever instance number the schema manager hands back.
            int nRetCode;

            m_SchemaManager.ExternalCreateSchemaInstanceV2(
                (int)device.VendorCode,
                (int)device.LanguageCode,
                (int)device.FamilyCode,
                (int)device.ConfigCode,
                (int)device.CustomCode,
                (int)device.MajorRev,
                (int)device.MinorRev, HostSchemaInstance,

                out nRetCode);

            return nRetCode;
        }

        private MyBool AddDevice(int port, DeviceID device)
        {
            // The host is never attached as a port, so adding at port 0 succeeds without doing
            // anything.
            if (port == 0) // in normal usage, ignore the host, since we don't actually want to add it
            {
                
                return MyBool.TRUE;
            }

            int nDevice = CreateDevice(device);

            int nRetCode;

            // A nonzero return code means the port was already occupied. The port cache is cleared
            // either way.
            m_SchemaManager.AddAdapterPort(m_HostSchemaInstance, port, nDevice, out nRetCode);
            m_PortSchemas = null;

            if (nRetCode != 0)
            {
                Logging.WriteLogEvent("adding a device to a port that already has a device!", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                return MyBool.FALSE;
            }

            return MyBool.TRUE;
        }

        
        #endregion
    }
}
