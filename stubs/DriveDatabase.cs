/*
 * Stand-in for the drive database manager, a COM server of the host suite that cannot be had here: one
 * in-memory database of schema instances, shared by every SchemaManager and OfflineFileInterface object,
 * and the class factory that answers CoCreateInstance (see ole32.c) for their CLSIDs. A schema instance
 * is created from the codes of a device and takes its attributes from that device's .ddb file in the
 * drive database folder (PrimaryDBPath in the registry): a PortDeviceIdentity XML document, whose
 * AdapterPorts element lists a host's ports.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.Win32;

namespace DriveDatabaseStub
{
    /// <summary>
    /// One device in the database: its attributes, flags and texts as the drive database manager reports
    /// them, the ports of a host with the schema instance attached at each (0 for an empty port), and the
    /// generic data written to it.
    /// </summary>
    internal class SchemaInstance
    {
        public readonly Dictionary<int, int> Attributes = new Dictionary<int, int>();
        public readonly Dictionary<int, int> Flags = new Dictionary<int, int>();
        public readonly Dictionary<int, string> Texts = new Dictionary<int, string>();
        public readonly SortedDictionary<int, int> Ports = new SortedDictionary<int, int>();
        public readonly Dictionary<int, string> CompatibleDrivers = new Dictionary<int, string>();
        public readonly Dictionary<int, KeyValuePair<string, int>> GenericData = new Dictionary<int, KeyValuePair<string, int>>();
        public string DeviceXml;
    }

    public static class DriveDatabase
    {
        static readonly Guid SchemaManagerClsid = new Guid("60BA09B8-B8AF-11D3-9495-0060B0F8E92E");
        static readonly Guid OfflineFileInterfaceClsid = new Guid("60BA09E0-B8AF-11D3-9495-0060B0F8E92E");
        const int ClassNotRegistered = unchecked((int)0x80040154);

        static readonly Dictionary<int, SchemaInstance> s_Instances = new Dictionary<int, SchemaInstance>();
        static int s_NextInstance = 1;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int CreateInstance(ref Guid clsid, out IntPtr ppv);

        [DllImport("ole32")]
        static extern void SetClassFactory(CreateInstance create);

        // Kept alive for as long as native code may call it.
        static CreateInstance s_Create;

        /// <summary>
        /// Registers the database manager's classes, so that creating ObreVanSchemaManagerClass or
        /// RAOfflineFileInterfaceClass gives a SchemaManager or an OfflineFileInterface.
        /// </summary>
        public static void Register()
        {
            if (s_Create != null)
                return;
            s_Create = Create;
            SetClassFactory(s_Create);
        }

        static int Create(ref Guid clsid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            object created;
            if (clsid == SchemaManagerClsid)
                created = new SchemaManager();
            else if (clsid == OfflineFileInterfaceClsid)
                created = new OfflineFileInterface();
            else
                return ClassNotRegistered;
            ppv = Marshal.GetIUnknownForObject(created);
            return 0;
        }

        /// <summary>
        /// Empties the database and loads a device tree: a DeviceTree element whose Device elements carry
        /// the codes of a device (VendorID, Language, FamilyCode, ConfigCode, CustomCode, MajorRev, MinorRev)
        /// and whose nested Device elements sit at the Port they name. Returns the first host's instance.
        /// </summary>
        public static int LoadTree(string treeFile)
        {
            lock (s_Instances)
            {
                s_Instances.Clear();
                s_NextInstance = 1;
                XmlDocument doc = new XmlDocument();
                doc.Load(treeFile);
                int host = 0;
                foreach (XmlElement device in doc.DocumentElement.SelectNodes("Device"))
                {
                    int created = LoadDevice(device);
                    if (host == 0)
                        host = created;
                }
                return host;
            }
        }

        static int LoadDevice(XmlElement device)
        {
            Func<string, int> code = name => int.Parse(device.GetAttribute(name), CultureInfo.InvariantCulture);
            int instance = CreateInstanceFromCodes(code("VendorID"), code("Language"), code("FamilyCode"), code("ConfigCode"),
                code("CustomCode"), code("MajorRev"), code("MinorRev"));
            foreach (XmlElement child in device.SelectNodes("Device"))
                Get(instance).Ports[int.Parse(child.GetAttribute("Port"), CultureInfo.InvariantCulture)] = LoadDevice(child);
            return instance;
        }

        internal static SchemaInstance Get(int instance)
        {
            SchemaInstance found;
            if (!s_Instances.TryGetValue(instance, out found))
                throw new COMException("No schema instance " + instance, unchecked((int)0x80070057));
            return found;
        }

        internal static void Delete(int instance)
        {
            s_Instances.Remove(instance);
        }

        /// <summary>
        /// The drive database folder, as the host installation sets it.
        /// </summary>
        internal static string DatabaseFolder
        {
            get
            {
                return (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenlevio Automation\RADrvDBMgr\Paths", "PrimaryDBPath", "");
            }
        }

        /// <summary>
        /// Creates a schema instance for a device of the drive database: the file
        /// B_vvvv/L_llll/F_ffffcccc/FWmmmnnnCCCC.ddb (hexadecimal codes, decimal revisions).
        /// </summary>
        internal static int CreateInstanceFromCodes(int brand, int language, int family, int config, int custom, int major, int minor)
        {
            string file = Path.Combine(DatabaseFolder,
                string.Format(CultureInfo.InvariantCulture, "B_{0:X4}", brand),
                string.Format(CultureInfo.InvariantCulture, "L_{0:X4}", language),
                string.Format(CultureInfo.InvariantCulture, "F_{0:X4}{1:X4}", family, custom),
                string.Format(CultureInfo.InvariantCulture, "FW{0:D3}{1:D3}{2:X4}.ddb", major, minor, config));
            if (!File.Exists(file))
                throw new COMException("No device in the drive database: " + file, unchecked((int)0x80004005));

            SchemaInstance instance = new SchemaInstance();
            instance.DeviceXml = File.ReadAllText(file);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(instance.DeviceXml);
            XmlElement root = doc.DocumentElement;

            instance.Attributes[4] = brand;
            instance.Attributes[2] = language;
            instance.Attributes[1] = family;
            instance.Attributes[3] = config;
            instance.Attributes[5] = custom;
            instance.Attributes[11] = major;
            instance.Attributes[12] = minor;
            instance.Attributes[6] = Number(root, "CustomMajorRev") | (Number(root, "CustomMinorRev") << 8);
            instance.Attributes[20] = Bus(Text(root, "Communication"));
            instance.Attributes[512] = Number(root, "SI_DriverCode");
            instance.Flags[28] = Text(root, "IsPeripheral").Trim().Equals("TRUE", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            instance.Texts[3] = Text(root, "FamilyText");
            instance.Texts[4] = Text(root, "ConfigText");
            instance.Texts[5] = Text(root, "CustomText");
            instance.Texts[31] = Text(root, "RatingText");

            int required = 0;
            XmlElement ports = root["AdapterPorts"];
            instance.Flags[118] = ports != null && ports.GetAttribute("SupportsCompatibleDrivers") == "1" ? 1 : 0;
            if (ports != null)
            {
                foreach (XmlElement port in ports.SelectNodes("AdapterPort"))
                {
                    int number = int.Parse(port.GetAttribute("Number"), CultureInfo.InvariantCulture);
                    instance.Ports[number] = 0;
                    instance.CompatibleDrivers[number] = port.GetAttribute("CompatibleDrivers");
                    if (port.GetAttribute("RequiresDevice") == "1")
                        required |= 1 << number;
                }
            }
            instance.Attributes[513] = required;

            lock (s_Instances)
            {
                int number = s_NextInstance++;
                s_Instances[number] = instance;
                return number;
            }
        }

        static string Text(XmlElement root, string name)
        {
            XmlElement element = root[name];
            return element == null ? "" : element.InnerText;
        }

        static int Number(XmlElement root, string name)
        {
            string text = Text(root, name).Trim();
            if (text.Length == 0)
                return 0;
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture)
                : int.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The bus attribute for a Communication text: 0 DPI, 1 SCANport, 2 Serial95, 3 Stromberg, 4 DPI and
        /// SCANport, 5 DSI, 6 MDI.
        /// </summary>
        static int Bus(string communication)
        {
            string[] names = { "DPI", "SCANport", "Serial95", "Stromberg", "DPI|SCANport", "DSI", "MDI" };
            string text = communication.Replace(" ", "");
            for (int i = 0; i < names.Length; i++)
                if (names[i].Equals(text, StringComparison.OrdinalIgnoreCase))
                    return i;
            return 0;
        }
    }
}
