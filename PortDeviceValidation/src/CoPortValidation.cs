/*
 * Acts as the COM entry point for port and device validation. Each method turns COM-style
 * arguments into typed values: integer flags become booleans, override and device strings go
 * through OverrideInfo.CreateOverrides and the static Validation parsers, and window handles are
 * wrapped in WindowWrapper. It then hands the work to the one Validation instance held in
 * m_Validation and writes any DisplacePortText results back out as an XML string. Almost every
 * method catches all exceptions and returns -1, so callers only ever see 0, 1 or -1 status codes
 * plus an out value that starts as empty or zero. SetLCID changes the UI culture of the calling
 * thread only, so it affects later calls made on that same thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace PortDeviceValidation
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the members of IPortValidation to COM clients, and the
    /// fixed Guid keeps the class identity stable for clients that create it through the ProgId.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("60BA0D58-B8AF-11d3-9495-0060B0F8E92E")]
    [ProgId("PortDeviceValidation.IPortValidation")]
    [ComVisible(true)]
    public class CoPortValidation : IPortValidation
    {
        /// <summary>
        /// Unlike the other methods this one has no try/catch, so an exception from m_Validation
        /// goes out to the COM caller as a failure HRESULT instead of the -1 return code.
        /// </summary>
        public int IsValidPort(int nHostSchemaInstance, int nPort, out bool bValidPort)
        {
            bValidPort = m_Validation.IsValidPort(nHostSchemaInstance, nPort);
            return 0;
        }

        public int GetAvailablePortsForExistingDevice(int nHostSchemaInstance, string strOverrideInfo, int nPort, int nIncludeUsedPorts, out string strLegalPorts)
        {
            // Set before the try so that every -1 path still hands the caller a defined empty
            // string.
            strLegalPorts = "";
            try
            {
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                List<DisplacePortText> displaceActions;
                // Any nonzero nIncludeUsedPorts counts as true; for example, both 1 and -1 include
                // used ports.
                m_Validation.GetAvailablePortsForExistingDevice(
                    nHostSchemaInstance, overrides, nPort, nIncludeUsedPorts != 0, out displaceActions);
                StringBuilder output = new StringBuilder();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding(true);
                XmlWriter writer = XmlWriter.Create(output, settings);
                // Each action's ToXml output sits under one LocationRestriction root; with no
                // actions the result is just an empty root element.
                writer.WriteStartElement("LocationRestriction");
                foreach (DisplacePortText displacePortText in displaceActions)
                {
                    displacePortText.ToXml(writer);
                }
                writer.WriteEndElement();
                // Close flushes the buffered output into the StringBuilder, so it must run before
                // ToString or the string may be cut short.
                writer.Close();
                strLegalPorts = output.ToString();
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int GetAvailablePortsForNewDevice(int nHostSchemaInstance, string strOverrideInfo, string bstrDevice, int nIncludeUsedPorts, out string bstrLegalPorts)
        {
            bstrLegalPorts = "";
            try
            {
                // The device string is parsed in the context of the host schema instance, and the
                // result may hold zero, one or several entries.
                List<PortDeviceID> deviceIDs = Validation.GetDevicePortText(bstrDevice, nHostSchemaInstance);
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                // More than one parsed device is only logged, and the code goes on using the first
                // entry; for example, two devices give Count 2, the log fires, and deviceIDs[0] is
                // used.
                if (deviceIDs.Count > 1)
                {
                    Logging.WriteLogEvent("Passed in more than one device!", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                }
                DeviceIDValue usedDeviceID = null;
                if (deviceIDs.Count > 0)
                {
                    usedDeviceID = deviceIDs[0].DeviceValue;
                }
                // A null or empty device string is allowed through and passes a null device to the
                // query, while a non-empty string that yields no device returns -1 without
                // querying.
                if (usedDeviceID == null && !string.IsNullOrEmpty(bstrDevice))
                {
                    Logging.WriteLogEvent("device passed in that can't be parsed.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    return -1;
                }
                List<DisplacePortText> displaceActions;
                m_Validation.GetAvailablePortsForNewDevice(
                    nHostSchemaInstance, overrides, usedDeviceID, nIncludeUsedPorts != 0, out displaceActions);
                StringBuilder output = new StringBuilder();
                XmlWriterSettings stringSettings = new XmlWriterSettings();
                stringSettings.Encoding = new UTF8Encoding(true);
                XmlWriter writer = XmlWriter.Create(output, stringSettings);
                writer.WriteStartElement("LocationRestriction");
                foreach (DisplacePortText displacePortText in displaceActions)
                {
                    displacePortText.ToXml(writer);
                }
                writer.WriteEndElement();
                writer.Close();
                bstrLegalPorts = output.ToString();
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Follows the same device-parsing rules as GetAvailablePortsForNewDevice but returns only
        /// a yes/no answer; the DisplacePortText produced by the check is thrown away.
        /// </summary>
        public int CanAddNewDevice(int nHostSchemaInstance, string strOverrideInfo, int nPort, string bstrNewDevice, int nIncludeUsedPorts, out int bCanAdd)
        {
            bCanAdd = 0;
            try
            {
                bool canAdd = false;
                List<PortDeviceID> deviceIDs = Validation.GetDevicePortText(bstrNewDevice, nHostSchemaInstance);
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                if (deviceIDs.Count > 1)
                {
                    Logging.WriteLogEvent("Passed in more than one device!", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                }
                DeviceIDValue newDeviceID = null;
                if (deviceIDs.Count > 0)
                {
                    newDeviceID = deviceIDs[0].DeviceValue;
                }
                if (newDeviceID == null && !string.IsNullOrEmpty(bstrNewDevice))
                {
                    Logging.WriteLogEvent("device passed in that can't be parsed.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                    return -1;
                }
                DisplacePortText displaceText;
                canAdd = m_Validation.CanAddNewDevice(nHostSchemaInstance, overrides, nPort, newDeviceID, nIncludeUsedPorts != 0, out displaceText);
                // Maps the bool to the 1/0 integer the COM signature expects; the catch path
                // leaves bCanAdd at 0.
                if (canAdd)
                {
                    bCanAdd = 1;
                }
                else
                {
                    bCanAdd = 0;
                }
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int GetAvailableNewDevices(int nHostSchemaInstance, string strOverrideInfo, int nPort, string bstrExcludeDevices, string bstrIncludePortDevices, int nIncludeUsedPorts, out string bstrAvailableDevices)
        {
            bstrAvailableDevices = "";
            try
            {
                // Excluded devices are read as groups without a schema instance, while included
                // port devices are parsed against nHostSchemaInstance.
                List<IDeviceID_Group> excludeDevices = Validation.GetDeviceGroups(bstrExcludeDevices);
                List<PortDeviceID> includePortDevices = Validation.GetDevicePortText(bstrIncludePortDevices, nHostSchemaInstance);
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                // nHostSchemaInstance > 0 is passed as a separate flag, so an instance of 0 or
                // less switches that behaviour off for this query.
                List<DisplacePortText> displaceActions = m_Validation.GetAvailableNewDevices(nHostSchemaInstance, overrides, nHostSchemaInstance > 0, nPort, excludeDevices, includePortDevices, nIncludeUsedPorts != 0);
                StringBuilder output = new StringBuilder();
                XmlWriterSettings stringSettings = new XmlWriterSettings();
                stringSettings.Encoding = new UTF8Encoding(true);
                XmlWriter writer = XmlWriter.Create(output, stringSettings);
                // The root element here is CustomDeviceInfo, not the LocationRestriction used by
                // the port queries.
                writer.WriteStartElement("CustomDeviceInfo");
                foreach (DisplacePortText displacePortText in displaceActions)
                {
                    displacePortText.ToXml(writer);
                }
                writer.WriteEndElement();
                writer.Close();
                bstrAvailableDevices = output.ToString();
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int GetNewDevice(int nHostSchemaInstance, string strOverrideInfo, int nPort, string bstrExcludeDevices, string bstrIncludePortDevices, int nParentHwnd, int nIncludeUsedPorts, int nSkipUI_IfOneDevice, out string bstrNewDevice)
        {
            bstrNewDevice = "";
            try
            {
                List<IDeviceID_Group> excludeDevices = Validation.GetDeviceGroups(bstrExcludeDevices);
                List<PortDeviceID> includePortDevices = Validation.GetDevicePortText(bstrIncludePortDevices, nHostSchemaInstance);
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                // The WindowWrapper gives any dialog the query shows the caller's window as its
                // owner; the last argument is fixed at false for this entry point.
                DisplacePortText newDevice = m_Validation.GetNewDevice(nHostSchemaInstance, overrides, nHostSchemaInstance > 0, nPort, excludeDevices, includePortDevices, new WindowWrapper(nParentHwnd), nIncludeUsedPorts != 0, nSkipUI_IfOneDevice != 0, false);
                // A null result, for example when no device is chosen, still returns 0 and leaves
                // bstrNewDevice empty, so callers must check for an empty string as well as the
                // return code.
                if (newDevice != null)
                {
                    StringBuilder output = new StringBuilder();
                    XmlWriterSettings stringSettings = new XmlWriterSettings();
                    stringSettings.Encoding = new UTF8Encoding(false);
                    XmlWriter writer = XmlWriter.Create(output, stringSettings);
                    // A single device is written as a bare element with no wrapping root, unlike
                    // the list-returning methods.
                    newDevice.ToXml(writer);
                    writer.Close();
                    bstrNewDevice = output.ToString();
                }
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int GetNewDevice_2(string bstrIncludePortDevices, int nParentHwnd, int nIncludeUsedPorts, int nSkipUI_IfOneDevice, out string bstrNewDevice)
        {
            // Calls GetNewDevice with instance 0, which also makes the nHostSchemaInstance > 0
            // flag false, no overrides, no exclusions and the Nums.Undefined_Any port.
            return GetNewDevice(0, "", Nums.Undefined_Any, "", bstrIncludePortDevices, nParentHwnd, nIncludeUsedPorts, nSkipUI_IfOneDevice, out bstrNewDevice);
        }

        public int GetPortRequiresDevice(int nHostSchemaInstance, string strOverrideInfo, int nPortNumber, out int nRequiresDevice)
        {
            nRequiresDevice = 0;
            try
            {
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                bool requiresDevice = m_Validation.GetPortRequiresDevice(nHostSchemaInstance, overrides, nPortNumber);
                // The try has no return, so success falls through to the return 0 after the catch.
                if (requiresDevice)
                {
                    nRequiresDevice = 1;
                }
                else
                {
                    nRequiresDevice = 0;
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        public int SetLCID(int nLCID)
        {
            try
            {
                // An LCID that the runtime does not know makes the constructor throw, which is
                // reported as -1.
                CultureInfo culture = new CultureInfo(nLCID);
                // CreateSpecificCulture turns a neutral culture into a specific one; for example,
                // the neutral "en" becomes "en-US", which formatting needs.
                culture = CultureInfo.CreateSpecificCulture(culture.Name);
                // Only the current thread's UI culture changes, and resource lookups with a null
                // culture, as in Resources, follow it.
                Thread.CurrentThread.CurrentUICulture = culture;
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int AddNewDevice(int nHostSchemaInstance, string strOverrideInfo, int nPort, string strExcludeDevices, string strIncludePortDevices, int nParentHwnd, int nIncludeUsedPorts, int nSkipUI_IfOneDevice, out string strAddedDevice)
        {
            strAddedDevice = "";
            try
            {
                List<IDeviceID_Group> excludeDevices = Validation.GetDeviceGroups(strExcludeDevices);
                List<PortDeviceID> includePortDevices = Validation.GetDevicePortText(strIncludePortDevices, nHostSchemaInstance);
                bool added = false;
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                DisplacePortText newDevice;
                // A value of 2 selects the AddNewDevice overload that takes no skip-UI flag; any
                // other nonzero value means true and 0 means false for the other overload.
                if (nSkipUI_IfOneDevice == 2)
                {
                    added = m_Validation.AddNewDevice(nHostSchemaInstance, overrides, true, nPort, excludeDevices, includePortDevices, new WindowWrapper(nParentHwnd), nIncludeUsedPorts != 0, false, out newDevice);
                }
                else
                {
                    added = m_Validation.AddNewDevice(nHostSchemaInstance, overrides, true, nPort, excludeDevices, includePortDevices, new WindowWrapper(nParentHwnd), nIncludeUsedPorts != 0, nSkipUI_IfOneDevice != 0, false, out newDevice);
                }
                // A false result returns -1, the same code as an exception, so callers cannot tell
                // a failure from a non-add here, unlike MoveExistingDevice, which returns 1.
                if (!added)
                {
                    return -1; // user canceled or no device addable
                }
                if (newDevice != null)
                {
                    StringBuilder output = new StringBuilder();
                    XmlWriterSettings stringSettings = new XmlWriterSettings();
                    stringSettings.Encoding = new UTF8Encoding(false);
                    XmlWriter writer = XmlWriter.Create(output, stringSettings);
                    newDevice.ToXml(writer);
                    writer.Close();
                    strAddedDevice = output.ToString();
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 when the device is added, 1 when AddNewDevice returns false, and -1 when
        /// strNewDevice cannot be parsed or an exception occurs.
        /// </summary>
        public int AddNewDevice_3(int nHostSchemaInstance, int nParentHwnd, string strNewDevice)
        {
            try
            {
                DisplacePortText newDevice = Validation.GetDisplacePortText(strNewDevice, nHostSchemaInstance);
                if (newDevice == null)
                {
                    return -1;
                }
                // No overrides are passed (null); the device is fully described by the parsed
                // DisplacePortText.
                if( m_Validation.AddNewDevice(nHostSchemaInstance, null, new WindowWrapper(nParentHwnd), newDevice))
                {
                    return 0;
                }
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        public int AddNewDevice_2(int nHostSchemaInstance, string strOverrideInfo, string strIncludePortDevices, int nParentHwnd, int nIncludeUsedPorts, int nSkipUI_IfOneDevice, out string strAddedDevice)
        {
            strAddedDevice = "";
            try
            {
                List<PortDeviceID> includePortDevices = Validation.GetDevicePortText(strIncludePortDevices, nHostSchemaInstance);
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                DisplacePortText newDevice;
                // Unlike AddNewDevice, this passes false for the third argument, an empty
                // exclusion list and the Nums.Undefined_Any port, so only the included port
                // devices narrow the choice.
                bool added = m_Validation.AddNewDevice(nHostSchemaInstance, overrides, false, Nums.Undefined_Any, new List<IDeviceID_Group>(), includePortDevices, new WindowWrapper(nParentHwnd), nIncludeUsedPorts != 0, nSkipUI_IfOneDevice != 0, false, out newDevice);
                if (!added)
                {
                    return -1; // user canceled
                }
                if (newDevice != null)
                {
                    StringBuilder output = new StringBuilder();
                    XmlWriterSettings stringSettings = new XmlWriterSettings();
                    stringSettings.Encoding = new UTF8Encoding(false);
                    XmlWriter writer = XmlWriter.Create(output, stringSettings);
                    newDevice.ToXml(writer);
                    writer.Close();
                    strAddedDevice = output.ToString();
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        public int AddRequiredDevices(int nHostSchemaInstance, string strOverrideInfo, int nParentHwnd, out string strAddedDevice)
        {
            strAddedDevice = "";
            try
            {
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                List<DisplacePortText> requiredDevices = m_Validation.AddRequiredDevices(nHostSchemaInstance, overrides, new WindowWrapper(nParentHwnd));
                // A null list returns 0 with an empty string; an empty list instead produces an
                // empty CustomDeviceInfo root.
                if (requiredDevices != null)
                {
                    StringBuilder output = new StringBuilder();
                    XmlWriterSettings stringSettings = new XmlWriterSettings();
                    stringSettings.Encoding = new UTF8Encoding(false);
                    XmlWriter writer = XmlWriter.Create(output, stringSettings);
                    writer.WriteStartElement("CustomDeviceInfo");
                    foreach (DisplacePortText displacePortText in requiredDevices)
                    {
                        displacePortText.ToXml(writer);
                    }
                    writer.WriteEndElement();
                    writer.Close();
                    strAddedDevice = output.ToString();
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        public int MoveExistingDevice(int nHostSchemaInstance, string strDisplaceInfo)
        {
            try
            {
                // The displace description is parsed against the host schema instance, and a
                // string that cannot be parsed returns -1 before any move is tried.
                DisplacePortText displaceText = Validation.GetDisplacePortText(strDisplaceInfo, nHostSchemaInstance);
                if (displaceText == null)
                {
                    return -1;
                }
                // Return codes separate outcomes: 0 moved, 1 when MoveExistingDevice returns
                // false, and -1 for bad input or an exception.
                bool success = m_Validation.MoveExistingDevice(nHostSchemaInstance, displaceText);
                if (success)
                {
                    return 0;
                }
                return 1; // user canceled
            }
            catch
            {
                return -1;
            }
        }

        public int DeleteExistingDevice(int nHostSchemaInstance, string strOverrideInfo, int nDeletePort, int nParentHwnd, out string strDeleteResult)
        {
            strDeleteResult = "";
            try
            {
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                DisplacePortText deletedDevice;
                // DeletePort may show UI owned by nParentHwnd and reports the removed device
                // through deletedDevice.
                bool deleted = m_Validation.DeletePort(nHostSchemaInstance, overrides, nDeletePort, new WindowWrapper(nParentHwnd), out deletedDevice);
                // A successful delete with a null deletedDevice still returns 0 but leaves
                // strDeleteResult empty.
                if (deleted && deletedDevice != null)
                {
                    StringBuilder output = new StringBuilder();
                    XmlWriterSettings stringSettings = new XmlWriterSettings();
                    stringSettings.Encoding = new UTF8Encoding(true);
                    XmlWriter writer = XmlWriter.Create(output, stringSettings);
                    deletedDevice.ToXml(writer);
                    writer.Close();
                    strDeleteResult = output.ToString();
                }
                if (deleted)
                {
                    return 0;
                }
                return -1;
            }
            catch
            {
                return -1;
            }

        }

        public int VerifyWantToDisplace(string strDisplaceInfo, int nParentHwnd, out int bDisplaceVerified)
        {
            bDisplaceVerified = 0;
            try
            {
                // Parsed with instance -1 because this method has no host schema instance
                // argument.
                DisplacePortText displaceText = Validation.GetDisplacePortText(strDisplaceInfo, -1);
                if (displaceText == null)
                {
                    return -1;
                }
                // Uses VerificationOptions.None; VerifyWantToDisplace_2 is the variant that lets
                // callers pass options.
                bool verified = m_Validation.VerifyWantToDisplace(displaceText, VerificationOptions.None, new WindowWrapper(nParentHwnd));
                if (verified)
                {
                    bDisplaceVerified = 1;
                }
                // Returns 0 whether or not the user confirmed; only bDisplaceVerified tells the
                // two apart.
                return 0;
            }
            catch
            {
                return -1;
            }
        }

       /// <summary>
       /// Mirrors DeleteExistingDevice without a parent window, calling m_Validation.GetDeleteInfo
       /// instead of DeletePort and serializing the result in the same way.
       /// </summary>
       public int GetDeleteInfo(int nHostSchemaInstance, string strOverrideInfo, int nDeletePort, out string strDeleteResult)
        {
            strDeleteResult = "";
            try
            {
                List<OverrideInfo> overrides = OverrideInfo.CreateOverrides(strOverrideInfo);
                DisplacePortText deletedDevice;
                bool deleted = m_Validation.GetDeleteInfo(nHostSchemaInstance, overrides, nDeletePort, out deletedDevice);
                if (deleted && deletedDevice != null)
                {
                    StringBuilder output = new StringBuilder();
                    XmlWriterSettings stringSettings = new XmlWriterSettings();
                    stringSettings.Encoding = new UTF8Encoding(true);
                    XmlWriter writer = XmlWriter.Create(output, stringSettings);
                    deletedDevice.ToXml(writer);
                    writer.Close();
                    strDeleteResult = output.ToString();
                }
                if (deleted)
                {
                    return 0;
                }
                return -1;
            }
            catch
            {
                return -1;
            }

        }

        public int VerifyWantToDisplace_2(string strDisplaceInfo, int nParentHwnd, int nContextSpecificOptions, out int bDisplaceVerified)
        {
            bDisplaceVerified = 0;
            try
            {
                DisplacePortText displaceText = Validation.GetDisplacePortText(strDisplaceInfo, -1);
                if (displaceText == null)
                {
                    return -1;
                }
                // The integer is cast straight to VerificationOptions, so callers pass that enum's
                // numeric values, possibly combined.
                bool verified = m_Validation.VerifyWantToDisplace(displaceText, (VerificationOptions)nContextSpecificOptions, new WindowWrapper(nParentHwnd));
                if (verified)
                {
                    bDisplaceVerified = 1;
                }
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int PerformDisplace(int nHostSchemaInstance, string strDisplaceAction, out int newHostSchemaInstance)
        {
            // Set to the incoming instance first so the early -1 path for unparseable input hands
            // back the caller's own value.
            newHostSchemaInstance = nHostSchemaInstance;
            try
            {
                DisplacePortText displaceText = Validation.GetDisplacePortText(strDisplaceAction, nHostSchemaInstance);
                if (displaceText == null)
                {
                    return -1;
                }
                // PerformDisplace may give a different schema instance through the out argument,
                // which callers should use in place of the one they passed.
                bool success = m_Validation.PerformDisplace(nHostSchemaInstance, displaceText, out newHostSchemaInstance);
                if (success)
                {
                    return 0;
                }
                return 1; // user canceled
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// A single Validation per COM object, created with it and shared by every method, so any
        /// state it keeps lasts across calls on the same object.
        /// </summary>
        Validation m_Validation = new Validation();
    }

    // Needed to wrap passing in window handles to .NET and use as parents
    [System.Diagnostics.DebuggerStepThrough]
    [ComVisible(false)]
    public class WindowWrapper : IWin32Window
    {
        /// <summary>
        /// Holds the raw handle unchanged; the wrapper neither checks it nor takes ownership of the
        /// window.
        /// </summary>
        private IntPtr m_Window;

        public WindowWrapper(IntPtr window)
        {
            m_Window = window;
        }
        /// <summary>
        /// COM passes handles as 32-bit ints; new IntPtr(int) sign-extends on 64-bit processes.
        /// </summary>
        public WindowWrapper(int window)
        {
            m_Window = new IntPtr(window);
        }

        /// <summary>
        /// Routes through the IntPtr constructor, and new IntPtr(long) throws on a 32-bit process
        /// when the value does not fit.
        /// </summary>
        public WindowWrapper(Int64 window) : this(new IntPtr(window))
        {
        }

        /// <summary>
        /// Windows Forms reads this property when a WindowWrapper is given as the owner of a
        /// dialog.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_Window; }
        }

    }


}
