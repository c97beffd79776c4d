/*
 * Finds device database files in a folder tree laid out as
 * BaseDirPath\B_brand\L_language\F_familycustom, with an optional H_host level, and turns each
 * chosen FW*.ddb file into a PortDeviceID. The public GetDeviceInfo walks brands and hands off to
 * private overloads, one per level: languages, then family/custom folders, then .ddb files, then
 * one file's XML. Every level adds to the same result list, passed down by ref, and narrows the
 * search by the codes in a DeviceIDRange and by topEvaluateDevice. At the file level only the
 * newest major/minor revision is kept, per config code or per folder when no config code is given.
 * GetPath builds every folder path, and any exception thrown below the public method makes it
 * return -1. LCID maps Windows locale IDs to a base language code and a three-letter text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PortDeviceValidation
{
    /// <summary>
    /// Holds the file searcher whose RAOfflineFileInterface reads a database file's XML; everything
    /// else is directory listing and parsing of folder and file names under
    /// DBManagerFileSearcher.BaseDirPath.
    /// </summary>
    class DBFile_v2
    {
        #region Const fields

        const string DBFileSearch = "FW*.DDB";

        #endregion


        #region Fields

        /// <summary>
        /// Set once by the constructor and used only to read the XML content of each chosen .ddb
        /// file.
        /// </summary>
        DBManagerFileSearcher m_FileSearcher;

        #endregion


        #region Constructors

        internal DBFile_v2(DBManagerFileSearcher fileSearcher)
        {
            m_FileSearcher = fileSearcher;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Returns 0 when the walk finishes and -1 if any exception is thrown below it. deviceInfo
        /// starts as a fresh list, so on -1 it still holds the devices added before the failure. A
        /// vendor range with either end set to Nums.Undefined_Any widens to Brands.Min..Brands.Max.
        /// </summary>
        public int GetDeviceInfo(DeviceIDRange deviceIDRange, IDeviceID_Group topEvaluateDevice, DeviceID hostDevice, out List<PortDeviceID> deviceInfo)
        {
            deviceInfo = new List<PortDeviceID>();
            int xBrand_Min = (int)deviceIDRange.VendorCode_Min;
            int xBrand_Max = (int)deviceIDRange.VendorCode_Max;
            if ((xBrand_Min == Nums.Undefined_Any) || (xBrand_Max == Nums.Undefined_Any))
            {
                xBrand_Min = (int)Brands.Min;
                xBrand_Max = (int)Brands.Max;
            }


            // Catches everything thrown by the directory scans, XML parsing and device creation in
            // the overloads below, turning it into the -1 result.
            try
            {
                // Brand codes step by doubling, not by one, so a range of 1 to 8 visits 1, 2, 4
                // and 8. A brand is searched only if its B_ folder exists.
                for (int xBrand = xBrand_Min; xBrand <= xBrand_Max; xBrand <<= 1)
                {
                    if (Directory.Exists(GetPath(xBrand, Nums.Undefined_Any, Nums.Undefined_Any, Nums.Undefined_Any, null)))
                    {
                        GetDeviceInfo(deviceIDRange, topEvaluateDevice, hostDevice, xBrand, ref deviceInfo);
                    }
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// For Internal use!!!
        /// </summary>
        /// <param name="deviceIDRange"></param>
        /// <param name="topEvaluateDevice"></param>
        /// <param name="deviceInfo"></param>
        private void GetDeviceInfo(DeviceIDRange deviceIDRange, IDeviceID_Group topEvaluateDevice, DeviceID hostDevice, int brand, ref List<PortDeviceID> deviceInfo)
        {
            // Language level for one brand: the range's language codes are used, or
            // DPI_Languages.Min..Max when either end is Nums.Undefined_Any.
            int xLanguage_Min = (int)deviceIDRange.LanguageCode_Min;
            int xLanguage_Max = (int)deviceIDRange.LanguageCode_Max;
            if ((xLanguage_Min == Nums.Undefined_Any) || (xLanguage_Max == Nums.Undefined_Any))
            {
                xLanguage_Min = (int)DPI_Languages.Min;
                xLanguage_Max = (int)DPI_Languages.Max;
            }

            // A host device with a real language code (neither Undefined_Any nor DoNotCheck_None)
            // narrows the search to that one language and overrides the range above.
            if ((hostDevice != null) && (hostDevice.LanguageCode != Nums.Undefined_Any) && (hostDevice.LanguageCode != Nums.DoNotCheck_None))
            {
                xLanguage_Min = (int)hostDevice.LanguageCode;
                xLanguage_Max = (int)hostDevice.LanguageCode;
            }

            // Languages step by one, and a language is searched only if its L_ folder exists under
            // this brand.
            for (int xLanguage = xLanguage_Min; xLanguage <= xLanguage_Max; xLanguage++)
            {
                if (Directory.Exists(GetPath(brand, xLanguage, Nums.Undefined_Any, Nums.Undefined_Any, null)))
                {
                    GetDeviceInfo(deviceIDRange, topEvaluateDevice, brand, xLanguage, hostDevice, ref deviceInfo);
                }
            }
        }

        /// <summary>
        /// Family level: keeps the subfolders of brand\language that are named F_ plus eight hex
        /// digits, whose family and custom codes fall in range and which topEvaluateDevice accepts.
        /// </summary>
        private void GetDeviceInfo(DeviceIDRange deviceIDRange, IDeviceID_Group topEvaluateDevice, int brand, int language,  DeviceID hostDevice, ref List<PortDeviceID> deviceInfo)
        {
            // Every subfolder is listed here; the name test below decides which ones count as
            // family folders.
            string[] xFamilyDirectories = Directory.GetDirectories(GetPath(brand, language, Nums.Undefined_Any, Nums.Undefined_Any, null));

            int xFamily_Min = (int)deviceIDRange.FamilyCode_Min;
            int xFamily_Max = (int)deviceIDRange.FamilyCode_Max;
            int xCustom_Min = (int)deviceIDRange.CustomCode_Min;
            int xCustom_Max = (int)deviceIDRange.CustomCode_Max;

            // Either end undefined means no limit, so the full int range is used for family; the
            // custom range below works the same way.
            if ((xFamily_Min == Nums.Undefined_Any) || (xFamily_Max == Nums.Undefined_Any))
            {
                xFamily_Min = int.MinValue;
                xFamily_Max = int.MaxValue;
            }

            if ((xCustom_Min == Nums.Undefined_Any) || (xCustom_Max == Nums.Undefined_Any))
            {
                xCustom_Min = int.MinValue;
                xCustom_Max = int.MaxValue;
            }

            string xPattern = "F_[0-9a-fA-F]{8}";
            // The pattern is not anchored, so the test below also requires the whole folder name
            // to equal the match.
            Regex xRegex = new Regex(xPattern);
            int xFamily = 0;
            int xCustom = 0;
            foreach (string xFamilyDirFully in xFamilyDirectories)
            {
                // Skips paths too short to hold even the ten-character F_ name.
                if (xFamilyDirFully.Length >= 10)
                {
                    DirectoryInfo xFamilyDirectory = new DirectoryInfo(xFamilyDirFully);
                    string xDirName = xFamilyDirectory.Name;
                    Match xMatch = xRegex.Match(xDirName);
                    // Characters 2-5 give the family code and 6-9 the custom code, both hex:
                    // F_0012ABCD gives family 0x12 (18) and custom 0xABCD (43981). The && chain
                    // stops at the first failing test, so Includes is asked only about folders
                    // that parsed and are in range; its probe DeviceID carries brand, language,
                    // family and custom, with every other code set to DoNotCheck_None.
                    if (xMatch.Success && xMatch.Value == xDirName
                        && int.TryParse(xDirName.Substring(2, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out xFamily) && xFamily >= xFamily_Min && xFamily <= xFamily_Max
                        && int.TryParse(xDirName.Substring(6, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out xCustom) && xCustom >= xCustom_Min && xCustom <= xCustom_Max
                        && (topEvaluateDevice.Includes(new DeviceID(brand, language, xFamily, Nums.DoNotCheck_None, Nums.DoNotCheck_None, Nums.DoNotCheck_None, xCustom, Nums.DoNotCheck_None, Nums.DoNotCheck_None)) != (int)MyBool.FALSE)
                        )
                        GetDeviceInfo(deviceIDRange, topEvaluateDevice, brand, language, xFamily, xCustom, hostDevice, ref deviceInfo);
                }
            }

        }

        /// <summary>
        /// File level: picks the .ddb files in one family/custom folder (or its host subfolder),
        /// filters them by revision and config code, keeps the newest revision per group and hands
        /// each kept file to the XML reader.
        /// </summary>
        private void GetDeviceInfo(DeviceIDRange deviceIDRange, IDeviceID_Group topEvaluateDevice, int brand, int language, int family, int custom, DeviceID hostDeviceID, ref List<PortDeviceID> deviceInfo)
        {
            // True when the caller gave no config code. Then the config code is ignored when
            // grouping files, and the config text is blanked on the result.
            bool xClearConfigText = ((deviceIDRange.ConfigCode_Min == Nums.Undefined_Any) || (deviceIDRange.ConfigCode_Max == Nums.Undefined_Any));
            // A file name is FW, three decimal digits of major revision, three of minor revision,
            // four hex digits of config code, then .ddb; each ? stands for one character.
            string xPattern = "FW??????????.ddb";
            int xMajorRev = Nums.Undefined_Any;
            int xMinorRev = Nums.Undefined_Any;
            int xConfigCode = 0;
            string xString;
            int xMajorRev_Min = (int)deviceIDRange.MajorRev_Min;
            int xMajorRev_Max = (int)deviceIDRange.MajorRev_Max;
            int xMinorRev_Min = (int)deviceIDRange.MinorRev_Min;
            int xMinorRev_Max = (int)deviceIDRange.MinorRev_Max;
            int xConfigCode_Min = (int)deviceIDRange.ConfigCode_Min;
            int xConfigCode_Max = (int)deviceIDRange.ConfigCode_Max;

            bool xAllSiblings = false;

            // Undefined ends mean no limit, so the revision ranges below widen to the whole int
            // range the same way.
            if ((xMajorRev_Min == Nums.Undefined_Any) || (xMajorRev_Max == Nums.Undefined_Any))
            {
                xMajorRev_Min = int.MinValue;
                xMajorRev_Max = int.MaxValue;
            }

            if ((xMinorRev_Min == Nums.Undefined_Any) || (xMinorRev_Max == Nums.Undefined_Any))
            {
                xMinorRev_Min = int.MinValue;
                xMinorRev_Max = int.MaxValue;
            }

            // xAllSiblings is set under the same condition as xClearConfigText and is later passed
            // on as the flag that blanks the config text.
            if ((xConfigCode_Min == Nums.Undefined_Any) || (xConfigCode_Max == Nums.Undefined_Any))
            {
                xAllSiblings = true;
                xConfigCode_Min = int.MinValue;
                xConfigCode_Max = int.MaxValue;
            }

            // A single requested revision is written into the search pattern so GetFiles returns
            // fewer names: major 2 turns FW??????????.ddb into FW002???????.ddb, and minor 10 then
            // gives FW002010????.ddb.
            if ((xMajorRev_Min == xMajorRev_Max) && (xMajorRev_Max <= 999))
            {
                xString = xPattern;
                xPattern = xString.Substring(0, 2) + xMajorRev_Max.ToString("D3", CultureInfo.InvariantCulture) + xString.Substring(5);
            }
            if ((xMinorRev_Min == xMinorRev_Max) && (xMinorRev_Max <= 999))
            {
                xString = xPattern;
                xPattern = xString.Substring(0, 5) + xMinorRev_Max.ToString("D3", CultureInfo.InvariantCulture) + xString.Substring(8);
            }
            // A single config code from 0 to 65535 fills the last four places in upper-case hex,
            // e.g. 26 turns FW002010????.ddb into FW002010001A.ddb.
            if ((xConfigCode_Min == xConfigCode_Max) && (xConfigCode_Max <= UInt16.MaxValue) && (xConfigCode_Max >= 0))
            {
                xString = xPattern;
                xPattern = xString.Substring(0, 8) + xConfigCode_Max.ToString("X4", CultureInfo.InvariantCulture) + xString.Substring(12);
            }

            // GetPath adds the host folder only when hostDeviceID is set and this family folder
            // has H_ subfolders; otherwise files are read from the family folder itself.
            string[] xDevices = Directory.GetFiles(GetPath(brand, language, family, custom, hostDeviceID), xPattern);
            // Parallel lists: index i of xFoundDBs holds a file path and index i of
            // xFoundTopOnlyDevices the DeviceID parsed from that file's name.
            List<string> xFoundDBs = new List<string>();
            List<DeviceID> xFoundTopOnlyDevices = new List<DeviceID>();
            DeviceID xID_OuterLoop;
            foreach (string xDevice in xDevices)
            {
                if (xDevice.Length >= 16)
                {
                    // The last 16 characters are the bare file name, e.g. FW002010001A.ddb parses
                    // to major 2, minor 10 and config 0x1A (26). Each value must lie in its range,
                    // or the file is skipped.
                    xString = xDevice.Substring(xDevice.Length - 16);

                    if (int.TryParse(xString.Substring(2, 3), NumberStyles.Integer, CultureInfo.InvariantCulture, out xMajorRev) && xMajorRev >= xMajorRev_Min && xMajorRev <= xMajorRev_Max
                        && int.TryParse(xString.Substring(5, 3), NumberStyles.Integer, CultureInfo.InvariantCulture, out xMinorRev) && xMinorRev >= xMinorRev_Min && xMinorRev <= xMinorRev_Max
                        && int.TryParse(xString.Substring(8, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out xConfigCode) && xConfigCode >= xConfigCode_Min && xConfigCode <= xConfigCode_Max)
                    {
                        // Custom revisions are left as DoNotCheck_None. A file for which
                        // topEvaluateDevice.Includes returns FALSE is dropped before grouping, and
                        // a null topEvaluateDevice skips this test.
                        xID_OuterLoop = new DeviceID(brand, language, family, xConfigCode, xMajorRev, xMinorRev, custom, Nums.DoNotCheck_None, Nums.DoNotCheck_None);
                        if ((topEvaluateDevice != null) && (topEvaluateDevice.Includes(xID_OuterLoop) == (int)MyBool.FALSE))
                            continue;

                        // Check the device's Major and Minor Revisions against ALL OTHER configs
                        // in the directory here, keeping EXCLUSIVELY the most recent one!
                        int xSearchIndex = 0;
                        // Brand, family and custom are fixed for this call, so an entry matches on
                        // config code, or matches every stored entry when xClearConfigText is set.
                        // Only a higher major, or the same major with a higher minor, replaces the
                        // stored entry; an equal revision is ignored, so the first file listed
                        // wins a tie.
                        for (; xSearchIndex < xFoundDBs.Count; xSearchIndex++)
                        {
                            if ((xFoundTopOnlyDevices[xSearchIndex].VendorCode == brand)
                                && (xFoundTopOnlyDevices[xSearchIndex].FamilyCode == family)
                                && (xFoundTopOnlyDevices[xSearchIndex].ConfigCode == xConfigCode || xClearConfigText)
                                && (xFoundTopOnlyDevices[xSearchIndex].CustomCode == custom))
                            {
                                if ((xMajorRev > (int)xFoundTopOnlyDevices[xSearchIndex].MajorRev)
                                    || ((xMajorRev == (int)xFoundTopOnlyDevices[xSearchIndex].MajorRev)
                                    && (xMinorRev > (int)xFoundTopOnlyDevices[xSearchIndex].MinorRev)))
                                {
                                    // We need to UPDATE the found ddb file to this one!
                                    xFoundTopOnlyDevices[xSearchIndex] = xID_OuterLoop;
                                    xFoundDBs[xSearchIndex] = xDevice;
                                }

                                // Otherwise, we are checking an older version than we have already found
                                // so we forget it.
                                break;
                            }
                        }
                        // If we didn't find any similar device, we must add it
                        if (xSearchIndex == xFoundDBs.Count)
                        {
                            // Add it, but ONLY(!) if this is the first DB we found, OR
                            // if we are NOT searching for all siblings...
                            if (xSearchIndex == 0 || !xClearConfigText)
                            {
                                // With xClearConfigText set, every later file matches this first
                                // entry, so at most one file, the newest in the folder, is kept;
                                // otherwise there is one entry per config code.
                                xFoundTopOnlyDevices.Add(xID_OuterLoop);
                                xFoundDBs.Add(xDevice);
                            }
                        }
                    }
                }
            }
            // Each kept file is read with the language and revisions parsed from its path and
            // name, which replace those in its XML.
            for (int xLoop = 0; xLoop < xFoundDBs.Count; xLoop++)
            {
                GetDeviceInfo(deviceIDRange, topEvaluateDevice, xFoundDBs[xLoop], (int)xFoundTopOnlyDevices[xLoop].MajorRev, (int)xFoundTopOnlyDevices[xLoop].MinorRev, (int)xFoundTopOnlyDevices[xLoop].LanguageCode, xAllSiblings, ref deviceInfo);
            }
        }

        /// <summary>
        /// Returns without adding anything when the XML content is null or empty, or when
        /// PortDeviceID.Create gives null. An XML parse error is not caught here and ends the
        /// public call with -1.
        /// </summary>
        private void GetDeviceInfo(DeviceIDRange deviceIDRange, IDeviceID_Group topEvaluateDevice, string file, int majorRev, int minorRev, int language, bool bClearConfigText, ref List<PortDeviceID> deviceInfo)
        {
            string xXmlContent;
            m_FileSearcher.RAOfflineFileInterface.GetDeviceInfo_New(file, out xXmlContent);

            if (String.IsNullOrEmpty(xXmlContent))
                return;

            XmlDocument xDocument = new XmlDocument();
            xDocument.LoadXml(xXmlContent);
            // PortDeviceID.Create is given the last top-level node of the document.
            XmlNode xNode = xDocument.LastChild;

            PortDeviceID xPortDevice;


            xPortDevice = PortDeviceID.Create(xNode);
            if (xPortDevice == null)
                return;
            // Every field read from the XML is kept except language, major revision and minor
            // revision, which come from the caller's folder and file names.
            PortDeviceID xPost = xPortDevice;
            // Strickly altered the next line to modify the CURRENT LANGUAGE:
            xPortDevice = new PortDeviceID(xPost.Port, new DeviceIDValue(new DeviceID(xPost.DeviceValue.Device.VendorCode, language,
                                                                                  xPost.DeviceValue.Device.FamilyCode, xPost.DeviceValue.Device.ConfigCode,
                                                                                  majorRev, minorRev,
                                                                                  xPost.DeviceValue.Device.CustomCode, xPost.DeviceValue.Device.CustomMajorRev, xPost.DeviceValue.Device.CustomMinorRev),
                xPost.DeviceValue.Communication, xPost.DeviceValue.SI_DriverCode, xPost.DeviceValue.IsPeripheral, xPost.DeviceValue.FamilyText, xPost.DeviceValue.ConfigText,
                                                                                  xPost.DeviceValue.RatingText, xPost.DeviceValue.CustomText,
                                                                                  xPost.DeviceValue.ExtraText, xPost.DeviceValue.Categories),
                xPost.HostCommunication, xPost.HostVendorCode, xPost.HostLanguage, xPost.SupportsCompatibleDrivers,
                xPost.HostCompatibleDrivers);

            // With no config code requested, the result keeps the chosen file's config code but
            // gets an empty config text.
            if (bClearConfigText)
            {
                xPost = xPortDevice;
                xPortDevice = new PortDeviceID(xPost.Port, new DeviceIDValue(xPost.DeviceValue.Device,
                    xPost.DeviceValue.Communication, xPost.DeviceValue.SI_DriverCode, xPost.DeviceValue.IsPeripheral,
                    xPost.DeviceValue.FamilyText, "", xPost.DeviceValue.RatingText, xPost.DeviceValue.CustomText,
                                                xPost.DeviceValue.ExtraText, xPost.DeviceValue.Categories),
                    xPost.HostCommunication, xPost.HostVendorCode, xPost.HostLanguage, xPost.SupportsCompatibleDrivers,
                    xPost.HostCompatibleDrivers);
            }

            // A last test against the full DeviceIDValue decides whether the device joins the
            // shared result list.
            if (topEvaluateDevice.Includes(xPortDevice.DeviceValue))
                deviceInfo.Add(xPortDevice);
        }

        /// <summary>
        /// Builds BaseDirPath plus as many levels as the arguments allow, stopping at a negative
        /// brand, a negative language, a negative family or custom, or a null host. Example: brand
        /// 1, language 9, family 0x12, custom 0xABCD and no host give
        /// BaseDirPath\B_0001\L_0009\F_0012ABCD.
        /// </summary>
        private string GetPath( int brand, int language, int family, int custom, DeviceID hostDeviceID )
        {
            string path = DBManagerFileSearcher.BaseDirPath;
            if( brand < 0 ) return path;

            path += GetBrandSubDirectory( brand );
            if( language < 0 ) return path;

            path += GetLanguageSubDirectory(language);
            if (family < 0 || custom < 0) return path;

            path += GetFamilySubDirectory(family, custom);
            if (hostDeviceID == null) return path;

            // The host level is added only if the family folder has at least one H_ subfolder, so
            // a folder without host variants is still searched when a host is passed.
            if (Directory.GetDirectories(path, "H_*", SearchOption.TopDirectoryOnly).Length == 0) return path;

            path += GetHostSubDirectory(hostDeviceID);
            return path;
        }

        private string GetBrandSubDirectory( int brand )
        {
            return string.Format(CultureInfo.InvariantCulture, "\\B_{0:X4}", brand );
        }

        private string GetLanguageSubDirectory(int language)
        {
            return string.Format(CultureInfo.InvariantCulture, "\\L_{0:X4}", language);
        }

        private string GetFamilySubDirectory(int familyCode, int CustomCode)
        {
            return string.Format(CultureInfo.InvariantCulture, "\\F_{0:X4}{1:X4}", familyCode, CustomCode);
        }

        private string GetHostSubDirectory(DeviceID hostDevice)
        {
            // Family and custom as four hex digits each, major and minor revision as three decimal
            // digits each, config as four hex digits: family 0x12, custom 0xABCD, revision 2.10
            // and config 0x1A give \H_0012ABCD002010001A.
            return
                string.Format(CultureInfo.InvariantCulture, "\\H_{0:X4}{1:X4}{2:D3}{3:D3}{4:X4}", (int)hostDevice.FamilyCode, (int)hostDevice.CustomCode, (int)hostDevice.MajorRev,(int)hostDevice.MinorRev, (int)hostDevice.ConfigCode);
        }

        #endregion
    }


    /// <summary>
    /// Static lookup of Windows locale IDs. Each base language constant equals the low byte of its
    /// regional IDs, e.g. English_United_Kingdom 0x0809 ends in 0x09, the English value.
    /// </summary>
    public class LCID
    {
        public const int English = 0x09;
        public const string English_Text = "ENU";
        public const int English_Australia = 0x0c09;
        public const int English_Belize = 0x2809;
        public const int English_Canada = 0x1009;
        public const int English_Caribbean = 0x2409;
        public const int English_Ireland = 0x1809;
        public const int English_Jamaica = 0x2009;
        public const int English_New_Zealand = 0x1409;
        public const int English_Republic_of_the_Philippines = 0x3409;
        public const int English_South_Africa = 0x1C09;
        public const int English_Trinidad_and_Tobago = 0x2C09;
        public const int English_United_Kingdom = 0x0809;
        public const int English_United_States = 0x0409;
        public const int English_Zimbabwe = 0x3009;

        public const int French = 0x0c;
        public const string French_Text = "FRA";
        public const int French_Belgium = 0x080c;
        public const int French_Canada = 0x0c0c;
        public const int French_France = 0x040c;
        public const int French_Luxembourg = 0x140c;
        public const int French_Principality_of_Monaco = 0x180c;
        public const int French_Switzerland = 0x100c;
        
        public const int Spanish = 0x0a;
        public const string Spanish_Text = "ESP";
        public const int Spanish_Argentina = 0x2C0a;
        public const int Spanish_Bolivia = 0x400a;
        public const int Spanish_Chile = 0x340a;
        public const int Spanish_Colombia = 0x240a;
        public const int Spanish_Costa_Rica = 0x140a;
        public const int Spanish_Dominican_Republic = 0x1C0a;
        public const int Spanish_Ecuador = 0x300a;
        public const int Spanish_El_Salvador = 0x440a;
        public const int Spanish_Guatemala = 0x100a;
        public const int Spanish_Honduras = 0x480a;
        public const int Spanish_Mexico = 0x080a;
        public const int Spanish_Nicaragua = 0x4C0a;
        public const int Spanish_Panama = 0x180a;
        public const int Spanish_Paraguay = 0x3C0a;
        public const int Spanish_Peru = 0x280a;
        public const int Spanish_Puerto_Rico = 0x500a;
        public const int Spanish_Spain = 0x0C0a;
        public const int Spanish_Uruguay = 0x380a;
        public const int Spanish_Venezuela = 0x200a;

        public const int Italian = 0x10;
        public const string Italian_Text = "ITA";
        public const int Italian_Italy = 0x0410;
        public const int Italian_Switzerland = 0x0810;
        
        public const int German = 0x07;
        public const string German_Text = "DEU";
        public const int German_Austria = 0x0c07;
        public const int German_Germany = 0x0407;
        public const int German_Liechtenstein = 0x1407;
        public const int German_Luxembourg = 0x1007;
        public const int German_Switzerland = 0x0807;
        
        public const int Japanese = 0x11;
        public const string Japanese_Text = "JPN";
        public const int Japanese_Japan = 0x0411;
        
        public const int Portuguese = 0x16;
        public const string Portuguese_Text = "PTB";
        public const int Portuguese_Brazil = 0x0416;
        public const int Portuguese_Portugal = 0x0816;

        public const int Chinese_Hong_Kong_SAR = 0x0c04;
        public const int Chinese_Macao_SAR = 0x1404;
        public const int Chinese_Peoples_Republic_of_China = 0x0804;
        public const int Chinese_Simplified = 0x04;
        public const int Chinese_Singapore = 0x1004;
        public const int Chinese_Taiwan = 0x0404;
        public const int Chinese_Traditional = 0x7c04;
        
        public const string Chinese_Text = "CHS";
        
        public const int Russian = 0x19;
        public const string Russian_Text = "RUS";
        public const int Russian_Russia = 0x0419;
        
        public const int Dutch = 0x13;
        public const string Dutch_Text = "NLD";
        public const int Dutch_Belgium = 0x0813;
        public const int Dutch_Netherlands = 0x0413;
        
        public const int Korean = 0x12;
        public const string Korean_Text = "KOR";
        public const int Korean_Korea = 0x0412;

        /// <summary>
        /// The private constructor leaves the class usable only through its constants and static
        /// methods.
        /// </summary>
        private LCID() { }

        /// <summary>
        /// Each IsX method returns true only for that language's base code or one of its listed
        /// regional codes; any other ID, including an unlisted region of the same language, returns
        /// false.
        /// </summary>
        public static bool IsEnglish(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.English:
                case LCID.English_Australia:
                case LCID.English_Belize:
                case LCID.English_Canada:
                case LCID.English_Caribbean:
                case LCID.English_Ireland:
                case LCID.English_Jamaica:
                case LCID.English_New_Zealand:
                case LCID.English_Republic_of_the_Philippines:
                case LCID.English_South_Africa:
                case LCID.English_Trinidad_and_Tobago:
                case LCID.English_United_Kingdom:
                case LCID.English_United_States:
                case LCID.English_Zimbabwe:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsFrench(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.French:
                case LCID.French_Belgium:
                case LCID.French_Canada:
                case LCID.French_France:
                case LCID.French_Luxembourg:
                case LCID.French_Principality_of_Monaco:
                case LCID.French_Switzerland:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsSpanish(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Spanish:
                case LCID.Spanish_Argentina:
                case LCID.Spanish_Bolivia:
                case LCID.Spanish_Chile:
                case LCID.Spanish_Colombia:
                case LCID.Spanish_Costa_Rica:
                case LCID.Spanish_Dominican_Republic:
                case LCID.Spanish_Ecuador:
                case LCID.Spanish_El_Salvador:
                case LCID.Spanish_Guatemala:
                case LCID.Spanish_Honduras:
                case LCID.Spanish_Mexico:
                case LCID.Spanish_Nicaragua:
                case LCID.Spanish_Panama:
                case LCID.Spanish_Paraguay:
                case LCID.Spanish_Peru:
                case LCID.Spanish_Puerto_Rico:
                case LCID.Spanish_Spain:
                case LCID.Spanish_Uruguay:
                case LCID.Spanish_Venezuela:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsItalian(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Italian:
                case LCID.Italian_Italy:
                case LCID.Italian_Switzerland:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsGerman(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.German:
                case LCID.German_Austria:
                case LCID.German_Germany:
                case LCID.German_Liechtenstein:
                case LCID.German_Luxembourg:
                case LCID.German_Switzerland:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsJapanese(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Japanese:
                case LCID.Japanese_Japan:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsPortuguese(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Portuguese:
                case LCID.Portuguese_Brazil:
                case LCID.Portuguese_Portugal:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsChinese(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Chinese_Hong_Kong_SAR:
                case LCID.Chinese_Macao_SAR:
                case LCID.Chinese_Peoples_Republic_of_China:
                case LCID.Chinese_Simplified:
                case LCID.Chinese_Singapore:
                case LCID.Chinese_Taiwan:
                case LCID.Chinese_Traditional:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsRussian(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Russian:
                case LCID.Russian_Russia:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsDutch(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Dutch:
                case LCID.Dutch_Belgium:
                case LCID.Dutch_Netherlands:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsKorean(int nLCID)
        {
            switch (nLCID)
            {
                case LCID.Korean:
                case LCID.Korean_Korea:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the text of the first language group that contains nLCID, or an empty string
        /// when none does; no code is in two groups, so the order of the checks does not change the
        /// result.
        /// </summary>
        public static string GetLanguageText(int nLCID)
        {
            if (LCID.IsEnglish(nLCID))
                return LCID.English_Text;
            if (LCID.IsFrench(nLCID))
                return LCID.French_Text;
            if (LCID.IsSpanish(nLCID))
                return LCID.Spanish_Text;
            if (LCID.IsItalian(nLCID))
                return LCID.Italian_Text;
            if (LCID.IsGerman(nLCID))
                return LCID.German_Text;
            if (LCID.IsJapanese(nLCID))
                return LCID.Japanese_Text;
            if (LCID.IsPortuguese(nLCID))
                return LCID.Portuguese_Text;
            if (LCID.IsChinese(nLCID))
                return LCID.Chinese_Text;
            if (LCID.IsRussian(nLCID))
                return LCID.Russian_Text;
            if (LCID.IsDutch(nLCID))
                return LCID.Dutch_Text;
            if (LCID.IsKorean(nLCID))
                return LCID.Korean_Text;

            return "";
        }

        /// <summary>
        /// Maps a regional ID to its base language code, e.g. 0x0c0c (French_Canada) to 0x0c.
        /// Chinese IDs map to 0x0804 rather than to a base code, and unknown IDs are returned
        /// unchanged.
        /// </summary>
        public static int GetBaseLCID(int nLCID)
        {
            if( LCID.IsEnglish(nLCID) )
                return LCID.English;
            if( LCID.IsFrench(nLCID) )
                return LCID.French;
            if( LCID.IsSpanish(nLCID) )
                return LCID.Spanish;
            if( LCID.IsItalian(nLCID) )
                return LCID.Italian;
            if( LCID.IsGerman(nLCID) )
                return LCID.German;
            if( LCID.IsJapanese(nLCID) )
                return LCID.Japanese;
            if( LCID.IsPortuguese(nLCID) )
                return LCID.Portuguese;
            if( LCID.IsChinese(nLCID) )
                return LCID.Chinese_Peoples_Republic_of_China;
            if( LCID.IsRussian(nLCID) )
                return LCID.Russian;
            if( LCID.IsDutch(nLCID) )
                return LCID.Dutch;
            if( LCID.IsKorean(nLCID) )
                return LCID.Korean;

            return nLCID;
        }

    }
}
