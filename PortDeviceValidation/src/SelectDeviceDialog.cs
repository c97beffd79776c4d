/*
 * Builds a two-level tree from the rows: each row is listed once under every category it names,
 * with categories and devices ordered by MyStringComparer, and rows whose category text is empty
 * sit at the root. Category nodes carry no Tag, but device nodes carry the row's Tag. Only
 * selecting or double-clicking a node with a non-null Tag records that Tag and allows an OK
 * result. The caller reads SelectedDeviceTag after the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PortDeviceValidation
{
    /// <summary>
    /// Dialog to select a device to match an address definition.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class SelectDeviceDialog : Form
    {
        /// <summary>
        /// Changes only when a node with a non-null Tag is selected or double-clicked, so after a
        /// category is selected it can still hold an earlier device; read it only when the result
        /// is OK.
        /// </summary>
        public object SelectedDeviceTag
        {
            get { return m_SelectedDeviceTag; }
        }
        private object m_SelectedDeviceTag = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="rowInfo">Device data list</param>
        /// <param name="nPort">Port number</param>
        public SelectDeviceDialog(List<RowInfo> rowInfo, int nPort)
        {
            InitializeComponent();
            // Makes Cancel the result unless a handler sets OK, so closing by the title bar also
            // reports Cancel.
            this.DialogResult = DialogResult.Cancel;

            if (!this.autoHelp1.IsHelpAvailable(this))
            {
                HlpButton.Enabled = false;
            }

            // A negative port leaves the designer title in place; otherwise the port number fills
            // the format resource.
            if (nPort >= 0)
            {
                Text = string.Format(My.Resources.Resources.SelectDevicePort, nPort);
            }

            // Place the device data into a sorted list of categories.
            // Each category contains a sorted list of devices.

            SortedList<string, SortedList<string, object>> categories =
                new SortedList<string, SortedList<string, object>>(new MyStringComparer());
            // Within one category, two rows with the same Description make SortedList.Add throw
            // ArgumentException.
            foreach (RowInfo row_info in rowInfo)
            {
                foreach (object category in row_info.Categories)
                {
                    if (!categories.ContainsKey(category.ToString()))
                    {
                        categories.Add(
                            category.ToString(), new SortedList<string, object>(new MyStringComparer()));
                    }

                    // Set the category value to the device data to be the row info tag.

                    categories[category.ToString()].Add(row_info.Description, row_info.Tag);
                }
            }

            // Traverse the category / device data and add it to the device tree.

            TreeNode tree_node;
            TreeNodeCollection tree_node_collection;
            foreach (KeyValuePair<string, SortedList<string, object>> category_item in categories)
            {
                // An empty category adds its devices straight to the root with no parent node.
                if (string.IsNullOrEmpty(category_item.Key))
                {
                    tree_node_collection = treeView1.Nodes;
                }
                else
                {
                    // Add the category to the tree.
                    tree_node_collection = treeView1.Nodes.Add(category_item.Key).Nodes;
                }

                // Add each device to the tree.
                foreach (KeyValuePair<string, object> device_item in category_item.Value)
                {
                    tree_node = tree_node_collection.Add(device_item.Key);
                    // Category nodes never get a Tag, and AfterSelect relies on that null to keep
                    // confirm disabled.
                    tree_node.Tag = device_item.Value;      // Set the tag to the row info tag
                }
            }

            // Expand the top node if it's the only one.

            if (treeView1.Nodes.Count == 1)
            {
                // For example, if every row shares one category, that node opens so its devices
                // show at once.
                treeView1.Nodes[0].Expand();
            }

            // Disable OK until the user selects an item.

            CreateButton.Enabled = false;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #region control handlers

        private void CnclButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void HlpButton_Click(object sender, EventArgs e)
        {
            this.autoHelp1.RequestHelp(this);
        }

        // The user selected a node
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Category nodes, and devices whose row Tag is null, cannot be confirmed.
            if (e.Node.Tag == null)
            {
                CreateButton.Enabled = false;
                return;
            }

            m_SelectedDeviceTag = e.Node.Tag;
            CreateButton.Enabled = true;
        }

        // Double-clicked a selection
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag == null)
            {
                // Returning leaves the dialog open, so double-clicking a category only toggles it.
                return;
            }

            this.DialogResult = DialogResult.OK;
            m_SelectedDeviceTag = e.Node.Tag;       // Selected device tag
            Close();
        }

        #endregion

    }
}
