/*
 * Shows the grid's rows grouped under category header rows built from the sorted column's values,
 * and keeps the tree as ordinary grid rows placed in display order. Each sort removes the previous
 * pass's header and cloned rows, groups rows into m_Root's child lists, sorts those lists, then
 * moves each row to its depth-first position. Nested rows are hidden and top-level nodes are
 * shown. Adding rows or changing a cell value re-runs the sort while the grid is visible;
 * otherwise the sort waits until the grid is shown. Expand and collapse notifications are raised
 * through the protected OnBefore and OnAfter methods.
 */
namespace PortDeviceValidation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;

	[ComVisible (false)]
	public class CategoryTreeGrid : DataGridView
	{
		bool m_bSorting = false;
		/// <summary>
		/// Holds the top-level nodes for each sort. It is not added to Rows here, and its "Root"
		/// cell only gives it a value.
		/// </summary>
		CategoryTreeNode m_Root = null;

		/// <summary>
		/// While set, mouse-move events skip the base grid's handling; releasing the mouse or
		/// leaving the control clears it.
		/// </summary>
		internal bool _InExpandCollapseMouseCapture;
		/// <summary>
		/// Tree glyph renderers. They stay null when visual styles are off, so code that uses them
		/// must check for null.
		/// </summary>
		internal VisualStyleRenderer rOpen, rClosed;

		private System.ComponentModel.IContainer components;

		public CategoryTreeGrid ()
		{
			InitializeComponent ();
			if(Application.RenderWithVisualStyles)
			{
				rOpen   = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Opened);
				rClosed = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Closed);
			}

			this.EditMode = DataGridViewEditMode.EditProgrammatically;
			// New rows that the grid creates from this template are CategoryTreeNode instances.
			this.RowTemplate = new CategoryTreeNode ();
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToOrderColumns = true;
			m_Root = new CategoryTreeNode ();
			m_Root.Cells.Add (new CategoryTreeCell ());
			m_Root.Cells[0].Value = "Root";

			this.Rows.CollectionChanged += (sender, e) => {};
		}

		//----------------------------------------------------------------------------------------------------
		#region Properties

		[DefaultValue (true)]
		public bool ShowLines
		{
			get { return m_ShowLines; }
			set
			{
				// Repaints only when the value actually changes.
				if (m_ShowLines == value) return;
				m_ShowLines = value;
				this.Invalidate ();
			}
		}

		[DefaultValue (true)]
		public bool ShowPlusMinus
		{
			get { return m_ShowPlusMinus; }
			set
			{
				if (m_ShowPlusMinus == value) return;
				m_ShowPlusMinus = value;
				this.Invalidate ();
			}
		}

		#endregion


		//----------------------------------------------------------------------------------------------------
		#region Sorting

		ListSortDirection m_SortDirection;
		int m_SortColumn = 0;

		bool m_bIsSorted = false;
		private bool m_ShowLines = true;
		private bool m_ShowPlusMinus = true;

		protected override void OnColumnAdded (DataGridViewColumnEventArgs e)
		{
			base.OnColumnAdded (e);
			// Programmatic mode stops the base grid from sorting by itself on header clicks, so
			// ordering goes through the Sort override, which keeps header rows next to their
			// children.
			if (e.Column.SortMode == DataGridViewColumnSortMode.Automatic)
				e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
		}

		protected override void OnRowsAdded (DataGridViewRowsAddedEventArgs e)
		{
			base.OnRowsAdded (e);
			// Any added row invalidates the grouping. While hidden, m_bIsSorted stays false, so
			// OnVisibleChanged sorts once the grid is shown.
			m_bIsSorted = false;
			if (this.Visible && m_SortColumn < this.Columns.Count)
				this.Sort (this.Columns[m_SortColumn], m_SortDirection);
		}

		protected override void OnVisibleChanged (EventArgs e)
		{
			base.OnVisibleChanged (e);
			if (this.Visible && !m_bIsSorted && m_SortColumn < this.Columns.Count)
				this.Sort (this.Columns[m_SortColumn], m_SortDirection);
		}

		protected override void OnCellValueChanged (DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged (e);
			// An edited value can move its row to another category, so the tree is rebuilt.
			m_bIsSorted = false;
			if (this.Visible && m_SortColumn < this.Columns.Count)
				this.Sort (this.Columns[m_SortColumn], m_SortDirection);
		}
		/// <summary>
		/// True only after a sort that grouped rows. It is false before any sort and after sorting
		/// by a column of tree cells.
		/// </summary>
		public bool TreeVisible
		{
			get { return m_TreeVisible; }
		}

		#endregion

		//----------------------------------------------------------------------------------------------------
		#region Sort Overrides

		protected override void OnColumnHeaderMouseClick (DataGridViewCellMouseEventArgs e)
		{
			base.OnColumnHeaderMouseClick (e);
			if (e.Button != MouseButtons.Left) return;
			ListSortDirection order = ListSortDirection.Ascending;
			// Clicking the current column while it is ascending switches to descending; any other
			// left click sorts ascending.
			if (m_SortColumn == e.ColumnIndex && m_SortDirection == ListSortDirection.Ascending)
				order = ListSortDirection.Descending;
			Sort (Columns[e.ColumnIndex], order);
		}

		public override void Sort (IComparer comparer)
		{
			// The comparer argument is not used; the grid re-sorts by the stored column and
			// direction.
			if(m_SortColumn < this.Columns.Count)
				this.Sort (this.Columns[m_SortColumn], m_SortDirection);
		}

		public override void Sort (DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
		{
			// MoveRow inserts rows, which fires OnRowsAdded and calls Sort again. m_bSorting makes
			// those nested calls return at once.
			if (m_bSorting || dataGridViewColumn.SortMode == DataGridViewColumnSortMode.NotSortable)
				return;
			m_bSorting = true;

			try
			{
				this.SuspendLayout ();
				// Remove old glyph
				if (m_SortColumn >= 0 && m_SortColumn < Columns.Count)
					Columns[m_SortColumn].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;


				// The selection is remembered by Tag because rows are removed and reinserted;
				// cloned rows share their source row's Tag.
				object tagSelected = GetSelectedTag ();
				// Removes the header rows and clones left by the previous pass so they do not pile
				// up.
				ClearAddedRows ();
				SetupRootNodes (dataGridViewColumn);

				// Sort nodes
				SortEachNode (m_Root, direction);

				int rowIndex = 0;
				// Move nodes inside list
				SortGridPerNodes (m_Root.Nodes, ref rowIndex);

				// A single top-level category is expanded so its rows show without a click.
				if (m_Root.Nodes.Count == 1 && m_Root.Nodes[0] is CategoryTreeNode)
					((CategoryTreeNode)m_Root.Nodes[0]).Expand ();

				//----------------------------------------------------------------------------------------------------

				// Set up new direction
				m_SortDirection = direction;
				m_SortColumn = Columns.IndexOf (dataGridViewColumn);

				// Set up new glyph
				if (direction == ListSortDirection.Ascending)
					Columns[m_SortColumn].HeaderCell.SortGlyphDirection =
						SortOrder.Ascending;
				else
					Columns[m_SortColumn].HeaderCell.SortGlyphDirection =
						SortOrder.Descending;

				SelectRow (tagSelected);
			}
			finally
			{
				m_bSorting = false;
				this.ResumeLayout ();
			}
			m_bIsSorted = true;
		}

		private void SelectRow (object tag)
		{
			if (tag == null) return;
			// Every row with an equal Tag is selected, so a row listed under several categories
			// selects all its copies, and each copy's parent is expanded.
			foreach (DataGridViewRow r in this.Rows)
				if (tag.Equals (r.Tag))
				{
					r.Visible = true;
					r.Selected = true;
					CategoryTreeNode i = r as CategoryTreeNode;
					if (i != null && i.Parent != null)
						i.Parent.Expand ();
				}
		}

		private object GetSelectedTag ()
		{
			DataGridViewSelectedRowCollection selectedCollection = this.SelectedRows;
			if (selectedCollection == null || selectedCollection.Count == 0)
				return null;
			return selectedCollection[0].Tag;
		}

		private void SortGridPerNodes (IList<DataGridViewRow> nodes, ref int rowIndex)
		{
			foreach (DataGridViewRow n in nodes)
				if (n is CategoryTreeNode)
					SortGridPerNodes ((CategoryTreeNode)n, ref rowIndex);
		}

		/// <summary>
		/// Places nodes in depth-first order: each node goes to rowIndex, and its children follow
		/// it. For example, if root holds category A with rows r1 and r2, plus a single row r3,
		/// then A lands at 0, r1 at 1, r2 at 2 and r3 at 3.
		/// </summary>
		private void SortGridPerNodes (CategoryTreeNode node, ref int rowIndex)
		{
			MoveRow (node, rowIndex);
			node.UpdateIndent ();

			rowIndex++;
			// No children, no more nodes to move
			if (node.HasChildren == false)
				return;

			for (int i = 0; i < node.Nodes.Count; i++)
				if (node.Nodes[i] is CategoryTreeNode)
					SortGridPerNodes ((CategoryTreeNode)node.Nodes[i], ref rowIndex);
		}


		private void SortEachNode (CategoryTreeNode node, ListSortDirection direction)
		{
			// No children, no more nodes to sort
			if (node.HasChildren == false)
				return;

			// Only the top level uses the requested direction; the recursive call below sorts
			// every deeper level ascending.
			node.Nodes.Sort (direction);

			for (int i = 0; i < node.Nodes.Count; i++)
				if (node.Nodes[i] is CategoryTreeNode)
					SortEachNode ((CategoryTreeNode)node.Nodes[i], ListSortDirection.Ascending);
		}

		[ComVisible (false)]
		private class RowString
		{
			public RowString (string text, DataGridViewRow row)
			{
				Text = text;
				Row = row;
			}

			public DataGridViewRow Row;
			public string Text;
		}

		bool m_TreeVisible = false;

		private void SetupRootNodes (DataGridViewColumn dataGridViewColumn)
		{
			// Clear root of all nodes
			m_Root.Nodes.Clear ();

			// No rows, nothing to do
			if (this.Rows.Count == 0)
				return;

			// First cell of the column is CategoryTreeCell
			if (this[dataGridViewColumn.Index, 0] is CategoryTreeCell)
			{
				foreach (DataGridViewRow r in this.Rows)
				{
					m_Root.Nodes.Add (r);
					r.Visible = true;
				}
				m_TreeVisible = false;
				return;
			}

			m_TreeVisible = true;
			// Categories
			SortedList<string, CategoryTreeNode> categories = new SortedList<string, CategoryTreeNode> ();
			// Unique rows
			List<RowString> uniqueRows = new List<RowString>();

			int columnIndex = dataGridViewColumn.Index;
			DataGridViewCell c;

			// Set up grid nodes
			for (int r = 0; r < this.Rows.Count; r++)
			{
				c = this[columnIndex, r];

				// Includes arrays and lists as categories
				if (c.Value is ICollection)
				{
					bool bFirst = true;
					// An empty collection leaves the row a top-level row, as an empty value does
					if (((ICollection)c.Value).Count == 0)
						AddToList (this.Rows[r], categories, uniqueRows, String.Empty, false, columnIndex);
					foreach (object o in ((ICollection)c.Value))
					{
						if (bFirst)
						{
							AddToList (this.Rows[r], categories, uniqueRows, o.ToString (), true, columnIndex);
						}
						else
						{
							DataGridViewRow newRow = (DataGridViewRow)this.Rows[r].Clone ();
							for (int cells = 0; cells < newRow.Cells.Count; cells++)
								newRow.Cells[cells].Value = this[cells, r].Value;
							newRow.Tag = this.Rows[r].Tag;
							m_AddedRows.Add (newRow);
							AddToList (newRow, categories, uniqueRows, o.ToString (), true, columnIndex);
							newRow.Visible = false;
						}
						bFirst = false;
					}
				}
				// Single value, just add it
				else
					AddToList (this.Rows[r], categories, uniqueRows, Convert.ToString (c.Value), false, columnIndex);
				// Every source row is hidden here; only the top-level nodes are made visible again
				// below.
				this.Rows[r].Visible = false;
			}

			// Move nodes to root
			foreach (CategoryTreeNode node in categories.Values)
			{
				m_Root.Nodes.Add (node);
				node.UpdateExpandedState ();
				node.Visible = true;
			}
			foreach (RowString rowString in uniqueRows)
			{
				m_Root.Nodes.Add (rowString.Row);
				rowString.Row.Visible = true;
			}
			
		}

		//----------------------------------------------------------------------------------------------------

		private void AddToList (DataGridViewRow row, SortedList<string, CategoryTreeNode> categories, List<RowString> uniqueRows, string category, bool bForceInCategory, int columnIndex)
		{
			// Single values group only when repeated. The first row with a value waits in
			// uniqueRows, and a second row with the same non-empty text turns both into a
			// category. Values "A", "B", "A" give a category A holding two rows, while B stays a
			// top-level row.
			if (categories.Keys.Contains (category))
			{
				categories[category].Nodes.Add (row);
				return;
			}

			// Match string, make it a category
			foreach (RowString s in uniqueRows)
			{
				// Empty text never forms a category here. Rows whose value is null or empty stay
				// separate top-level rows unless a collection element already created an empty
				// category.
				if (s.Text == category && !String.IsNullOrEmpty(category))
				{
					CategoryTreeNode newCategory = CreateCategory (category, columnIndex);
					newCategory.Nodes.Add (row);
					newCategory.Nodes.Add (s.Row);

					m_AddedRows.Add (newCategory);

					if (uniqueRows.Contains (s))
						uniqueRows.Remove (s);
					categories.Add (category, newCategory);
					return;
				}
			}

			// Force this item into a category
			if (bForceInCategory)
			{
				CategoryTreeNode cat = CreateCategory (category, columnIndex);
				cat.Nodes.Add (row);
				categories.Add (category, cat);
				m_AddedRows.Add (cat);
				return;
			}

			uniqueRows.Add (new RowString (category, row));
		}

		private CategoryTreeNode CreateCategory (string category, int columnIndex)
		{
			CategoryTreeNode node = new CategoryTreeNode (this);
			// Set up cells (eg, columns)
			foreach (DataGridViewColumn col in this.Columns)
			{
				// Cells are cloned from each column's template so the header row matches the
				// column layout. The tree-cell column and the sorted column both receive the
				// category name.
				node.Cells.Add (col.CellTemplate.Clone () as DataGridViewCell);

				// Set category name (if its a CategoryTreeCell)
				if (col.CellTemplate is CategoryTreeCell)
					node.Cells[node.Cells.Count - 1].Value = category;
			}
			// Force the category column to be shown	
			node.Cells[columnIndex].Value = category;
			return node;
		}

		#endregion

		//----------------------------------------------------------------------------------------------------

		List<DataGridViewRow> m_AddedRows = new List<DataGridViewRow> ();

		private void ClearAddedRows ()
		{
			foreach (DataGridViewRow r in m_AddedRows)
				if (this.Rows.Contains (r))
					this.Rows.Remove (r);
			m_AddedRows.Clear ();
		}

		private void MoveRow (DataGridViewRow row, int index)
		{
			int i = row.Index;
			if (i == index)
				return;
			// Ensure always insert before
			if (row.DataGridView == this)
				this.Rows.Remove (row);
			// Removing a row that sits before the target shifts later rows up by one, so it is
			// inserted at index - 1. Moving row 2 to 5 removes it and inserts it at 4, just before
			// the row that was at 5. A row not yet in the grid has index -1 and goes straight to
			// index.
			if (i < index && i >= 0)
				this.Rows.Insert (index - 1, row);
			else
				this.Rows.Insert (index, row);
		}

		//----------------------------------------------------------------------------------------------------
		#region Plus/Minus Override

		protected override void OnLeave (EventArgs e)
		{
			base.OnLeave (e);
			_InExpandCollapseMouseCapture = false;
		}

		protected override void OnMouseUp (MouseEventArgs e)
		{
			base.OnMouseUp (e);
			_InExpandCollapseMouseCapture = false;
		}

		protected override void OnMouseMove (MouseEventArgs e)
		{
			if (!_InExpandCollapseMouseCapture)
				base.OnMouseMove (e);
		}

		#endregion

		//----------------------------------------------------------------------------------------------------
		#region Events

		public event EventHandler<ExpandingEventArgs> BeforeExpand;
		public event EventHandler<ExpandedEventArgs> AfterExpand;
		public event EventHandler<CollapsingEventArgs> BeforeCollapse;
		public event EventHandler<CollapsedEventArgs> AfterCollapse;

		/// <summary>
		/// The Before events carry CancelEventArgs with a Cancel flag; the After events carry plain
		/// EventArgs.
		/// </summary>
		protected internal virtual void OnBeforeExpand (ExpandingEventArgs e)
		{
			if (BeforeExpand != null)
				BeforeExpand (this, e);
		}

		protected internal virtual void OnAfterExpand (ExpandedEventArgs e)
		{
			if (AfterExpand != null)
				AfterExpand (this, e);
		}

		protected internal virtual void OnBeforeCollapse (CollapsingEventArgs e)
		{
			if (BeforeCollapse != null)
				BeforeCollapse (this, e);
		}

		protected internal virtual void OnAfterCollapse (CollapsedEventArgs e)
		{
			if (AfterCollapse != null)
				AfterCollapse (this, e);
		}

		#endregion

		/// <summary>
		/// Disposes the container created in InitializeComponent, then the base grid.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
		}

		#endregion

	}
}
