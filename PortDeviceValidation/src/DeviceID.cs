/*
 * Represents a device identity as nine Nums fields, covering vendor, language, family,
 * configuration, revisions and custom codes. An instance can be built from values, merged from a
 * base plus overrides, or read from the child elements of an XML node. Includes tests another
 * identity against this one field by field, so this instance acts as the pattern and the argument
 * as the candidate. ToXml and WriteInnerXml write the fields back under the same element names the
 * XML constructor reads, leaving out fields that hold Undefined_Any or DoNotCheck_None.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
namespace PortDeviceValidation
{
    [ComVisible(false)]
    public class DeviceID : IDeviceID_Group
    {
        /// <summary>
        /// Each field is assigned only in a constructor and there are no setters, so an instance
        /// keeps its values after construction.
        /// </summary>
        private Nums m_VendorCode;
        private Nums m_LanguageCode;
        private Nums m_FamilyCode;
        private Nums m_ConfigCode;
        private Nums m_MajorRev;
        private Nums m_MinorRev;
        private Nums m_CustomCode;
        private Nums m_CustomMajorRev;
        private Nums m_CustomMinorRev;

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over these getters instead of into them.
        /// </summary>
        public Nums VendorCode { [DebuggerStepThrough]get { return m_VendorCode; } }
        public Nums LanguageCode { [DebuggerStepThrough]get { return m_LanguageCode; } }
        public Nums FamilyCode { [DebuggerStepThrough]get { return m_FamilyCode; } }
        public Nums ConfigCode { [DebuggerStepThrough]get { return m_ConfigCode; } }
        public Nums MajorRev { [DebuggerStepThrough]get { return m_MajorRev; } }
        public Nums MinorRev { [DebuggerStepThrough]get { return m_MinorRev; } }
        public Nums CustomCode { [DebuggerStepThrough]get { return m_CustomCode; } }
        public Nums CustomMajorRev { [DebuggerStepThrough]get { return m_CustomMajorRev; } }
        public Nums CustomMinorRev { [DebuggerStepThrough]get { return m_CustomMinorRev; } }

        /// <summary>
        /// Builds a merged identity: every field starts as the value in device, and any field in
        /// overrideInfo that is not Unspecified_DoNotOverride replaces it. For example, device
        /// VendorCode 5 with override VendorCode Unspecified_DoNotOverride stays 5, while device
        /// MajorRev 2 with override MajorRev 3 becomes 3. Both arguments are dereferenced, so
        /// neither may be null.
        /// </summary>
        public DeviceID(DeviceID device, DeviceID overrideInfo)
        {
            m_VendorCode = device.VendorCode;
            m_LanguageCode = device.LanguageCode;
            m_FamilyCode = device.FamilyCode;
            m_ConfigCode = device.ConfigCode;
            m_MajorRev = device.MajorRev;
            m_MinorRev = device.MinorRev;
            m_CustomCode = device.CustomCode;
            m_CustomMajorRev = device.CustomMajorRev;
            m_CustomMinorRev = device.CustomMinorRev;

            // Unspecified_DoNotOverride is the sentinel meaning "keep the base value"; the same
            // test repeats for each of the nine fields.
            if (overrideInfo.VendorCode != Nums.Unspecified_DoNotOverride)
            {
                m_VendorCode = overrideInfo.VendorCode;
            }
            if (overrideInfo.LanguageCode != Nums.Unspecified_DoNotOverride)
            {
                m_LanguageCode = overrideInfo.LanguageCode;
            }
            if (overrideInfo.FamilyCode != Nums.Unspecified_DoNotOverride)
            {
                m_FamilyCode = overrideInfo.FamilyCode;
            }
            if (overrideInfo.ConfigCode != Nums.Unspecified_DoNotOverride)
            {
                m_ConfigCode = overrideInfo.ConfigCode;
            }
            if (overrideInfo.MajorRev != Nums.Unspecified_DoNotOverride)
            {
                m_MajorRev = overrideInfo.MajorRev;
            }
            if (overrideInfo.MinorRev != Nums.Unspecified_DoNotOverride)
            {
                m_MinorRev = overrideInfo.MinorRev;
            }
            if (overrideInfo.CustomCode != Nums.Unspecified_DoNotOverride)
            {
                m_CustomCode = overrideInfo.CustomCode;
            }
            if (overrideInfo.CustomMajorRev != Nums.Unspecified_DoNotOverride)
            {
                m_CustomMajorRev = overrideInfo.CustomMajorRev;
            }
            if (overrideInfo.CustomMinorRev != Nums.Unspecified_DoNotOverride)
            {
                m_CustomMinorRev = overrideInfo.CustomMinorRev;
            }
        }
        /// <summary>
        /// Stores the nine values as given, without any range or sentinel checks.
        /// </summary>
        public DeviceID(Nums vendorCode
            , Nums languageCode
            , Nums familyCode
            , Nums configCode
            , Nums majorRev
            , Nums minorRev
            , Nums customCode
            , Nums customMajorRev
            , Nums customMinorRev)
        {
            m_VendorCode = vendorCode;
            m_LanguageCode = languageCode;
            m_FamilyCode = familyCode;
            m_ConfigCode = configCode;
            m_MajorRev = majorRev;
            m_MinorRev = minorRev;
            m_CustomCode = customCode;
            m_CustomMajorRev = customMajorRev;
            m_CustomMinorRev = customMinorRev;
        }

        /// <summary>
        /// Every field starts at defaultValue and is replaced only when a matching child element is
        /// present, so an absent element keeps the default.
        /// </summary>
        private DeviceID(XmlNode node, Nums defaultValue)
        {
            m_VendorCode = defaultValue;
            m_LanguageCode = defaultValue;
            m_FamilyCode = defaultValue;
            m_ConfigCode = defaultValue;
            m_MajorRev = defaultValue;
            m_MinorRev = defaultValue;
            m_CustomCode = defaultValue;
            m_CustomMajorRev = defaultValue;
            m_CustomMinorRev = defaultValue;
            // Only direct children are examined, and element names are matched case-sensitively.
            // Unknown names, text and comment nodes are ignored, and when an element repeats, the
            // last one wins.
            foreach (XmlNode id in node.ChildNodes)
            {
                switch (id.Name)
                {
                    case "VendorID":
                        m_VendorCode = Nums.GetInteger(id.InnerText);
                        break;
                    case "Language":
                        m_LanguageCode = Nums.GetInteger(id.InnerText);
                        break;
                    case "FamilyCode":
                        m_FamilyCode = Nums.GetInteger(id.InnerText);
                        break;
                    case "ConfigCode":
                        m_ConfigCode = Nums.GetInteger(id.InnerText);
                        break;
                    case "MajorRev":
                        m_MajorRev = Nums.GetInteger(id.InnerText);
                        break;
                    case "MinorRev":
                        m_MinorRev = Nums.GetInteger(id.InnerText);
                        break;
                    case "CustomCode":
                        m_CustomCode = Nums.GetInteger(id.InnerText);
                        break;
                    case "CustomMajorRev":
                        m_CustomMajorRev = Nums.GetInteger(id.InnerText);
                        break;
                    case "CustomMinorRev":
                        m_CustomMinorRev = Nums.GetInteger(id.InnerText);
                        break;
                }
            }
        }

        /// <summary>
        /// Uses Undefined_Any as the default, so any identity element missing from the node reads
        /// as Undefined_Any.
        /// </summary>
        public static DeviceID Create(XmlNode node)
        {
            return Create(node, Nums.Undefined_Any);
        }

        /// <summary>
        /// Any exception raised while reading the node is swallowed, and the caller gets null
        /// instead, so callers must check the result for null.
        /// </summary>
        public static DeviceID Create(XmlNode node, Nums defaultValue)
        {
            try
            {
                return new DeviceID(node, defaultValue);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks only the element name, case-sensitively. The constructor itself never checks the
        /// name, so callers are expected to test with this before calling Create.
        /// </summary>
        public static bool NodeTypeMatches(XmlNode node)
        {
            return node.Name == "DeviceIdentity";
        }

        /// <summary>
        /// Chains through portDevice.DeviceValue and then its Device, so only the nine identity
        /// fields take part in the comparison. A null portDevice or DeviceValue throws before the
        /// null check below is reached.
        /// </summary>
        public MyBool Includes(PortDeviceID portDevice)
        {
            return Includes(portDevice.DeviceValue);
        }
        public MyBool Includes(DeviceIDValue deviceValue)
        {
            return Includes(deviceValue.Device);
        }


        /// <summary>
        /// The argument is the candidate and this instance is the pattern: each candidate field
        /// must be IncludedIn the matching field here. A null candidate never matches.
        /// </summary>
        public virtual MyBool Includes(DeviceID deviceID)
        {
            if (deviceID == null)
            {
                return MyBool.FALSE;
            }
            // For a user-defined type, && calls MyBool's false operator on the left value and
            // skips the right side when it is false, so comparison stops at the first field that
            // fails.
            MyBool pass = deviceID.VendorCode.IncludedIn(VendorCode);
            pass = pass && deviceID.LanguageCode.IncludedIn(LanguageCode);
            pass = pass && deviceID.FamilyCode.IncludedIn(FamilyCode);
            pass = pass && deviceID.ConfigCode.IncludedIn(ConfigCode);
            pass = pass && deviceID.MajorRev.IncludedIn(MajorRev);
            pass = pass && deviceID.MinorRev.IncludedIn(MinorRev);
            pass = pass && deviceID.CustomCode.IncludedIn(CustomCode);
            pass = pass && deviceID.CustomMajorRev.IncludedIn(CustomMajorRev);
            pass = pass && deviceID.CustomMinorRev.IncludedIn(CustomMinorRev);
            return pass;
        }

        /// <summary>
        /// Wraps the fields in a DeviceIdentity element, the name NodeTypeMatches recognises, so
        /// the output can be read back with Create.
        /// </summary>
        public virtual void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("DeviceIdentity");
            WriteInnerXml(writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes only the inner elements, so DeviceIDValue can place them inside its own element.
        /// A field equal to Undefined_Any or DoNotCheck_None is left out, so reading the output
        /// back with Create(node) turns a DoNotCheck_None field into Undefined_Any.
        /// </summary>
        public virtual void WriteInnerXml(XmlWriter writer)
        {
            if (VendorCode != Nums.Undefined_Any && VendorCode != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("VendorID", VendorCode.ToString());
            }
            if (LanguageCode != Nums.Undefined_Any && LanguageCode != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("Language", LanguageCode.ToString());
            }
            if (FamilyCode != Nums.Undefined_Any && FamilyCode != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("FamilyCode", FamilyCode.ToString());
            }
            if (ConfigCode != Nums.Undefined_Any && ConfigCode != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("ConfigCode", ConfigCode.ToString());
            }
            if (MajorRev != Nums.Undefined_Any && MajorRev != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("MajorRev", MajorRev.ToString());
            }
            if (MinorRev != Nums.Undefined_Any && MinorRev != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("MinorRev", MinorRev.ToString());
            }
            if (CustomCode != Nums.Undefined_Any && CustomCode != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("CustomCode", CustomCode.ToString());
            }
            if (CustomMajorRev != Nums.Undefined_Any && CustomMajorRev != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("CustomMajorRev", CustomMajorRev.ToString());
            }
            if (CustomMinorRev != Nums.Undefined_Any && CustomMinorRev != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("CustomMinorRev", CustomMinorRev.ToString());
            }
        }
    }
}
