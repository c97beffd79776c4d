using System;
using System.IO;
using System.Reflection;
using DriveDatabaseStub;
using Interop.TorbeRel;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using PortDeviceValidation;

namespace HostExample
{
    /// <summary>
    /// The host's part: what a host installation sets up, and starting the component through COM.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// Points the registry values of a host installation at the sample data, registers the drive
        /// database manager stand-in, loads the device tree, and creates the component by its ProgId.
        /// </summary>
        public static IPortValidation Start(string sampleData, string treeFile, out int hostInstance)
        {
            string database = Path.Combine(sampleData, "DriveDatabase");
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenlevio Automation\RADrvDBMgr\Paths", "PrimaryDBPath", database);
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Fenlevio Automation\Common", "Path", sampleData);

            DriveDatabase.Register();
            hostInstance = DriveDatabase.LoadTree(treeFile);

            // A COM host finds the class through its registration; here the registered assembly is loaded.
            Assembly.Load("PortDeviceValidation");
            return (IPortValidation)Interaction.CreateObject("PortDeviceValidation.IPortValidation");
        }

        /// <summary>
        /// The host's ports as the drive database manager lists them: "port: device" for each, "-" when empty.
        /// </summary>
        public static string PortList(int hostInstance)
        {
            IObreVanSchemaManager manager = new ObreVanSchemaManagerClass();
            try
            {
                string list;
                manager.GetAdapterPortList(hostInstance, out list);
                string[] fields = list.Split(',');
                string result = "";
                for (int i = 0; i + 1 < fields.Length; i += 2)
                {
                    int schema = int.Parse(fields[i + 1]);
                    string text = "-";
                    if (schema > 0)
                        manager.GetDeviceTextAttribute(schema, 3, out text);
                    result += (result.Length > 0 ? "; " : "") + fields[i] + ": " + text;
                }
                return result;
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(manager);
            }
        }
    }
}
