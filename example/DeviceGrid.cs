using System.Windows.Forms;
using System.Xml;
using PortDeviceValidation;

namespace HostExample
{
    /// <summary>
    /// Shows the devices that GetAvailableNewDevices returns for a port in a CategoryTreeGrid: a
    /// description column (the tree column) and a category column holding each device's categories.
    /// </summary>
    static class DeviceGrid
    {
        public static void Show(IPortValidation validation, int host, int port, IWin32Window owner)
        {
            string devices;
            validation.GetAvailableNewDevices(host, "", port, "", "", 0, out devices);

            // The rows are added while the form is hidden, so that the grid groups them once, when it is shown.
            Form form = new Form { Text = "Available devices for port " + port, Width = 440, Height = 300 };
            CategoryTreeGrid grid = new CategoryTreeGrid { Dock = DockStyle.Fill, ReadOnly = true, RowHeadersVisible = false };
            form.Controls.Add(grid);
            Button close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            form.Controls.Add(close);
            form.CancelButton = close;
            grid.Columns.Add(new CategroyTreeColumn { Name = "Description", HeaderText = "Description", Width = 220 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Category", HeaderText = "Category", Width = 180 });

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(devices);
            foreach (XmlNode replacement in doc.SelectNodes("//DisplacedPort/PrimaryAction/ReplacementPort"))
            {
                DeviceIDValue device = DeviceIDValue.Create(replacement);
                CategoryList<string> categories = new CategoryList<string>();
                if (device.Categories != null)
                    categories.AddRange(device.Categories);
                grid.Rows.Add(device.Description, categories);
            }

            form.Shown += (sender, e) => grid.Sort(grid.Columns["Category"], System.ComponentModel.ListSortDirection.Ascending);
            form.ShowDialog(owner);
        }
    }
}
