/*
 * Stand-in for the drive database manager's offline file interface (RAOfflineFileInterfaceClass): hands
 * back the device XML that a .ddb file of the drive database holds.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Interop.TorbeRel;

namespace DriveDatabaseStub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class OfflineFileInterface : IRAOfflineFileInterface
    {
        public void GetDeviceInfo_New(string bstrFilePath, out string pbstrDeviceInfoXml)
        {
            pbstrDeviceInfoXml = File.ReadAllText(bstrFilePath.Replace('\\', Path.DirectorySeparatorChar));
        }

        void IRAOfflineFileInterface.GetDeviceInfo_Old(string bstrDirPath, out string pbstrDeviceInfoXml) { throw new NotImplementedException(); }
    }
}
