/*
 * Adds descriptive and classification data to a DeviceID: communication, driver code, a peripheral
 * flag, several text fields and a category list. An instance can be built from values, merged from
 * a base plus overrides, or read from a DeviceIdentityValue node. In that node, the identity
 * elements and this class's own elements sit side by side as children of the same node. Includes
 * first checks the wrapped DeviceID, then communication, driver code and peripheral flag.
 * WriteInnerXml writes the identity elements followed by its own in the same flat layout, so
 * output can be read back with Create. Description combines the text fields into a single display
 * string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace PortDeviceValidation
{
    [ComVisible(false)]
    public class DeviceIDValue : IDeviceID_Group
    {
        /// <summary>
        /// May be null when the node passed to the XML constructor made DeviceID.Create fail; the
        /// members that dereference Device then throw.
        /// </summary>
        private DeviceID m_Device;
        private Communication m_Communication;
        private SI_DriverCode m_SI_DriverCode;
        private MyBool m_IsPeripheral;
        private String m_FamilyText;
        private String m_ConfigText;
        private String m_CustomText;
        private String m_RatingText;
        /// <summary>
        /// Kept read-only so callers cannot change the list. It is null when no categories were
        /// given or read.
        /// </summary>
        private ReadOnlyCollection<String> m_Categories;
        private String m_ExtraText;
        public DeviceID Device { get { return m_Device; } }
        public Communication Communication { get { return m_Communication; } }
        public SI_DriverCode SI_DriverCode { get { return m_SI_DriverCode; } }
        public MyBool IsPeripheral { get { return m_IsPeripheral; } }
        public String FamilyText { get { return m_FamilyText; } }
        public String ConfigText { get { return m_ConfigText; } }
        public String RatingText { get { return m_RatingText; } }
        public String CustomText { get { return m_CustomText; } }

        /// <summary>
        /// Uses CustomText when a custom code is set and text exists. Otherwise it joins
        /// FamilyText, ConfigText and ExtraText with spaces, skipping any part the text already
        /// contains. For example, FamilyText "Drive 5A", ConfigText "5A" and ExtraText "IP65" give
        /// "Drive 5A IP65", because "5A" is already present.
        /// </summary>
        public String Description
        {
            get
            {
                // A custom code of Undefined_Any or 0 counts as no custom code, even when
                // CustomText is filled in.
                if (Device.CustomCode != (Nums)Nums.Undefined_Any &&
                    Device.CustomCode != (Nums)0 &&
                    (MyBool)!String.IsNullOrEmpty(CustomText))
                {
                    return CustomText;
                }
                String description = FamilyText ?? String.Empty;
                // String.Contains here is an ordinal, case-sensitive check, so text that differs
                // only in case is still appended.
                if (!String.IsNullOrEmpty(ConfigText) && !description.Contains(ConfigText))
                {
                    description += " " + ConfigText;
                }
                if (!String.IsNullOrEmpty(ExtraText) && !description.Contains(ExtraText))
                {
                    description += " " + ExtraText;
                }
                return description;
            }
        }

        public ReadOnlyCollection<String> Categories { get { return m_Categories; } }
        public String ExtraText { get { return m_ExtraText; } }

        /// <summary>
        /// Copies every value from deviceValue, then applies overrideInfo. Enum-like fields are
        /// replaced unless they equal Unspecified_DoNotOverride, and text fields and Categories are
        /// replaced only when they are non-null.
        /// </summary>
        public DeviceIDValue(DeviceIDValue deviceValue, DeviceIDValue overrideInfo)
        {
            m_Device = deviceValue.Device;
            m_Communication = deviceValue.Communication;
            m_SI_DriverCode = deviceValue.SI_DriverCode;
            m_IsPeripheral = deviceValue.IsPeripheral;
            m_FamilyText = deviceValue.FamilyText;
            m_ConfigText = deviceValue.ConfigText;
            m_RatingText = deviceValue.RatingText;
            m_CustomText = deviceValue.CustomText;
            m_ExtraText = deviceValue.ExtraText;
            // The base instance's category collection is shared by reference rather than copied.
            m_Categories = deviceValue.Categories;

            // The identity is merged field by field through DeviceID's override constructor. Both
            // Device values must be non-null.
            m_Device = new DeviceID(Device, overrideInfo.Device);
            if (overrideInfo.Communication != Nums.Unspecified_DoNotOverride)
            {
                m_Communication = overrideInfo.Communication;
            }
            if (overrideInfo.SI_DriverCode != Nums.Unspecified_DoNotOverride)
            {
                m_SI_DriverCode = overrideInfo.SI_DriverCode;
            }
            if (overrideInfo.IsPeripheral != Nums.Unspecified_DoNotOverride)
            {
                m_IsPeripheral = overrideInfo.IsPeripheral;
            }
            // An empty string is not null, so it still overrides; GetText returns "" when a lookup
            // fails, and that empty text would then replace the base text.
            if (overrideInfo.FamilyText != null)
            {
                m_FamilyText = overrideInfo.FamilyText;
            }
            if (overrideInfo.ConfigText != null)
            {
                m_ConfigText = overrideInfo.ConfigText;
            }
            if (overrideInfo.RatingText != null)
            {
                m_RatingText = overrideInfo.RatingText;
            }
            if (overrideInfo.CustomText != null)
            {
                m_CustomText = overrideInfo.CustomText;
            }
            if (overrideInfo.ExtraText != null)
            {
                m_ExtraText = overrideInfo.ExtraText;
            }
            if (overrideInfo.Categories != null)
            {
                // Override categories are copied into a new list, so later changes to the
                // override's source do not show through.
                m_Categories = new ReadOnlyCollection<String>(new List<string>(overrideInfo.Categories));
            }
        }

        /// <summary>
        /// Text values are trimmed here, while the merge constructor copies them unchanged.
        /// Categories are copied into a new list, so later changes to the caller's collection are
        /// not seen.
        /// </summary>
        public DeviceIDValue(DeviceID device
            , Communication communication
            , SI_DriverCode si_DriverCode
            , MyBool isPeripheral
            , String familyText
            , String configText
            , String ratingText
            , String customText
            , String extraText
            , ICollection<String> categories)
        {
            m_Device = device;
            m_Communication = communication;
            m_SI_DriverCode = si_DriverCode;
            m_IsPeripheral = isPeripheral;
            m_FamilyText = familyText == null ? null : familyText.Trim();
            m_ConfigText = configText == null ? null : configText.Trim();
            m_RatingText = ratingText == null ? null : ratingText.Trim();
            m_CustomText = customText == null ? null : customText.Trim();
            m_ExtraText = extraText == null ? null : extraText.Trim();
            if (categories == null)
            {
                m_Categories = null;
            }
            else
            {
                List<String> list = new List<string>(categories);
                m_Categories = new ReadOnlyCollection<string>(list);
            }
        }

        /// <summary>
        /// Reads the same node twice: DeviceID.Create picks out the identity elements, and the loop
        /// below picks out this class's elements, ignoring the others.
        /// </summary>
        private DeviceIDValue(XmlNode node, Nums defaultValue)
        {
            m_Device = DeviceID.Create(node, defaultValue);
            // The numeric value of defaultValue seeds Communication, SI_DriverCode and
            // IsPeripheral through casts, so all three start at the same number as the identity
            // fields.
            m_Communication = (Communication)defaultValue.Number;
            m_SI_DriverCode = (SI_DriverCode)defaultValue.Number;
            m_IsPeripheral = (MyBool)defaultValue.Number;
            m_FamilyText = null;
            m_ConfigText = null;
            m_CustomText = null;
            m_RatingText = null;
            m_Categories = null;
            m_ExtraText = null;

            foreach (XmlNode n in node.ChildNodes)
            {
                switch (n.Name)
                {
                    case "Communication":
                        m_Communication = PortDeviceValidation.Communication.GetAllCommunication(n);
                        break;
                    case "SI_DriverCode":
                        // The parsed Nums goes through int before the cast, and WriteInnerXml
                        // writes this field back as that integer.
                        int integer = (int)Nums.GetInteger(n.InnerText);
                        m_SI_DriverCode = (SI_DriverCode)integer;
                        break;
                    case "IsPeripheral":
                        // The out argument writes the result straight into the field.
                        DeviceIDRange.GetIsPeripheral(n, out m_IsPeripheral);
                        break;
                    case "FamilyText":
                        m_FamilyText = GetText(n);
                        break;
                    case "ConfigText":
                        m_ConfigText = GetText(n);
                        break;
                    case "CustomText":
                        m_CustomText = GetText(n);
                        break;
                    case "RatingText":
                        m_RatingText = GetText(n);
                        break;
                    // Only Category children are kept. An empty Categories element gives an empty
                    // collection, not null, while WriteInnerXml skips empty lists, so it reads
                    // back as null.
                    case "Categories":
                        List<String> l = new List<String>();
                        foreach (XmlNode cat in n.ChildNodes)
                        {
                            if (cat.Name == "Category")
                            {
                                l.Add(cat.InnerText);
                            }
                        }
                        m_Categories = new ReadOnlyCollection<string>(l);
                        break;
                    case "ExtraText":
                        m_ExtraText = GetText(n);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the element's own text when it has no ID attribute. Otherwise it looks the ID up
        /// through CustomDeviceInfo for the current UI culture's LCID, keyed by the element name.
        /// </summary>
        private String GetText(XmlNode node)
        {
            int lcid = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;

            XmlAttribute attr = node.Attributes["ID"];
            if (attr == null)
            {
                return node.InnerText;
            }

            string desc;
            // A failed lookup gives an empty string instead of null, and successful lookups are
            // trimmed.
            if (!CustomDeviceInfo.GetStringText(node.OwnerDocument, node.Name, attr.Value, lcid, out desc))
            {
                return "";
            }
            return desc.Trim();
        }

        /// <summary>
        /// Uses Undefined_Any as the default, the same default DeviceID.Create uses.
        /// </summary>
        public static DeviceIDValue Create(XmlNode node)
        {
            return Create(node, Nums.Undefined_Any);
        }

        /// <summary>
        /// Exceptions thrown while reading are swallowed and null is returned, so callers must
        /// check the result.
        /// </summary>
        public static DeviceIDValue Create(XmlNode node, Nums defaultValue)
        {
            try
            {
                return new DeviceIDValue(node, defaultValue);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks only the element name, case-sensitively; Create does not check it.
        /// </summary>
        public static bool NodeTypeMatches(XmlNode node)
        {
            return node.Name == "DeviceIdentityValue";
        }

        public MyBool Includes(PortDeviceID portDevice)
        {
            return Includes(portDevice.DeviceValue);
        }

        /// <summary>
        /// This instance is the pattern and deviceValue is the candidate. A null candidate never
        /// matches.
        /// </summary>
        public MyBool Includes(DeviceIDValue deviceValue)
        {
            if (deviceValue == null)
            {
                return MyBool.FALSE;
            }
            // The identity check runs first and returns early on FALSE, so the other three fields
            // are compared only for identities that already match.
            MyBool pass = Includes(deviceValue.Device);
            if (pass == MyBool.FALSE)
            {
                return pass;
            }
            // Communication, driver code and peripheral flag each follow the same IncludedIn
            // direction as the identity fields.
            pass = pass && (deviceValue.Communication.IncludedIn(Communication) &&
                deviceValue.SI_DriverCode.IncludedIn(SI_DriverCode) &&
                deviceValue.IsPeripheral.IncludedIn(IsPeripheral));
            return pass;
        }
        /// <summary>
        /// Only the identity part takes part here; communication and the other fields are not
        /// compared.
        /// </summary>
        public MyBool Includes(DeviceID deviceID)
        {
            if (deviceID == null)
            {
                return MyBool.FALSE;
            }
            return Device.Includes(deviceID);
        }

        public void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("DeviceIdentityValue");
            WriteInnerXml(writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Identity elements come first and this class's elements follow inside the same parent,
        /// which matches the flat layout the XML constructor reads. Enum-like values equal to
        /// Undefined_Any or DoNotCheck_None, and empty or null text, are left out.
        /// </summary>
        public void WriteInnerXml(XmlWriter writer)
        {
            Device.WriteInnerXml(writer);
            if (Communication != Nums.Undefined_Any && Communication != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("Communication", Communication.ToString());
            }
            if (SI_DriverCode != Nums.Undefined_Any && SI_DriverCode != Nums.DoNotCheck_None)
            {
                // Written as an integer rather than a name, so the XML constructor can parse it
                // back with Nums.GetInteger.
                writer.WriteElementString("SI_DriverCode", ((int)SI_DriverCode).ToString());
            }
            if (IsPeripheral != Nums.Undefined_Any && IsPeripheral != Nums.DoNotCheck_None)
            {
                writer.WriteElementString("IsPeripheral", IsPeripheral.ToString());
            }
            if (!String.IsNullOrEmpty(FamilyText))
            {
                writer.WriteElementString("FamilyText", FamilyText);
            }
            if (!String.IsNullOrEmpty(ConfigText))
            {
                writer.WriteElementString("ConfigText", ConfigText);
            }
            if (!String.IsNullOrEmpty(CustomText))
            {
                writer.WriteElementString("CustomText", CustomText);
            }
            if (!String.IsNullOrEmpty(RatingText))
            {
                writer.WriteElementString("RatingText", RatingText);
            }
            if (!String.IsNullOrEmpty(ExtraText))
            {
                writer.WriteElementString("ExtraText", ExtraText);
            }

            // A null or empty list writes no Categories element at all.
            if (Categories != null && Categories.Count > 0)
            {
                writer.WriteStartElement("Categories");
                foreach (String cat in Categories)
                {
                    writer.WriteElementString("Category", cat);
                }
                writer.WriteEndElement();
            }
        }
    }
}
