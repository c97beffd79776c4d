using System.Xml;
using PortDeviceValidation;
using Xunit;

namespace PortDeviceValidation.Tests
{
    public class RulesTests
    {
        [Fact]
        public void NumsIncludedInAnswersMaybeForUncheckedAndTrueForAny()
        {
            Nums five = 5;
            Assert.Equal(MyBool.TRUE, five.IncludedIn(5));
            Assert.Equal(MyBool.FALSE, five.IncludedIn(6));
            Assert.Equal(MyBool.TRUE, five.IncludedIn(Nums.Undefined_Any));
            Assert.Equal(MyBool.MAYBE, five.IncludedIn(Nums.DoNotCheck_None));
            Assert.Equal(MyBool.MAYBE, ((Nums)Nums.Unspecified_DoNotOverride).IncludedIn(Nums.Undefined_Any));

            Communication dpiAndDsi = Communication.DPI | Communication.DSI;
            Assert.Equal(MyBool.TRUE, Communication.DSI.IncludedIn(dpiAndDsi));
            Assert.Equal(MyBool.FALSE, Communication.SCANport.IncludedIn(dpiAndDsi));
            Assert.Equal(MyBool.MAYBE, Communication.SCANport.IncludedIn(Nums.DoNotCheck_None));
        }

        [Fact]
        public void NumsTextRoundTripsAndRejectsGarbage()
        {
            Assert.Equal(26, Nums.GetInteger("0x1A").Number);
            Assert.Equal(-1, Nums.GetInteger(((Nums)Nums.Undefined_Any).ToString()).Number);
            Nums n;
            Assert.False(Nums.TryGetInteger("twelve", out n));
            Assert.Throws<System.FormatException>(() => Nums.GetInteger("twelve"));
            Assert.Equal(MyBool.MAYBE, MyBool.GetBool("maybe"));
        }

        [Fact]
        public void MyBoolAndOrAreThreeValued()
        {
            MyBool t = MyBool.TRUE, f = MyBool.FALSE, m = MyBool.MAYBE;
            Assert.Equal(t, t & t);
            Assert.Equal(f, t & f);
            Assert.Equal(m, t & m);
            Assert.Equal(f, f & m);
            Assert.Equal(t, t | f);
            Assert.Equal(t, m | t);
            Assert.Equal(m, m | f);
            Assert.Equal(f, f | f);
        }

        static XmlNode Node(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        static DeviceID Device(int family, int config, int major)
        {
            return new DeviceID(1, 0, family, config, major, 1, 0, 0, 0);
        }

        [Fact]
        public void DeviceIDRangeReadsNumbersAndMinMaxAndIncludesWithin()
        {
            DeviceIDRange range = DeviceIDRange.Create(Node(
                "<DeviceIdentity><VendorID>1</VendorID><FamilyCode><MinMax><Min>0x10</Min><Max>0x20</Max></MinMax></FamilyCode>" +
                "<MajorRev>2</MajorRev><Communication>DPI</Communication><IsPeripheral>TRUE</IsPeripheral></DeviceIdentity>"));
            Assert.Equal(16, range.FamilyCode_Min.Number);
            Assert.Equal(32, range.FamilyCode_Max.Number);
            Assert.Equal(Nums.Undefined_Any, range.ConfigCode_Min.Number);

            Assert.Equal(MyBool.TRUE, range.Includes(Device(0x18, 7, 2)));
            Assert.Equal(MyBool.FALSE, range.Includes(Device(0x21, 7, 2)));
            Assert.Equal(MyBool.FALSE, range.Includes(Device(0x18, 7, 3)));
            Assert.Equal(MyBool.FALSE, DeviceIDRange.Create(Node("<DeviceIdentity><Language>3</Language></DeviceIdentity>")).Includes(Device(0x18, 7, 2)));
            Assert.Equal(MyBool.FALSE, DeviceID.Create(Node("<DeviceIdentity><Language>3</Language></DeviceIdentity>")).Includes(Device(0x18, 7, 2)));

            DeviceIDValue dsi = new DeviceIDValue(Device(0x18, 7, 2), Communication.DSI, 0, MyBool.TRUE, "x", "", "", "", "", null);
            DeviceIDValue dpi = new DeviceIDValue(Device(0x18, 7, 2), Communication.DPI, 0, MyBool.TRUE, "x", "", "", "", "", null);
            Assert.Equal(MyBool.FALSE, range.Includes(dsi));
            Assert.Equal(MyBool.TRUE, range.Includes(dpi));

            Assert.Null(DeviceIDRange.Create(Node("<DeviceIdentity><FamilyCode>abc</FamilyCode></DeviceIdentity>")));
        }

        [Fact]
        public void DeviceIDRangeXmlReadsBack()
        {
            DeviceIDRange range = DeviceIDRange.Create(Node(
                "<DeviceIdentity><VendorID>1</VendorID><FamilyCode><MinMax><Min>16</Min><Max>32</Max></MinMax></FamilyCode></DeviceIdentity>"));
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                range.ToXml(writer);
            DeviceIDRange again = DeviceIDRange.Create(Node(text.ToString()));
            Assert.Equal(16, again.FamilyCode_Min.Number);
            Assert.Equal(32, again.FamilyCode_Max.Number);
            Assert.Equal(1, again.VendorCode_Max.Number);
        }

        [Fact]
        public void DeviceIDSetIncludesReferencedSetsAndHonoursExcludes()
        {
            XmlNode info = Node(
                "<CustomDeviceInfo>" +
                "<DeviceIdentitySet ID='Encoders'><DeviceIdentity><FamilyCode><MinMax><Min>16</Min><Max>32</Max></MinMax></FamilyCode></DeviceIdentity>" +
                "<Exclude><DeviceIdentity><FamilyCode>20</FamilyCode></DeviceIdentity></Exclude></DeviceIdentitySet>" +
                "<AddPeripheral><IdentitySet>Encoders</IdentitySet></AddPeripheral>" +
                "</CustomDeviceInfo>");
            DeviceIDSet set = DeviceIDSet.Create(info.SelectSingleNode("AddPeripheral/IdentitySet"), new System.Collections.Generic.List<DeviceIDSet>());
            Assert.Equal("Encoders", set.Identification);
            Assert.Equal(MyBool.TRUE, set.Includes(Device(17, 1, 1)));
            Assert.Equal(MyBool.FALSE, set.Includes(Device(20, 1, 1)));
            Assert.Equal(MyBool.FALSE, set.Includes(Device(40, 1, 1)));

            System.Text.StringBuilder text = new System.Text.StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                DeviceIDSet.Create(Node("<Requires Combine='AND'><DeviceIdentity><FamilyCode>16</FamilyCode></DeviceIdentity>" +
                    "<Exclude><DeviceIdentity><ConfigCode>5</ConfigCode></DeviceIdentity></Exclude></Requires>"), null).ToXml(writer);
            DeviceIDSet again = DeviceIDSet.Create(Node(text.ToString()), null);
            Assert.Equal(CombineTypes.AND, again.Combine);
            Assert.Equal(MyBool.FALSE, again.Includes(Device(16, 5, 1)));
        }

        [Fact]
        public void DeviceValuesReadFromXmlFillTheirGaps()
        {
            DeviceIDValue noFamilyText = DeviceIDValue.Create(Node("<DeviceIdentityValue><ConfigText>Rev B</ConfigText></DeviceIdentityValue>"));
            Assert.Equal("Rev B", noFamilyText.Description.Trim());

            OverrideInfo categories = OverrideInfo.Create(Node("<Override ForceOverride='FALSE'><DeviceIdentity><FamilyCode>16</FamilyCode></DeviceIdentity>" +
                "<Override_PortDeviceIdentityText><Categories><Category>Keypads</Category></Categories></Override_PortDeviceIdentityText></Override>"), null);
            DeviceIDValue keypad = new DeviceIDValue(Device(16, 0, 1), Communication.DPI, 0, MyBool.TRUE, "Keypad", "", "", "", "", null);
            Assert.Equal(new[] { "Keypads" }, OverrideInfo.GetOverrideInfo(new[] { categories }, keypad).Categories);

            PortDeviceID twoPorts = PortDeviceID.Create(Node("<PortDeviceIdentity><Port>5</Port><Host_CompatibleDrivers><Host_CompatibleDrivers>" +
                "<SI_DriverCode>7</SI_DriverCode><AdditionalSlots>1</AdditionalSlots><QuantityLimit>1</QuantityLimit></Host_CompatibleDrivers></Host_CompatibleDrivers>" +
                "<SI_DriverCode>7</SI_DriverCode><FamilyText>Adapter</FamilyText></PortDeviceIdentity>"));
            Assert.Equal(new[] { 5, 6 }, twoPorts.AllPortsUsed);
        }

        [Fact]
        public void DeviceIDSetCombinesThePresentDevicesAsItsCombineSays()
        {
            System.Func<string, DeviceIDSet> set = combine => DeviceIDSet.Create(Node(
                "<Requires Combine='" + combine + "'><DeviceIdentity><FamilyCode>16</FamilyCode></DeviceIdentity>" +
                "<DeviceIdentity><FamilyCode>32</FamilyCode></DeviceIdentity></Requires>"), null);
            var none = new System.Collections.Generic.List<DeviceID> { Device(48, 0, 1) };
            var one = new System.Collections.Generic.List<DeviceID> { Device(16, 0, 1), Device(48, 0, 1) };
            var both = new System.Collections.Generic.List<DeviceID> { Device(16, 0, 1), Device(32, 0, 1) };

            Assert.Equal(new[] { MyBool.FALSE, MyBool.TRUE, MyBool.TRUE }, new[] { set("OR").Includes(none), set("OR").Includes(one), set("OR").Includes(both) });
            Assert.Equal(new[] { MyBool.FALSE, MyBool.FALSE, MyBool.TRUE }, new[] { set("AND").Includes(none), set("AND").Includes(one), set("AND").Includes(both) });
            Assert.Equal(new[] { MyBool.TRUE, MyBool.FALSE, MyBool.FALSE }, new[] { set("NOR").Includes(none), set("NOR").Includes(one), set("NOR").Includes(both) });
            Assert.Equal(new[] { MyBool.TRUE, MyBool.TRUE, MyBool.FALSE }, new[] { set("NAND").Includes(none), set("NAND").Includes(one), set("NAND").Includes(both) });
            Assert.Equal(new[] { MyBool.FALSE, MyBool.TRUE, MyBool.FALSE }, new[] { set("XOR").Includes(none), set("XOR").Includes(one), set("XOR").Includes(both) });
        }
    }
}
