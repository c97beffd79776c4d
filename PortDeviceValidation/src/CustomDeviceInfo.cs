/*
 * Loads the device information XML from a folder taken from the registry, or from a fixed fallback
 * folder. It then sorts the children of the CustomDeviceInfo root into device settings and
 * override entries. One list of identity sets is shared across both factory calls. Later calls
 * query these lists: peripheral sets for a device attached through port 0 to a handled host,
 * override results that replace a device value, and localized strings found under Strings by their
 * For and ID attributes and chosen by locale.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PortDeviceValidation
{
    /* Used to encapsulate all xml document information and the data interpretted from the xml */
    #region CustomDeviceInfo
    [ComVisible(false)]
    public class CustomDeviceInfo
    {


        /// <summary>
        /// Kept after construction so that the string lookups can query the loaded document later.
        /// </summary>
        private System.Xml.XmlDocument m_Document;
        /// <summary>
        /// The same list instance is passed to every Create call during parsing.
        /// </summary>
        private List<DeviceIDSet> m_ExistingSets = new List<DeviceIDSet>();

        private List<DeviceSettings> m_DeviceSettings = new List<DeviceSettings>();
        private List<OverrideInfo> m_OverrideInfo = new List<OverrideInfo>();

        /// <summary>
        /// Throws after logging when the file or the root element is missing, so an instance never
        /// exists without a parsed document.
        /// </summary>
        public CustomDeviceInfo()
        {
            // Reads the Path value under the local machine key. If the key or value is missing or
            // empty, the fixed default folder is used, and the file's relative path is appended in
            // either case.
            RegistryKey regRootKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fenlevio Automation\\Common");
            string customdevicepath = null;
            if (regRootKey != null)
            {
                customdevicepath = (string)regRootKey.GetValue("Path");
                regRootKey.Close();
            }

            if (string.IsNullOrEmpty(customdevicepath))
            {
                customdevicepath = "C:\\Program Files\\Fenlevio Automation\\Common";
            }
            customdevicepath += "\\Components\\CustomDriveInfo.xml";

            //////////// load the custom device info file /////////////
            if (!File.Exists(customdevicepath))
            {
                Logging.WriteLogEvent("unable to find: " + customdevicepath, LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                throw new Exception();
            }
            // The whole file is read as text and then parsed; the reader is closed in finally even
            // if reading fails.
            StreamReader reader = File.OpenText(customdevicepath);
            string strXML = "";
            try
            {
                strXML = reader.ReadToEnd();
            }
            finally
            {
                reader.Close();
                reader.Dispose();
            }

            m_Document = new XmlDocument();
            m_Document.LoadXml(strXML);

            ///////////////// parse the document ///////////
            // Find CustomDeviceInfo element
            XmlNode customInfo = null;
            // Only top-level nodes are searched, so the root element must be named exactly
            // CustomDeviceInfo.
            foreach (XmlNode node in m_Document.ChildNodes)
            {
                if (node.Name == "CustomDeviceInfo")
                {
                    customInfo = node;
                    break;
                }
            }
            if (customInfo == null)
            {
                Logging.WriteLogEvent("No Custom Device Settings in XML document", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                throw new Exception();
            }
            DeviceSettings settings;
            // Each child is tried as device settings first, and only if that yields null is it
            // tried as override info. Nodes matching neither are ignored.
            foreach (XmlNode node in customInfo.ChildNodes)
            {
                settings = null;
                if (DeviceSettings.NodeTypeMatches(node))
                    settings = DeviceSettings.Create(node, m_ExistingSets);
                if (settings != null)
                    m_DeviceSettings.Add(settings);
                else
                {
                    OverrideInfo overrideInformation = null;
                    if (OverrideInfo.NodeTypeMatches(node))
                        overrideInformation = OverrideInfo.Create(node, m_ExistingSets);
                    if (overrideInformation != null)
                        m_OverrideInfo.Add(overrideInformation);
                }
            }// end foreach node in the custom device file
        }


        /// <summary>
        /// The output list is never null. It stays empty unless port 0 is among the node's ports.
        /// Otherwise, every settings entry that handles the previous host contributes each of its
        /// add-peripheral sets that handles this device. Several entries can therefore add sets for
        /// the same device.
        /// </summary>
        public void GetAddPeripheralSets(NodeInfo nodeInfo, DeviceIDValue deviceValue, out List<AddPeripheralSet> addPeriphSets)
        {
            addPeriphSets = new List<AddPeripheralSet>();
            // check if port 0 is connected to this device, if not just return
            if (nodeInfo.Ports.Contains(0) == false)
                return;

            DeviceIDValue anotherDeviceValue = nodeInfo.PreviousHostDevice;// get the device in series to port 0 (previous device)

            foreach (DeviceSettings settings in m_DeviceSettings)
            {
                if (settings.HandlesLogicForDevice(anotherDeviceValue))
                {
                    foreach (AddPeripheralSet set in settings.AddPeripherals)
                    {
                        if (set.HandlesLogicForDevice(deviceValue))
                        {
                            addPeriphSets.Add(set);
                        }
                    }
                }
            }
            return;
        }


        public bool GetOverrideInfo(ref PortDeviceID device) // fills in the override attributes if applicable to the device
        {
            // Collects every override entry that handles the device; OverrideInfo.GetOverrideInfo
            // then builds the result, which replaces the caller's value. Always returns true.
            List<OverrideInfo> suitableInfo = new List<OverrideInfo>();
            foreach (OverrideInfo item in m_OverrideInfo)
            {
                if (item.HandlesLogicForDevice(device))
                    suitableInfo.Add(item);
            }
            PortDeviceID retVal = OverrideInfo.GetOverrideInfo(suitableInfo, device); // gets the best possible nicknmae and modification information
            device = retVal;
            return true;
        }


        public bool GetOverrideInfo(ref DeviceIDValue device) // gets the best possible nicknmae and modification information
        {
            // Same selection as the PortDeviceID overload, applied to a DeviceIDValue.
            List<OverrideInfo> suitableInfo = new List<OverrideInfo>();
            foreach (OverrideInfo item in m_OverrideInfo)
            {
                if (item.HandlesLogicForDevice(device))
                    suitableInfo.Add(item);
            }
            DeviceIDValue retVal = OverrideInfo.GetOverrideInfo(suitableInfo, device);
            device = retVal;
            return true;
        }

        public bool GetStringText(DeviceIDSet set, out string text)
        {
            int LCID = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;
            // Identity set names are stored under For="DeviceIdentitySet", keyed by the set's
            // Identification, in the current UI culture.
            return GetStringText("DeviceIdentitySet", set.Identification, LCID, out text);
        }

        public bool GetStringText(string ForText, string IDText, out string text)
        {
            int LCID = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;
            return GetStringText(ForText, IDText, LCID, out text);
        }
        public bool GetStringText(string ForText, string IDText, int LCID, out string text)
        {
            return GetStringText(m_Document, ForText, IDText, LCID, out text);
        }

        /// <summary>
        /// Requires exactly one Strings element under the root; zero or several return false with
        /// empty text. Only the first String whose For and ID both match is examined. If it has no
        /// usable text, the method returns false without checking later matches.
        /// </summary>
        public static bool GetStringText(XmlDocument document, string ForText, string IDText, int LCID, out string text)
        {
            text = "";
            XmlNodeList stringGroups = document.SelectNodes("/CustomDeviceInfo/Strings");
            if ((stringGroups == null) || (stringGroups.Count != 1))
            {
                return false;
            }
            XmlNode textGroup = stringGroups[0];
            XmlAttribute attribute;
            foreach (XmlNode node in textGroup.ChildNodes)
            {
                if (node.Name != "String")
                    continue;
                attribute = node.Attributes["For"];
                if ((attribute == null) || (attribute.Value != ForText))
                    continue;
                attribute = node.Attributes["ID"];
                if ((attribute == null) || (attribute.Value != IDText))
                    continue;
                if (GetStringText(node, LCID, out text))
                    return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Priority: an exact LCID match returns at once. Otherwise the last text whose base LCID
        /// equals the requested one is used, then the last text with LCID 9, which the code treats
        /// as the English fallback. If none of these exists, the method returns false.
        /// </summary>
        private static bool GetStringText(XmlNode node, int nLCID, out string text)
        {
            text = "";
            string sFirstFound = ""; // default to the first string found
            string sEnglishFound = ""; // default to english if no native string found

            int cTextLCID;
            foreach (XmlNode subNode in node.ChildNodes)
            {
                if (subNode.Name != "Text")
                    continue;
                XmlAttribute attribute = subNode.Attributes["LCID"];
                Nums lcidNumber;
                // Text elements without an LCID attribute, or whose value is not an integer, are
                // skipped.
                if ((attribute == null) || !Nums.TryGetInteger(attribute.Value, out lcidNumber))
                    continue;
                // found a valid lcid to attempt to get a text for
                cTextLCID = lcidNumber.Number;
                if (cTextLCID == nLCID)
                {
                    text = subNode.InnerText;
                    return true;
                }
                // Else look for a text in the same base language
                else if (LCID.GetBaseLCID(cTextLCID) == LCID.GetBaseLCID(nLCID))
                {
                    sFirstFound = subNode.InnerText; // this will override the first one found, the goal is to find the best match for the user's local language
                }
                // Else if not a preferred language, look for the default language as the second priority
                else if (cTextLCID == 9)
                {
                    sEnglishFound = subNode.InnerText;
                }
            }
            // Empty texts count as not found, so an empty same-base text falls through to the
            // English text.
            if (!string.IsNullOrEmpty(sFirstFound) && string.IsNullOrEmpty(text))
            {
                text = sFirstFound;
                return true;
            }
            else if (!string.IsNullOrEmpty(sEnglishFound) && string.IsNullOrEmpty(text))
            {
                text = sEnglishFound;
                return true;
            }
            return false;
        }
    }// end class CustomDeviceInfo
    #endregion
}
