/*
 * Describes overrides that patch device and port identity fields, and applies a list of them. Each
 * override holds the device groups it targets, a PortDeviceID of replacement values and a
 * ForceOverride flag. In the replacement values, Nums.Unspecified_DoNotOverride, or null for text
 * and collections, means leave the field alone. The three GetOverrideInfo overloads nest: the
 * PortDeviceID one calls the DeviceIDValue one, which calls the DeviceID one. Each walks the
 * overrides in list order, so a later override can replace an earlier one's value. They apply
 * every override passed in without consulting HandlesLogicForDevice, so any selection by device
 * has to happen before the list is passed.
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
    public class OverrideInfo
    {
        ReadOnlyCollection<IDeviceID_Group> m_Devices;
        PortDeviceID m_OverrideInfo;
        bool m_ForceOverride;

        public ReadOnlyCollection<IDeviceID_Group> Devices
        {
            get
            {
                return m_Devices;
            }
        }
        public PortDeviceID Override_Info
        {
            get
            {
                return m_OverrideInfo;
            }
        }
        /// <summary>
        /// if this overrides the logic, this is true; 
        /// if this is just overriding un-specified (undefined '-1') values, this is false
        /// </summary>
        public bool ForceOverride
        {
            get
            {
                return m_ForceOverride;
            }
        }
        private OverrideInfo(XmlNode node, List<DeviceIDSet> existingSets)
        {
            XmlAttribute attr = node.Attributes["ForceOverride"];
            // Only the exact, case-sensitive text FALSE turns forcing off; a missing attribute or
            // any other text, such as lowercase false, forces.
            if (attr != null && string.Compare(attr.Value, "FALSE") == 0)
            {
                m_ForceOverride = false;
            }
            else
            {
                m_ForceOverride = true;
            }

            // Groups are gathered first but are stored only if an override element is found below.
            List<IDeviceID_Group> devices = Validation.GetDeviceGroups(node, existingSets);

            m_OverrideInfo = null;
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name == "Override_PortDeviceIdentityText")
                {
                    // Only the first Override_PortDeviceIdentityText child is used. It is parsed
                    // with Unspecified_DoNotOverride as the value argument, which is the marker
                    // the GetOverrideInfo methods treat as no change.
                    m_OverrideInfo = PortDeviceID.Create(child, Nums.Unspecified_DoNotOverride);
                    break;
                }
            }
            // An override with nothing to override can't be created
            if (m_OverrideInfo == null)
            {
                throw new XmlException("No Override_PortDeviceIdentityText in the override");
            }

            m_Devices = new ReadOnlyCollection<IDeviceID_Group>(devices);
        }

        /// <summary>
        /// An empty or null string gives an empty list, but malformed XML makes LoadXml throw out
        /// of this method. Only the document's top-level nodes are tried, so at most one override
        /// comes back, built from the root element. A non-element node such as an XML declaration
        /// has no Attributes collection, so its construction throws and Create drops it.
        /// </summary>
        public static List<OverrideInfo> CreateOverrides(string overrides)
        {
            List<OverrideInfo> result = new List<OverrideInfo>();

            if (string.IsNullOrEmpty(overrides))
            {
                return result;
            }

            //load it up into our xml document
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(overrides);

            if (doc.HasChildNodes == false)
            {
                return result;
            }

            OverrideInfo candidate;
            foreach (XmlNode child in doc.ChildNodes)
            {
                candidate = Create(child, null);
                if (candidate != null)
                {
                    result.Add(candidate);
                }
            }

            return result;
        }

        /// <summary>
        /// will create a new 'OverrideInfo' for the node.
        /// returns null if it can't be created
        /// </summary>
        public static OverrideInfo Create(XmlNode node, List<DeviceIDSet> existingSets)
        {
            // Any exception, including a missing override element, yields null. No element-name
            // check is made here, unlike NodeTypeMatches.
            try
            {
                return new OverrideInfo(node, existingSets);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// checks node type does match. Does NOT try to create an object --> returns bool
        /// </summary>
        public static bool NodeTypeMatches(XmlNode node)
        {
            return (node.Name == "Override");
        }

        //DATA ACCESS	
        public bool HandlesLogicForDevice(DeviceIDValue device)
        {
            // Both overloads stop at the first group whose Includes accepts the device and return
            // false for null.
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
        public bool HandlesLogicForDevice(PortDeviceID device)
        {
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

        /// <summary>
        /// applies every override in turn to the device values
        /// </summary>
        public static DeviceID GetOverrideInfo(IList<OverrideInfo> overrides, DeviceID device)
        {
            int vendorCode = (int)device.VendorCode;
            int languageCode = (int)device.LanguageCode;
            int familyCode = (int)device.FamilyCode;
            int configCode = (int)device.ConfigCode;
            int majorRev = (int)device.MajorRev;
            int minorRev = (int)device.MinorRev;
            int customCode = (int)device.CustomCode;
            int customMajorRev = (int)device.CustomMajorRev;
            int customMinorRev = (int)device.CustomMinorRev;

            for (int offs = 0; offs < overrides.Count; ++offs)
            {
                bool forceOverride = overrides[offs].ForceOverride;
                DeviceID newID = overrides[offs].Override_Info.DeviceValue.Device;

                if (newID.VendorCode != Nums.Unspecified_DoNotOverride && (forceOverride || vendorCode == Nums.Undefined_Any))
                {
                    vendorCode = (int)newID.VendorCode;
                }
                if (newID.LanguageCode != Nums.Unspecified_DoNotOverride && (forceOverride || languageCode == Nums.Undefined_Any))
                {
                    languageCode = (int)newID.LanguageCode;
                }
                if (newID.FamilyCode != Nums.Unspecified_DoNotOverride && (forceOverride || familyCode == Nums.Undefined_Any))
                {
                    familyCode = (int)newID.FamilyCode;
                }
                if (newID.ConfigCode != Nums.Unspecified_DoNotOverride && (forceOverride || configCode == Nums.Undefined_Any))
                {
                    configCode = (int)newID.ConfigCode;
                }
                if (newID.MajorRev != Nums.Unspecified_DoNotOverride && (forceOverride || majorRev == Nums.Undefined_Any))
                {
                    majorRev = (int)newID.MajorRev;
                }
                if (newID.MinorRev != Nums.Unspecified_DoNotOverride && (forceOverride || minorRev == Nums.Undefined_Any))
                {
                    minorRev = (int)newID.MinorRev;
                }
                if (newID.CustomCode != Nums.Unspecified_DoNotOverride && (forceOverride || customCode == Nums.Undefined_Any))
                {
                    customCode = (int)newID.CustomCode;
                }
                if (newID.CustomMajorRev != Nums.Unspecified_DoNotOverride && (forceOverride || customMajorRev == Nums.Undefined_Any))
                {
                    customMajorRev = (int)newID.CustomMajorRev;
                }
                if (newID.CustomMinorRev != Nums.Unspecified_DoNotOverride && (forceOverride || customMinorRev == Nums.Undefined_Any))
                {
                    customMinorRev = (int)newID.CustomMinorRev;
                }
            }//for(offs)

            return new DeviceID((Nums)vendorCode, (Nums)languageCode, (Nums)familyCode, (Nums)configCode, (Nums)majorRev, (Nums)minorRev, (Nums)customCode, (Nums)customMajorRev, (Nums)customMinorRev);
        }
        /// <summary>
        /// Fills in 'unknown' or 'requested' with 'device' values.
        /// if no 'device', will return null
        /// </summary>
        public static DeviceIDValue GetOverrideInfo(IList<OverrideInfo> overrides, DeviceIDValue deviceValue)
        {
            // The DeviceID part is resolved first by the overload above; the remaining fields then
            // follow the same rule through MyBool and Nums casts.
            if (deviceValue == null)
            {
                return null;
            }

            DeviceID id = GetOverrideInfo(overrides, deviceValue.Device);

            Communication communication = deviceValue.Communication;
            SI_DriverCode siDriverCode = deviceValue.SI_DriverCode;
            MyBool isPeripheral = deviceValue.IsPeripheral;
            string familyText = deviceValue.FamilyText;
            string configText = deviceValue.ConfigText;
            string ratingText = deviceValue.RatingText;
            string customText = deviceValue.CustomText;
            string extraText = deviceValue.ExtraText;
            ReadOnlyCollection<string> categories = deviceValue.Categories;

            for (int offs = 0; offs < overrides.Count; ++offs)
            {
                bool forceOverride = overrides[offs].ForceOverride;
                DeviceIDValue newID = overrides[offs].m_OverrideInfo.DeviceValue;

                if (newID.Communication != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || communication == (Nums)Nums.Undefined_Any))
                {
                    communication = newID.Communication;
                }
                if (newID.SI_DriverCode != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || siDriverCode == (Nums)Nums.Undefined_Any))
                {
                    siDriverCode = newID.SI_DriverCode;
                }
                if (newID.IsPeripheral != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || isPeripheral == (Nums)Nums.Undefined_Any))
                {
                    isPeripheral = newID.IsPeripheral;
                }
                // For text fields, null in the override means no change, and null or empty text in
                // the device counts as unset.
                if (newID.FamilyText != null && (forceOverride || string.IsNullOrEmpty(familyText)))
                {
                    familyText = newID.FamilyText;
                }
                if (newID.ConfigText != null && (forceOverride || string.IsNullOrEmpty(configText)))
                {
                    configText = newID.ConfigText;
                }
                if (newID.RatingText != null && (forceOverride || string.IsNullOrEmpty(ratingText)))
                {
                    ratingText = newID.RatingText;
                }
                if (newID.CustomText != null && (forceOverride || string.IsNullOrEmpty(customText)))
                {
                    customText = newID.CustomText;
                }
                if (newID.ExtraText != null && (forceOverride || string.IsNullOrEmpty(extraText)))
                {
                    extraText = newID.ExtraText;
                }
                // An empty or null category collection on the device counts as unset.
                if (newID.Categories != null && (forceOverride || (categories == null) || (categories.Count == 0)))
                {
                    categories = newID.Categories;
                }
            }//for(offs)

            return new DeviceIDValue(id, communication, siDriverCode, isPeripheral, familyText, configText, ratingText, customText, extraText, categories);
        }
        /// <summary>
        /// Fills in a specific 'unknown port' or other requested port device with 'device' values. 
        /// can throw exception if 'portDevice' passed in is null (reference)
        /// </summary>
        public static PortDeviceID GetOverrideInfo(IList<OverrideInfo> overrides, PortDeviceID portDevice)
        {
            //the port device id.
            DeviceIDValue deviceValue = GetOverrideInfo(overrides, portDevice.DeviceValue);

            // The port number follows the same rule as the DeviceID codes, so an unforced override
            // changes it only when it is Undefined_Any.
            int port = (int)portDevice.Port;
            MyBool supportsCompatibleDrivers = portDevice.SupportsCompatibleDrivers;
            ReadOnlyCollection<CompatibleDriver> hostCompatibleDrivers = portDevice.HostCompatibleDrivers;
            Communication hostCommunication = portDevice.HostCommunication;
            Nums hostVendorCode = portDevice.HostVendorCode;
            Nums hostLanguage = portDevice.HostLanguage;

            for (int offs = 0; offs < overrides.Count; ++offs)
            {
                bool forceOverride = overrides[offs].ForceOverride;
                PortDeviceID newID = overrides[offs].m_OverrideInfo;

                if (newID.Port != Nums.Unspecified_DoNotOverride && (forceOverride || port == Nums.Undefined_Any))
                {
                    port = (int)newID.Port;
                }
                if (newID.SupportsCompatibleDrivers != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || supportsCompatibleDrivers == (Nums)Nums.Undefined_Any))
                {
                    supportsCompatibleDrivers = newID.SupportsCompatibleDrivers;
                }
                // The compatible-driver collection is handled like categories: null in the
                // override leaves it, and an empty device collection counts as unset.
                if (newID.HostCompatibleDrivers != null && (forceOverride || ((hostCompatibleDrivers == null) || hostCompatibleDrivers.Count == 0)))
                {
                    hostCompatibleDrivers = newID.HostCompatibleDrivers;
                }
                if (newID.HostCommunication != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || hostCommunication == (Nums)Nums.Undefined_Any))
                {
                    hostCommunication = newID.HostCommunication;
                }
                if (newID.HostVendorCode != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || hostVendorCode == (Nums)Nums.Undefined_Any))
                {
                    hostVendorCode = newID.HostVendorCode;
                }
                if (newID.HostLanguage != Nums.Unspecified_DoNotOverride && ((MyBool)forceOverride || hostLanguage == (Nums)Nums.Undefined_Any))
                {
                    hostLanguage = newID.HostLanguage;
                }
            }//for(offs)

            // Builds a new PortDeviceID from the resolved values; the inputs are not modified
            // here.
            return new PortDeviceID((Nums)port, deviceValue, hostCommunication, hostVendorCode, hostLanguage, supportsCompatibleDrivers, hostCompatibleDrivers);
        }
    }//class OverrideInfo
}
