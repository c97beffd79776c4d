using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;

namespace PortDeviceValidation
{
    /// <summary>
    /// A range of devices: each code is a Min and a Max, where Undefined_Any means no bound. Read from a
    /// DeviceIdentity node, where a code is a number or a MinMax with a Min and a Max.
    /// </summary>
    [ComVisible(false)]
    public class DeviceIDRange : IDeviceID_Group
    {
        // Index of each code in m_Min and m_Max, in the order of s_Tags.
        const int Vendor = 0, Language = 1, Family = 2, Config = 3, Major = 4, Minor = 5, Custom = 6, SIDriver = 9;
        static readonly string[] s_Tags = { XmlTextTags.VendorID, XmlTextTags.Language, XmlTextTags.FamilyCode, XmlTextTags.ConfigCode,
            XmlTextTags.MajorRev, XmlTextTags.MinorRev, XmlTextTags.CustomCode, XmlTextTags.CustomMajorRev, XmlTextTags.CustomMinorRev,
            XmlTextTags.SI_DriverCode };

        private readonly Nums[] m_Min = new Nums[s_Tags.Length];
        private readonly Nums[] m_Max = new Nums[s_Tags.Length];
        private Communication m_Communication;
        private MyBool m_IsPeripheral;

        public Nums VendorCode_Min { [DebuggerStepThrough] get { return m_Min[Vendor]; } }
        public Nums VendorCode_Max { [DebuggerStepThrough] get { return m_Max[Vendor]; } }
        public Nums LanguageCode_Min { [DebuggerStepThrough] get { return m_Min[Language]; } }
        public Nums LanguageCode_Max { [DebuggerStepThrough] get { return m_Max[Language]; } }
        public Nums FamilyCode_Min { [DebuggerStepThrough] get { return m_Min[Family]; } }
        public Nums FamilyCode_Max { [DebuggerStepThrough] get { return m_Max[Family]; } }
        public Nums ConfigCode_Min { [DebuggerStepThrough] get { return m_Min[Config]; } }
        public Nums ConfigCode_Max { [DebuggerStepThrough] get { return m_Max[Config]; } }
        public Nums MajorRev_Min { [DebuggerStepThrough] get { return m_Min[Major]; } }
        public Nums MajorRev_Max { [DebuggerStepThrough] get { return m_Max[Major]; } }
        public Nums MinorRev_Min { [DebuggerStepThrough] get { return m_Min[Minor]; } }
        public Nums MinorRev_Max { [DebuggerStepThrough] get { return m_Max[Minor]; } }
        public Nums CustomCode_Min { [DebuggerStepThrough] get { return m_Min[Custom]; } }
        public Nums CustomCode_Max { [DebuggerStepThrough] get { return m_Max[Custom]; } }

        private DeviceIDRange(Nums defaultValue)
        {
            for (int i = 0; i < s_Tags.Length; i++)
            {
                m_Min[i] = defaultValue;
                m_Max[i] = defaultValue;
            }
            m_Communication = defaultValue.Number;
            m_IsPeripheral = defaultValue.Number;
        }

        private DeviceIDRange(XmlNode node, Nums defaultValue) : this(defaultValue)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                int i = Array.IndexOf(s_Tags, child.Name);
                if (i >= 0)
                    GetIntegerRange(child, out m_Min[i], out m_Max[i]);
                else if (child.Name == XmlTextTags.Communication)
                    m_Communication = Communication.GetAllCommunication(child);
                else if (child.Name == XmlTextTags.IsPeripheral)
                    GetIsPeripheral(child, out m_IsPeripheral);
            }
        }

        public static explicit operator DeviceIDRange(DeviceIDValue deviceValue)
        {
            DeviceIDRange range = new DeviceIDRange(Nums.Undefined_Any);
            Nums[] codes = Codes(deviceValue.Device);
            for (int i = 0; i < codes.Length; i++)
            {
                range.m_Min[i] = codes[i];
                range.m_Max[i] = codes[i];
            }
            range.m_Min[SIDriver] = deviceValue.SI_DriverCode;
            range.m_Max[SIDriver] = deviceValue.SI_DriverCode;
            range.m_Communication = deviceValue.Communication;
            range.m_IsPeripheral = deviceValue.IsPeripheral;
            return range;
        }

        /// <summary>
        /// The codes of a device in the order of s_Tags (all but the driver code).
        /// </summary>
        static Nums[] Codes(DeviceID device)
        {
            return new Nums[] { device.VendorCode, device.LanguageCode, device.FamilyCode, device.ConfigCode, device.MajorRev,
                device.MinorRev, device.CustomCode, device.CustomMajorRev, device.CustomMinorRev };
        }

        public static DeviceIDRange Create(XmlNode node)
        {
            return Create(node, Nums.Undefined_Any);
        }

        public static DeviceIDRange Create(XmlNode node, Nums defaultValue)
        {
            try
            {
                return new DeviceIDRange(node, defaultValue);
            }
            catch
            {
                return null;
            }
        }

        public static bool NodeTypeMatches(XmlNode node)
        {
            return node.Name == XmlTextTags.DeviceIdentity;
        }

        /// <summary>
        /// Reads a number (start and end are the same) or a range: a MinMax with a Min and a Max.
        /// </summary>
        public static void GetIntegerRange(XmlNode node, out Nums start, out Nums end)
        {
            XmlNode minMax = node[XmlTextTags.MinMax];
            if (minMax == null)
            {
                start = end = Nums.GetInteger(node.InnerText);
                return;
            }
            start = Nums.GetInteger(minMax[XmlTextTags.Min].InnerText);
            end = Nums.GetInteger(minMax[XmlTextTags.Max].InnerText);
        }

        public static void GetIsPeripheral(XmlNode node, out MyBool isPeripheral)
        {
            isPeripheral = MyBool.GetBool(node.InnerText.Trim());
        }

        /// <summary>
        /// Whether code lies between min and max, answered as Nums.IncludedIn answers for one value.
        /// </summary>
        static MyBool InRange(Nums code, Nums min, Nums max)
        {
            if (min == max)
                return code.IncludedIn(min);
            MyBool retVal = code.IncludedIn(Nums.Undefined_Any) & min.IncludedIn(Nums.Undefined_Any) & max.IncludedIn(Nums.Undefined_Any);
            if (retVal != MyBool.TRUE || min == Nums.Undefined_Any || max == Nums.Undefined_Any)
                return retVal;
            return code.Number >= min.Number && code.Number <= max.Number;
        }

        public MyBool Includes(PortDeviceID portDevice)
        {
            return Includes(portDevice.DeviceValue);
        }

        public MyBool Includes(DeviceIDValue deviceValue)
        {
            if (deviceValue == null)
                return MyBool.FALSE;
            MyBool pass = Includes(deviceValue.Device);
            if (pass == MyBool.FALSE)
                return pass;
            pass = pass && (deviceValue.Communication.IncludedIn(m_Communication) &&
                InRange(deviceValue.SI_DriverCode, m_Min[SIDriver], m_Max[SIDriver]) &&
                deviceValue.IsPeripheral.IncludedIn(m_IsPeripheral));
            return pass;
        }

        public MyBool Includes(DeviceID deviceID)
        {
            if (deviceID == null)
                return MyBool.FALSE;
            Nums[] codes = Codes(deviceID);
            MyBool pass = MyBool.TRUE;
            for (int i = 0; i < codes.Length && pass != MyBool.FALSE; i++)
                pass &= InRange(codes[i], m_Min[i], m_Max[i]);
            return pass;
        }

        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement(XmlTextTags.DeviceIdentity);
            for (int i = 0; i < s_Tags.Length; i++)
            {
                if (m_Min[i] == Nums.Undefined_Any || m_Min[i] == Nums.DoNotCheck_None)
                    continue;
                if (m_Min[i] == m_Max[i])
                {
                    writer.WriteElementString(s_Tags[i], m_Min[i].ToString());
                    continue;
                }
                writer.WriteStartElement(s_Tags[i]);
                writer.WriteStartElement(XmlTextTags.MinMax);
                writer.WriteElementString(XmlTextTags.Min, m_Min[i].ToString());
                writer.WriteElementString(XmlTextTags.Max, m_Max[i].ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            m_Communication.ToXml(writer);
            if (m_IsPeripheral != Nums.Undefined_Any && m_IsPeripheral != Nums.DoNotCheck_None)
                writer.WriteElementString(XmlTextTags.IsPeripheral, m_IsPeripheral.ToString());
            writer.WriteEndElement();
        }
    }
}
