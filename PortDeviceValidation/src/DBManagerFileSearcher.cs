/*
 * Finds the device database folder once per process and looks up port device information for sets,
 * ranges and single device IDs. Each range lookup goes to a DBFile_v2, and the searcher also holds
 * a COM offline-file interface that Dispose releases. Nested DeviceIDSet entries are walked
 * recursively with the outermost set kept as the evaluation context. Results are merged so an
 * entry already covered by a broader one is not added twice, and any nonzero status code stops the
 * walk and is returned unchanged.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Interop.TorbeRel;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    [ComVisible(false)]
    public class DBManagerFileSearcher : IDisposable    //needs actual file location
    {
        /// <summary>
        /// Assigned only in the static constructor, before any instance exists.
        /// </summary>
        internal static readonly String BaseDirPath;
        #region Offsets in device def file

        public RAOfflineFileInterface RAOfflineFileInterface { get { return m_RAOfflineFileInterface; } }
        #endregion

        DBFile_v2 m_DBFile_v2 = null;

        RAOfflineFileInterface m_RAOfflineFileInterface = null;   //the base of major parts of the format: m_RAOfflineFileInterface
        /// <summary>
        /// Reads PrimaryDBPath from the current user's registry key and falls back to
        /// SecondaryDBPath when that is missing or empty, then to a fixed folder as the last
        /// resort. The key is closed whether or not a value was found.
        /// </summary>
        static DBManagerFileSearcher()
        {
            RegistryKey repositoryKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Fenlevio Automation\RADrvDBMgr\Paths");
            string possiblePath = null;
            if (repositoryKey != null)
                possiblePath = (string)repositoryKey.GetValue("PrimaryDBPath");
            if (String.IsNullOrEmpty(possiblePath))
            {
                if (repositoryKey != null)
                    possiblePath = (String)repositoryKey.GetValue("SecondaryDBPath");
                if (String.IsNullOrEmpty(possiblePath))
                {
                    //hard coded path, depricated scenario that may or  may not be right anymore, put in, but didnt need in the end, but will leave it.
                    possiblePath = @"C:\Documents and Settings\All Users\Application Data\Fenlevio\DriveTools\Drive Databases";
                }
             }
             BaseDirPath = possiblePath;
             if (repositoryKey != null)
                 repositoryKey.Close();
        }

        public DBManagerFileSearcher()//parse offline
        {
            try
            {
                // If either construction throws, both fields are cleared and the exception goes to
                // the caller, so no half-built searcher is returned.
                m_DBFile_v2 = new DBFile_v2(this);
                m_RAOfflineFileInterface = new RAOfflineFileInterfaceClass();
            }
            catch (Exception ex)
            {
                m_DBFile_v2 = null;
                m_RAOfflineFileInterface = null;
                throw ex;
            }

        }

        /// <summary>
        /// Releases the COM object and nulls the field, so a second Dispose call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_RAOfflineFileInterface != null)
            {
                Marshal.ReleaseComObject(m_RAOfflineFileInterface);
                m_RAOfflineFileInterface = null;

            }
        }
        #region CompatibilityUtilities
            /// <summary>
            /// A set is expanded through its Devices list, with the set itself passed as the
            /// top-level evaluation device.
            /// </summary>
            public Int32 GetDeviceInfo(DeviceIDSet devices, DeviceID hostDevice, out List<PortDeviceID> deviceInfo)
            {
                return GetDeviceInfo(devices.Devices, devices, hostDevice, out deviceInfo);
            }
            /// <summary>
            /// The range serves as both the items and the top device, and overload resolution picks
            /// the non-generic DeviceIDRange overload below, which queries the database directly.
            /// </summary>
            public Int32 GetDeviceInfo(DeviceIDRange devices, DeviceID hostDevice, out List<PortDeviceID> deviceInfo)
            {
                return GetDeviceInfo(devices, devices, hostDevice, out deviceInfo);
            }
            /// <summary>
            /// No top device is given, so each set met at the first level becomes the top device
            /// for its own contents.
            /// </summary>
            public Int32 GetDeviceInfo<T>(IList<T> devices, DeviceID hostDevice, out List<PortDeviceID> deviceInfo) where T : IDeviceID_Group
            {

                return GetDeviceInfo<T>(devices, null, hostDevice, out deviceInfo);
            }

            /// <summary>
            /// Sets recurse while keeping the first top device found, ranges go straight to the
            /// database, and single values are converted to ranges. Statuses are ORed, but a
            /// nonzero one returns at once, leaving deviceInfo with only the items handled so far;
            /// a result of 0 means every item succeeded.
            /// </summary>
            private Int32 GetDeviceInfo<T>(IList<T> devices, IDeviceID_Group topEvaluateDevice, DeviceID hostDevice, out List<PortDeviceID> deviceInfo) where T : IDeviceID_Group
            {
                deviceInfo = new List<PortDeviceID>();
                Int32 retVal = 0;
                List<PortDeviceID> devicesSubData = new List<PortDeviceID>();
                foreach (T va in devices)
                {
                    IDeviceID_Group val = va;
                    if (val is DeviceIDSet)
                    {
                        if (topEvaluateDevice == null)
                            retVal |= GetDeviceInfo<IDeviceID_Group>((val as DeviceIDSet).Devices, val, hostDevice, out devicesSubData);
                        else
                            retVal |= GetDeviceInfo<IDeviceID_Group>((val as DeviceIDSet).Devices, topEvaluateDevice, hostDevice, out devicesSubData);
                    }  
                    else if (val is DeviceIDRange)
                        retVal |= GetDeviceInfo((DeviceIDRange)val, topEvaluateDevice, hostDevice, out devicesSubData);
                    else if (val is DeviceIDValue)
                        retVal |= GetDeviceInfo((DeviceIDRange)(DeviceIDValue)val, topEvaluateDevice, hostDevice, out devicesSubData);
                    if (retVal != 0) return retVal;

                    AddDeviceInfoToList(deviceInfo, devicesSubData);
                }

                return 0;
            }

            /// <summary>
            /// A new entry is dropped when an existing entry includes its DeviceValue. If the new
            /// entry instead includes an existing one, it replaces that entry in place and a
            /// high-priority debug event is logged; otherwise it is appended. Only the first
            /// matching entry is considered.
            /// </summary>
            private void AddDeviceInfoToList(List<PortDeviceID> deviceInfo, List<PortDeviceID> newDevices)
            {
                bool found;
                for (int i = 0; i < newDevices.Count; i++)
                {
                    found = false;
                    for (int j = 0; j < deviceInfo.Count; j++)
                    {
                        if (deviceInfo[j].Includes(newDevices[i].DeviceValue))
                        {
                            found = true;
                            break;
                        }
                        else if (newDevices[i].Includes(deviceInfo[j].DeviceValue))
                        {
                            Logging.WriteLogEvent("Please contact Alex Sample with info for what devices are in the node of this file.  This code wasn't expected to run.   (no error has happened though)", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                            deviceInfo[j] = newDevices[i];
                            found = true;
                            break;

                        }
                    }
                    if (!found)  //these devices are not duplicates at the highest level
                        deviceInfo.Add(newDevices[i]);
                }
            }

            /// <summary>
            /// Queries DBFile_v2 for one range, and on a nonzero status the out list stays empty.
            /// </summary>
            private Int32 GetDeviceInfo(DeviceIDRange deviceIDRange, IDeviceID_Group topEvaluateDevice, DeviceID hostDevice, out List<PortDeviceID> deviceInfo)
            {
                deviceInfo = new List<PortDeviceID>();

                List<PortDeviceID> deviceFilesList;
                Int32 retVal = m_DBFile_v2.GetDeviceInfo(deviceIDRange, topEvaluateDevice, hostDevice, out deviceFilesList);
                if (retVal != 0) return retVal;

                deviceInfo.AddRange(deviceFilesList);
                return retVal;
            }
            #endregion
    }




}
