using System.Linq;
using System.Xml;
using Xunit;

namespace PortDeviceValidation.Tests
{
    public class QueryJobTests
    {
        const string Keypad = "<DeviceIdentity><VendorID>1</VendorID><FamilyCode>16</FamilyCode></DeviceIdentity>";
        const string IOCard = "<DeviceIdentity><VendorID>1</VendorID><FamilyCode>48</FamilyCode></DeviceIdentity>";
        const string Unreadable = "<DeviceIdentity><FamilyCode>abc</FamilyCode></DeviceIdentity>";

        int host;
        IPortValidation validation;

        public QueryJobTests()
        {
            validation = Component.Start(out host);
        }

        /// <summary>
        /// The values of an XPath over the XML a job returns, joined by spaces.
        /// </summary>
        static string Values(string xml, string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return string.Join(" ", doc.SelectNodes(path).Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void IsValidPortChecksTheDeviceAgainstItsPort()
        {
            bool valid;
            Assert.Equal(0, validation.IsValidPort(host, 3, out valid));
            Assert.True(valid);

            validation = Component.Start(out host, "InvalidTree.xml");
            Assert.Equal(0, validation.IsValidPort(host, 2, out valid));
            Assert.False(valid);
        }

        [Fact]
        public void GetPortRequiresDeviceAnswersForTheRequiredAFreeAndANegativePort()
        {
            int requires;
            Assert.Equal(0, validation.GetPortRequiresDevice(host, "", 2, out requires));
            Assert.Equal(1, requires);
            Assert.Equal(0, validation.GetPortRequiresDevice(host, "", 7, out requires));
            Assert.Equal(0, requires);
            Assert.Equal(0, validation.GetPortRequiresDevice(host, "", -1, out requires));
            Assert.Equal(0, requires);
        }

        [Fact]
        public void GetAvailablePortsForNewDeviceListsTheFittingPortsWithTheirPlans()
        {
            string ports;
            Assert.Equal(0, validation.GetAvailablePortsForNewDevice(host, "", Keypad, 1, out ports));
            Assert.Equal("1 2", Values(ports, "//PrimaryAction/ReplacementPort/Port"));
            Assert.Equal("1>2", Values(ports, "//MovePort/OriginalPort/Port") + ">" + Values(ports, "//MovePort/ReplacementPort/Port"));

            Assert.Equal(-1, validation.GetAvailablePortsForNewDevice(host, "", Unreadable, 0, out ports));
        }

        [Fact]
        public void CanAddNewDeviceHonoursLocationRestrictionAndMaxAdds()
        {
            int canAdd;
            Assert.Equal(0, validation.CanAddNewDevice(host, "", 2, Keypad, 0, out canAdd));
            Assert.Equal(1, canAdd);
            Assert.Equal(0, validation.CanAddNewDevice(host, "", 7, Keypad, 0, out canAdd));
            Assert.Equal(0, canAdd);
            Assert.Equal(0, validation.CanAddNewDevice(host, "", 2, IOCard, 0, out canAdd));
            Assert.Equal(0, canAdd);
        }

        [Fact]
        public void GetAvailablePortsForExistingDeviceOffersItsOwnPortAndDisplacingMoves()
        {
            string ports;
            Assert.Equal(0, validation.GetAvailablePortsForExistingDevice(host, "", 5, 1, out ports));
            Assert.Equal("5 6", Values(ports, "//PrimaryAction/ReplacementPort/Port"));
            Assert.Equal("6>5", Values(ports, "//MovePort/OriginalPort/Port") + ">" + Values(ports, "//MovePort/ReplacementPort/Port"));

            Assert.Equal(0, validation.GetAvailablePortsForExistingDevice(host, "", 2, 0, out ports));
            Assert.Equal("", Values(ports, "//DisplacedPort"));
        }

        [Fact]
        public void GetAvailableNewDevicesSearchesTheDatabaseMinusExcludesPlusIncludes()
        {
            string devices;
            Assert.Equal(0, validation.GetAvailableNewDevices(host, "", -1, "", "", 0, out devices));
            Assert.Equal("Operator Keypad Ethernet Adapter Serial Adapter", Values(devices, "//ReplacementPort/FamilyText"));
            Assert.Equal("2 1 1", Values(devices, "//ReplacementPort/MajorRev"));
            Assert.Equal("Keypads Communication Adapters Communication Adapters", Values(devices, "//Category"));

            Assert.Equal(0, validation.GetAvailableNewDevices(host, "", -1, Keypad, "", 0, out devices));
            Assert.Equal("Ethernet Adapter Serial Adapter", Values(devices, "//ReplacementPort/FamilyText"));
            string keypadInLanguage3 = "<DeviceIdentity><VendorID>1</VendorID><Language>3</Language><FamilyCode>16</FamilyCode></DeviceIdentity>";
            Assert.Equal(0, validation.GetAvailableNewDevices(host, "", -1, keypadInLanguage3, "", 0, out devices));
            Assert.Equal("Operator Keypad Ethernet Adapter Serial Adapter", Values(devices, "//ReplacementPort/FamilyText"));

            string olderKeypad = "<DeviceIdentity><VendorID>1</VendorID><FamilyCode>16</FamilyCode><MajorRev>1</MajorRev></DeviceIdentity>";
            Assert.Equal(0, validation.GetAvailableNewDevices(host, "", 2, "", olderKeypad, 0, out devices));
            Assert.Equal("1", Values(devices, "//ReplacementPort/MajorRev"));
        }

        [Fact]
        public void GetDeleteInfoClosesTheGapOfAFillOrderSet()
        {
            string plan;
            Assert.Equal(0, validation.GetDeleteInfo(host, "", 5, out plan));
            Assert.Equal("5", Values(plan, "//PrimaryAction/OriginalPort/Port"));
            Assert.Equal("6>5", Values(plan, "//MovePort/OriginalPort/Port") + ">" + Values(plan, "//MovePort/ReplacementPort/Port"));
        }

        [Fact]
        public void SetLCIDChangesTheTextsFromStrings()
        {
            string devices;
            try
            {
                Assert.Equal(0, validation.SetLCID(1031));
                Assert.Equal(0, validation.GetAvailableNewDevices(host, "", 2, "", "", 0, out devices));
                Assert.Equal("Bedieneinheiten", Values(devices, "//Category"));
                Assert.Equal(-1, validation.SetLCID(123456));
            }
            finally
            {
                validation.SetLCID(1033);
            }
            Assert.Equal(0, validation.GetAvailableNewDevices(host, "", 2, "", "", 0, out devices));
            Assert.Equal("Keypads", Values(devices, "//Category"));
        }

        [Fact]
        public void OverrideInfoChangesWhatTheJobsSeeOfADevice()
        {
            string overrideInfo = "<Override><DeviceIdentity><VendorID>1</VendorID><FamilyCode>32</FamilyCode></DeviceIdentity>" +
                "<Override_PortDeviceIdentityText><FamilyText>Plant Network Adapter</FamilyText></Override_PortDeviceIdentityText></Override>";
            string plan;
            Assert.Equal(0, validation.GetDeleteInfo(host, overrideInfo, 5, out plan));
            Assert.Equal("Plant Network Adapter", Values(plan, "//PrimaryAction/OriginalPort/FamilyText"));

            string nothingToOverride = "<Override><DeviceIdentity><VendorID>1</VendorID><FamilyCode>32</FamilyCode></DeviceIdentity></Override>";
            Assert.Equal(0, validation.GetDeleteInfo(host, nothingToOverride, 5, out plan));
            Assert.Equal("Ethernet Adapter", Values(plan, "//PrimaryAction/OriginalPort/FamilyText"));
        }
    }
}
