using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PortDeviceValidation.Tests
{
    public class CategoryTreeGridTests
    {
        static string Shown(CategoryTreeGrid grid)
        {
            return string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void RowsGroupUnderEachOfTheirCategoriesAndCollapseHidesThem()
        {
            using (Form form = new Form())
            {
                CategoryTreeGrid grid = new CategoryTreeGrid();
                form.Controls.Add(grid);
                grid.Columns.Add(new CategroyTreeColumn { Name = "Description" });
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Category" });
                grid.Rows.Add("r1", new List<string> { "A", "B" });
                grid.Rows.Add("r2", new List<string> { "A" });
                grid.Rows.Add("r3", new List<string>());
                grid.Rows.Add(null, new List<string> { "B" });
                form.Show();

                grid.Sort(grid.Columns["Category"], ListSortDirection.Ascending);
                Assert.True(grid.TreeVisible);
                Assert.Equal("A B r3", Shown(grid));

                CategoryTreeNode a = (CategoryTreeNode)grid.Rows[0];
                Assert.Equal(new[] { "r1", "r2" }, a.Nodes.Select(r => (string)r.Cells[0].Value));
                Assert.Equal(new[] { null, "r1" }, ((CategoryTreeNode)grid.Rows[3]).Nodes.Select(r => (string)r.Cells[0].Value));
                a.Expand();
                Assert.Equal("A r1 r2 B r3", Shown(grid));
                a.Collapse();
                Assert.Equal("A B r3", Shown(grid));

                grid.Sort(grid.Columns["Category"], ListSortDirection.Descending);
                Assert.Equal("r3 B A", Shown(grid));

                grid.Sort(grid.Columns["Description"], ListSortDirection.Ascending);
                Assert.False(grid.TreeVisible);
                Assert.Equal(" r1 r2 r3", Shown(grid));
            }
        }

        [Fact]
        public void ANodeWithoutAGridExpandsAndCollapses()
        {
            CategoryTreeNode node = new CategoryTreeNode();
            node.Nodes.Add(new CategoryTreeNode());
            Assert.True(node.Expand());
            Assert.True(node.Collapse());
            Assert.False(node.Nodes[0].Visible);
            Assert.Equal(NodeExpandState.FullyCollapsed, node.ExpandedState);
        }
    }
}
