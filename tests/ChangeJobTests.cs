using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using HostExample;
using Xunit;

namespace PortDeviceValidation.Tests
{
    public class ChangeJobTests : IDisposable
    {
        const string Keypad = "<DeviceIdentity><VendorID>1</VendorID><FamilyCode>16</FamilyCode></DeviceIdentity>";
        const string SerialAdapter = "<DeviceIdentity><VendorID>1</VendorID><FamilyCode>33</FamilyCode></DeviceIdentity>";
        const string Tree = "1: Operator Keypad; 2: -; 3: I/O Card; 5: Ethernet Adapter; 6: Serial Adapter; 7: -";

        int host;
        readonly IPortValidation validation;
        readonly Form window = new Form();
        readonly int hwnd;

        public ChangeJobTests()
        {
            validation = Component.Start(out host);
            window.Show();
            hwnd = (int)window.Handle;
        }

        public void Dispose()
        {
            window.Close();
        }

        string Ports()
        {
            return Host.PortList(host);
        }

        /// <summary>
        /// The plans a job returned, each as its own XML, as a host hands one back.
        /// </summary>
        static string[] Plans(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.SelectNodes("//DisplacedPort").Cast<XmlNode>().Select(n => n.OuterXml).ToArray();
        }

        /// <summary>
        /// Calls the job while a timer answers the window it opens: selects the named device of a
        /// tree, if any, then clicks the named button.
        /// </summary>
        static T Answering<T>(string button, string device, Func<T> job)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (modal == null)
                    return;
                timer.Stop();
                TreeView tree = modal.Controls.OfType<TreeView>().FirstOrDefault();
                if (tree != null && device != null)
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == device);
                modal.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            try
            {
                return job();
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void GetNewDeviceReturnsTheLoneOrChosenCandidateAndNothingOnCancel()
        {
            string device = null;
            Assert.Equal(0, validation.GetNewDevice(host, "", 2, "", "", hwnd, 0, 1, out device));
            Assert.Contains("<FamilyText>Operator Keypad</FamilyText>", device);

            Assert.Equal(0, Answering("OK", "Serial Adapter", () => validation.GetNewDevice(host, "", 7, "", "", hwnd, 0, 0, out device)));
            Assert.Contains("<FamilyText>Serial Adapter</FamilyText>", device);

            Assert.Equal(0, Answering("Cancel", null, () => validation.GetNewDevice(host, "", 7, "", "", hwnd, 0, 0, out device)));
            Assert.Equal("", device);
        }

        [Fact]
        public void GetNewDevice2ReturnsTheIncludedDevice()
        {
            string device = null;
            Assert.Equal(0, validation.GetNewDevice_2(SerialAdapter, hwnd, 0, 1, out device));
            Assert.Contains("<FamilyText>Serial Adapter</FamilyText>", device);
        }

        [Fact]
        public void AddNewDeviceAddsTheLoneCandidateOrTheFirstIncludedOne()
        {
            string added;
            Assert.Equal(0, validation.AddNewDevice(host, "", 2, "", "", hwnd, 0, 1, out added));
            Assert.Equal(0, validation.AddNewDevice(host, "", 7, "", SerialAdapter, hwnd, 0, 2, out added));
            Assert.Equal("1: Operator Keypad; 2: Operator Keypad; 3: I/O Card; 5: Ethernet Adapter; 6: Serial Adapter; 7: Serial Adapter", Ports());
        }

        [Fact]
        public void AddNewDevice2AddsAtAPortThatFits()
        {
            string added;
            Assert.Equal(0, validation.AddNewDevice_2(host, "", Keypad, hwnd, 0, 1, out added));
            Assert.Equal(Tree.Replace("2: -", "2: Operator Keypad"), Ports());
        }

        [Fact]
        public void AddNewDevice3CarriesOutAPlanWithItsDisplacement()
        {
            string plans;
            validation.GetAvailablePortsForNewDevice(host, "", Keypad, 1, out plans);
            Assert.Equal(0, validation.AddNewDevice_3(host, hwnd, Plans(plans)[0]));
            Assert.Equal(Tree.Replace("2: -", "2: Operator Keypad"), Ports());
        }

        [Fact]
        public void AddRequiredDevicesFillsTheEmptyRequiredPort()
        {
            string added;
            Assert.Equal(0, validation.AddRequiredDevices(host, "", hwnd, out added));
            Assert.Equal(Tree.Replace("2: -", "2: Operator Keypad"), Ports());
        }

        [Fact]
        public void MoveExistingDeviceMovesAndDisplacesOrLeavesInPlace()
        {
            string plans;
            validation.GetAvailablePortsForExistingDevice(host, "", 5, 1, out plans);
            Assert.Equal(0, validation.MoveExistingDevice(host, Plans(plans)[0]));
            Assert.Equal(Tree, Ports());
            Assert.Equal(0, validation.MoveExistingDevice(host, Plans(plans)[1]));
            Assert.Equal(Tree.Replace("5: Ethernet Adapter; 6: Serial Adapter", "5: Serial Adapter; 6: Ethernet Adapter"), Ports());
        }

        [Fact]
        public void DeleteExistingDeviceAsksAndClosesTheFillOrderGap()
        {
            string result = null;
            Assert.Equal(0, Answering("Cancel", null, () => validation.DeleteExistingDevice(host, "", 5, hwnd, out result)));
            Assert.Equal(Tree, Ports());
            Assert.Equal(0, Answering("OK", null, () => validation.DeleteExistingDevice(host, "", 5, hwnd, out result)));
            Assert.Equal(Tree.Replace("5: Ethernet Adapter; 6: Serial Adapter", "5: Serial Adapter; 6: -"), Ports());
        }

        [Fact]
        public void PerformDisplaceMovesIntoAnOccupiedPort()
        {
            string plans;
            int newHost;
            validation.GetAvailablePortsForExistingDevice(host, "", 5, 1, out plans);
            Assert.Equal(0, validation.PerformDisplace(host, Plans(plans)[1], out newHost));
            Assert.Equal(host, newHost);
            Assert.Equal(Tree.Replace("5: Ethernet Adapter; 6: Serial Adapter", "5: Serial Adapter; 6: Ethernet Adapter"), Ports());
        }

        [Fact]
        public void VerifyWantToDisplaceAsksOnlyForDisplacements()
        {
            string plans;
            int verified = 0;
            validation.GetAvailablePortsForNewDevice(host, "", Keypad, 1, out plans);
            Assert.Equal(0, validation.VerifyWantToDisplace(Plans(plans)[1], hwnd, out verified));
            Assert.Equal(1, verified);
            Assert.Equal(0, Answering("Cancel", null, () => validation.VerifyWantToDisplace(Plans(plans)[0], hwnd, out verified)));
            Assert.Equal(0, verified);
        }

        [Fact]
        public void VerifyWantToDisplace2AsksForTheMultidriveOptionEvenWithoutDisplacements()
        {
            string plans;
            int verified = 0;
            validation.GetAvailablePortsForNewDevice(host, "", Keypad, 1, out plans);
            Assert.Equal(0, Answering("OK", null, () => validation.VerifyWantToDisplace_2(Plans(plans)[1], hwnd, 1, out verified)));
            Assert.Equal(1, verified);
            Assert.Equal(0, Answering("Cancel", null, () => validation.VerifyWantToDisplace_2(Plans(plans)[1], hwnd, 1, out verified)));
            Assert.Equal(0, verified);
        }
    }
}
