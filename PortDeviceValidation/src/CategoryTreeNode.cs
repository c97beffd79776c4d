/*
 * Implements a tree of rows for a DataGridView. Each node row keeps a parent link, a child
 * collection created on first use, a cached depth and an expand state, and it expands or collapses
 * by showing or hiding its child rows. Child membership goes through CategoryTreeNodeCollection,
 * whose add, insert, remove and clear methods reset each node's Parent, and that in turn clears
 * cached levels through the subtree. Expand and Collapse raise before and after events on the
 * owning grid, stop if the before event is cancelled, and toggle child visibility while layout is
 * suspended. They then recount the visible children to set the state. Siblings sort through
 * SortDirectionComparer wrapped around a case-insensitive comparison of each row's tree cell text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    [ComVisible(false)]
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class CategoryTreeNode : DataGridViewRow
    {
        /// <summary>
        /// Runs the parameterless constructor for the default level and state, then records the
        /// grid that Expand and Collapse use to raise events, invalidate and scroll.
        /// </summary>
        public CategoryTreeNode(CategoryTreeGrid owner)
            : this()
        {
            m_Grid = owner;
        }
        public CategoryTreeNode()
        {
            // -1 marks the depth as not yet computed; the Level getter walks the parent chain on
            // the first read and caches the result.
            m_NodeLevel = -1;
            m_Expanded = NodeExpandState.FullyCollapsed;
        }
        public override object Clone()
        {
            // The copy keeps the same grid but starts with no parent and fully collapsed, so it
            // can be inserted elsewhere as a separate node.
            CategoryTreeNode obj = (CategoryTreeNode)base.Clone();
            obj.m_NodeLevel = 1;
            obj.m_Grid = m_Grid;

            obj.m_Parent = null; // clear
            obj.m_Expanded = NodeExpandState.FullyCollapsed;
            return obj;
        }
        [Browsable(false)]
        public CategoryTreeCell TreeCell
        {
            [DebuggerStepThrough]
            get { return m_TreeCell; }
        }

        [Browsable(false)]
        public CategoryTreeGrid CategoryTreeGrid
        {
            get { return m_Grid; }
        }

        [Browsable(false)]
        public CategoryTreeNode Parent
        {
            get { return m_Parent; }
            // Setting -1 forces Level to be recomputed. Giving each child Parent = this again
            // repeats the reset through the whole subtree, because every descendant's depth
            // depends on this node's. Example: a level-2 node moved under a root becomes level 1,
            // and its children become level 2.
            internal set
            {
                m_Parent = value;
                m_NodeLevel = -1;
                // Only CategoryTreeNode children carry parent links and cached levels; plain rows
                // in the collection are skipped.
                foreach (DataGridViewRow node in Nodes)
                {
                    if (node is CategoryTreeNode)
                        ((CategoryTreeNode)node).Parent = this;
                }
            }
        }

        [Browsable(false)]
        public NodeExpandState ExpandedState
        {
            get { return m_Expanded; }
        }

        [Browsable(false)]
        public bool IsRoot
        {
            get { return m_Parent == null; }
        }

        [Browsable(false)]
        protected internal bool IsFirstVisibleSibling
        {
            get
            {
                // Scans the earlier siblings backwards, and any visible one means this is not the
                // first visible sibling. Example: siblings [A hidden, B visible, C] gives false
                // for C, because B is visible, and true for B, because only hidden A precedes it.
                // A root node counts as first.
                if ((Parent != null) && Parent.HasChildren)
                {
                    int index = Parent.Nodes.IndexOf(this) - 1;
                    for (; index >= 0; --index)
                    {
                        if (Parent.Nodes[index].Visible)
                            return false;
                    }
                    return true;
                }
                return true;
            }
        }

        [Browsable(false)]
        protected internal bool IsLastVisibleSibling
        {
            get
            {
                // Mirror of IsFirstVisibleSibling: scans the later siblings forward, and any
                // visible one means this node is not the last visible one.
                if ((Parent != null) && Parent.HasChildren)
                {
                    int index = Parent.Nodes.IndexOf(this) + 1;
                    for (; index < Parent.Nodes.Count; ++index)
                    {
                        if (Parent.Nodes[index].Visible)
                            return false;
                    }
                    return true;
                }
                return true;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Level
        {
            get
            {
                // Counts ancestors up to the root, so a root is 0 and its child is 1. The cache
                // stays valid until the Parent setter resets it.
                if (m_NodeLevel == -1)
                {
                    int parentLevel = 0;
                    CategoryTreeNode node = Parent;
                    while (node != null)
                    {
                        ++parentLevel;
                        node = node.Parent;
                    }
                    m_NodeLevel = parentLevel;
                }
                return m_NodeLevel;
            }
        }

        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
        Editor(typeof(CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Description("The collection of root nodes in the treelist.")]
        public CategoryTreeNodeCollection Nodes
        {
            [DebuggerStepThrough]
            get
            {
                // Created on first access. HasChildren reads the field directly so that querying
                // it never allocates an empty collection.
                if (m_Nodes == null)
                    m_Nodes = new CategoryTreeNodeCollection(this);
                return m_Nodes;
            }
        }
        public override bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                // The parent's tree cell is invalidated so it repaints; the first and last visible
                // sibling checks depend on which children are visible.
                base.Visible = value;
                if ((Parent != null) && (Parent.TreeCell != null))
                    Parent.TreeCell.Invalidate();
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasChildren
        {
            get
            {
                // Reads the field rather than Nodes, so a node that never had children reports
                // false without creating a collection.
                if (m_Nodes != null)
                    return m_Nodes.Count != 0;
                return false;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridViewRow LastNode
        {
            get
            {
                if (!HasChildren)
                    return null;
                return Nodes[Nodes.Count - 1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridViewRow FirstNode
        {
            get
            {
                if (!HasChildren)
                    return null;
                return Nodes[0];
            }
        }

        [DebuggerStepThrough]
        public void UpdateIndent()
        {
            if (TreeCell != null)
                TreeCell.UpdateIndent();
        }
        protected override DataGridViewCellCollection CreateCellsInstance()
        {
            // Subscribes before any cells are added, so the handler sees every addition and can
            // pick out the tree cell.
            DataGridViewCellCollection cells = base.CreateCellsInstance();
            cells.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler(cells_CollectionChanged);
            return cells;
        }

        void cells_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            // ignore once the tree cell is known
            if (m_TreeCell != null)
                return;

            // An Add event carries the added cell. A Refresh event has a null element, so all
            // cells are scanned and the first CategoryTreeCell is taken.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Add) || (e.Action == System.ComponentModel.CollectionChangeAction.Refresh))
            {
                CategoryTreeCell cell = null;
                if (e.Element == null)
                {
                    foreach (DataGridViewCell c in Cells)
                    {
                        if (c is CategoryTreeCell)
                        {
                            cell = c as CategoryTreeCell;
                            break;
                        }
                    }
                }
                else
                    cell = e.Element as CategoryTreeCell;

                if (cell != null)
                    m_TreeCell = cell; // it doesn't matter if it was previously set or not
            }
        }

        public virtual bool Collapse()
        {
            // Returns false without raising events when there is nothing to collapse. A partially
            // expanded node still collapses, hiding the children that remain visible.
            if (ExpandedState == NodeExpandState.FullyCollapsed || !HasChildren)
                return false;

            CollapsingEventArgs e = new CollapsingEventArgs(this);
            // Handlers can set Cancel on the before event to veto the collapse, and the method
            // then returns false with no rows changed. As in Expand, a node with no grid hides its
            // children without events or invalidation.
            if (CategoryTreeGrid != null)
                CategoryTreeGrid.OnBeforeCollapse(e);
            if (e.Cancel)
                return false;

            // Layout is suspended so that hiding many rows causes one layout pass; the finally
            // block resumes it even if hiding throws.
            if (CategoryTreeGrid != null)
                CategoryTreeGrid.SuspendLayout();
            try
            {
                foreach (DataGridViewRow node in Nodes)
                    node.Visible = false;

                if (CategoryTreeGrid != null)
                    CategoryTreeGrid.InvalidateCell(TreeCell);
            }
            finally
            {
                if (CategoryTreeGrid != null)
                    CategoryTreeGrid.ResumeLayout();
            }
            // The state is derived from the children's actual visibility rather than assigned, so
            // it matches the rows just hidden.
            UpdateExpandedState();

            CollapsedEventArgs collapsedArgs = new CollapsedEventArgs(this);
            if (CategoryTreeGrid != null)
                CategoryTreeGrid.OnAfterCollapse(collapsedArgs);
            return true;
        }

        public virtual bool Expand()
        {
            // A partially expanded node also expands, which makes its remaining hidden children
            // visible.
            if ((ExpandedState == NodeExpandState.FullyExpanded) || !HasChildren)
                return false;

            // A node with no grid is accepted, as in Collapse. Its children are made visible
            // without events, invalidation or scrolling.
            if (CategoryTreeGrid != null)
            {
                ExpandingEventArgs e = new ExpandingEventArgs(this);
                CategoryTreeGrid.OnBeforeExpand(e);
                if (e.Cancel)
                    return false;

                CategoryTreeGrid.SuspendLayout();
            }
            try
            {
                foreach (DataGridViewRow node in Nodes)
                    node.Visible = true;

                if (CategoryTreeGrid != null)
                {
                    CategoryTreeGrid.InvalidateCell(TreeCell);

                    // The scrolling below tries to keep the node and all its children on screen.
                    // The display height excludes the column headers.
                    int displayHeight = CategoryTreeGrid.ClientSize.Height - CategoryTreeGrid.ColumnHeadersHeight;
                    int TreeCellTop = CategoryTreeGrid.GetCellDisplayRectangle(0, Index, false).Top;

                    // Adds the heights of the node and its children in turn. Once the total
                    // exceeds the display height, the node row becomes the top row so that as many
                    // children as possible show. Example: display 200, node 20 and five children
                    // of 50 give 220 after the fourth child, so the node scrolls to the top.
                    bool top_set = false;
                    int totalHeight = Height;
                    int i = 0;
                    for (; i < Nodes.Count; ++i)
                    {
                        totalHeight += Nodes[i].Height;
                        if (displayHeight < totalHeight)
                        {
                            CategoryTreeGrid.FirstDisplayedScrollingRowIndex = Index;
                            top_set = true;
                            break;
                        }
                    }

                    // If the whole block fits, and its bottom (the node's top plus the total
                    // height) lies within the display, no scrolling is needed.
                    if ((!top_set) && (displayHeight >= TreeCellTop + totalHeight))
                        top_set = true;

                    // we couldn't make the whole strip fit on the list... therefore, trim it from the top row as much as possible
                    int rowsToTop = Index;
                    // Walks the visible rows above the node and adds their heights; the top row
                    // becomes the last row that still fit. Example: display 200, block 120 and
                    // three rows of 30 above give 150, 180 and then 210, so the row two above the
                    // node becomes the first displayed.
                    if (!top_set)
                    {
                        for (i = Index - 1; i >= 0; --i)
                        {
                            if (CategoryTreeGrid.Rows[i].Visible == false) // don't add non visible rows because the top row index doesn't take hidden rows into account
                                continue;

                            totalHeight += CategoryTreeGrid.Rows[i].Height;
                            if (displayHeight < totalHeight)
                            {
                                CategoryTreeGrid.FirstDisplayedScrollingRowIndex = rowsToTop;
                                top_set = true;
                                break;
                            }
                            rowsToTop = i;
                        }
                    }
                    // Reached only when all rows above were added without exceeding the display
                    // height.
                    if (!top_set)
                        CategoryTreeGrid.FirstDisplayedScrollingRowIndex = 0; // this means we traversed all the way to row zero, the whole thing will probably not fit
                }
            }
            finally
            {
                // Resumed in finally so the grid's layout is never left suspended if scrolling
                // throws.
                if (CategoryTreeGrid != null)
                    CategoryTreeGrid.ResumeLayout();
            }

            UpdateExpandedState();
            if (CategoryTreeGrid != null)
            {
                ExpandedEventArgs args = new ExpandedEventArgs(this);
                CategoryTreeGrid.OnAfterExpand(args);
            }
            return true;
        }

        /// <summary>
        /// Counts the visible children: all visible gives FullyExpanded, none gives FullyCollapsed,
        /// anything else gives PartiallyExpanded. Example: three children with one visible gives
        /// PartiallyExpanded. An allocated but empty collection matches the first test (0 == 0) and
        /// gives FullyExpanded.
        /// </summary>
        internal void UpdateExpandedState()
        {
            NodeExpandState newState = NodeExpandState.FullyCollapsed;
            if (m_Nodes == null)
                m_Expanded = newState;
            else
            {
                int visibleCount = 0;
                foreach (DataGridViewRow node in Nodes)
                {
                    if (node.Visible)
                        ++visibleCount;
                }

                if (visibleCount == Nodes.Count)
                    newState = NodeExpandState.FullyExpanded;
                else if (visibleCount == 0)
                    newState = NodeExpandState.FullyCollapsed;
                else
                    newState = NodeExpandState.PartiallyExpanded;
                m_Expanded = newState;
            }
        }


        /// <summary>
        /// Recursively copies this node's grid reference to every descendant, so nodes built before
        /// being attached share their ancestor's grid.
        /// </summary>
        private static void UpdateChildNodes(CategoryTreeNode node)
        {
            if (node.HasChildren)
            {
                foreach (CategoryTreeNode child in node.Nodes)
                {
                    child.m_Grid = node.m_Grid;
                    UpdateChildNodes(child);
                }
            }
        }

        /// <summary>
        /// Null for nodes built with the parameterless constructor until a grid is assigned.
        /// </summary>
        private CategoryTreeGrid m_Grid;
        private CategoryTreeNode m_Parent;
        private NodeExpandState m_Expanded;
        private CategoryTreeCell m_TreeCell;
        private CategoryTreeNodeCollection m_Nodes;
        private int m_NodeLevel;
    }

    /// <summary>
    /// Collection of nodes that applies a sorting direction to the nodes.
    /// </summary>
    [ComVisible(false)]
    public class CategoryTreeNodeCollection : IList<DataGridViewRow>, IList
    {
        /// <summary>
        /// The node that owns this collection and becomes the Parent of every node added or
        /// inserted.
        /// </summary>
        private CategoryTreeNode m_Owner;
        /// <summary>
        /// Holds the child rows in display order. It may mix plain DataGridViewRows with
        /// CategoryTreeNodes.
        /// </summary>
        private List<DataGridViewRow> m_List = new List<DataGridViewRow>();
        /// <summary>
        /// One comparer is reused for every sort; Sort sets its direction on each call.
        /// </summary>
        private SortDirectionComparer<DataGridViewRow> m_Comparer = new SortDirectionComparer<DataGridViewRow>(new CategoryTreeNodeComparer());

        internal CategoryTreeNodeCollection(CategoryTreeNode owner)
        {
            m_Owner = owner;
        }

        /// <summary>
        /// Sorts the elements in the CategoryTreeNodeCollection by TreeCell value in the specified sort direction.
        /// </summary>
        /// <param name="direction"></param>
        public void Sort(ListSortDirection direction)
        {
            m_Comparer.Direction = direction;
            // List.Sort is not stable, so rows with equal text may change their relative order.
            m_List.Sort(m_Comparer);
        }

        public int IndexOf(DataGridViewRow item)
        {
            return m_List.IndexOf(item);
        }

        public void Insert(int index, DataGridViewRow item)
        {
            // The node is first removed from its previous parent's collection, so it belongs to
            // one collection at a time. Assigning Parent then resets its cached levels.
            CategoryTreeNode node = item as CategoryTreeNode;
            if (node != null)
            {
                if (node.Parent != null)
                    node.Parent.Nodes.Remove(item);
                node.Parent = m_Owner;
            }

            m_List.Insert(index, item);
        }


        public void RemoveAt(int index)
        {
            // The row is read before removal so its parent link can be cleared.
            CategoryTreeNode node = m_List[index] as CategoryTreeNode;
            if (node != null)
                node.Parent = null;
            m_List.RemoveAt(index);
        }


        public DataGridViewRow this[int index]
        {
            get
            {
                return m_List[index];
            }
            set
            {
                // Replaces the entry directly. Parent links of the old and new rows are not
                // changed by this setter.
                m_List[index] = value;
            }
        }


        public void Add(DataGridViewRow item)
        {
            CategoryTreeNode node = item as CategoryTreeNode;
            if (node != null)
            {
                if (node.Parent != null)
                    node.Parent.Nodes.Remove(node);
                node.Parent = m_Owner;
            }
            m_List.Add(item);
        }

        /// <summary>
        /// Reparents every node in the input first, then appends the whole sequence in its original
        /// order.
        /// </summary>
        public void AddRange(IEnumerable<DataGridViewRow> collection)
        {
            CategoryTreeNode node;
            foreach (DataGridViewRow row in collection)
            {
                node = row as CategoryTreeNode;
                if (node != null)
                {
                    if (node.Parent != null)
                        node.Parent.Nodes.Remove(node);
                    node.Parent = m_Owner;
                }
            }
            m_List.AddRange(collection);
        }


        public void Clear()
        {
            // Every node has its parent link cleared before the list is emptied, so none keeps
            // pointing at this owner.
            CategoryTreeNode node = null;
            foreach (DataGridViewRow row in m_List)
            {
                node = row as CategoryTreeNode;
                if (node != null)
                    node.Parent = null;
            }
            m_List.Clear();
        }


        public bool Contains(DataGridViewRow item)
        {
            return m_List.Contains(item);
        }

        public void CopyTo(DataGridViewRow[] array, int arrayIndex)
        {
            m_List.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                return m_List.Count;
            }
        }

        bool ICollection<DataGridViewRow>.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool Remove(DataGridViewRow item)
        {
            bool ret = m_List.Remove(item);
            // The parent link is cleared only when the item was actually present in this
            // collection.
            if (ret)
            {
                CategoryTreeNode node = item as CategoryTreeNode;
                if (node != null)
                    node.Parent = null;
            }
            return ret;
        }


        public IEnumerator<DataGridViewRow> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        int System.Collections.IList.Add(object value)
        {
            // Forwards to the typed Add; a value that is not a row arrives as null. The returned
            // position comes from searching for the value after it is added.
            Add(value as DataGridViewRow);
            return ((IList)this).IndexOf(value);
        }

        bool System.Collections.IList.Contains(object value)
        {
            return Contains(value as DataGridViewRow);
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf(value as DataGridViewRow);
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, value as DataGridViewRow);
        }

        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        void System.Collections.IList.Remove(object value)
        {
            Remove(value as DataGridViewRow);
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // Unlike the other non-generic members, which pass non-rows on as null, this
                // setter rejects them with ArgumentException.
                if (!(value is DataGridViewRow))
                    throw new ArgumentException();
                this[index] = value as DataGridViewRow;
            }
        }

        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)m_List).CopyTo(array, index);
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get { return ((ICollection)m_List).IsSynchronized; }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get { return ((ICollection)m_List).SyncRoot; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }


    [ComVisible(false)]
    public class SortDirectionComparer<T> : IComparer<T>, IComparer where T : class
    {
        IComparer<T> m_Comparer;
        ListSortDirection m_Direction;
        public SortDirectionComparer(IComparer<T> comparer)
        {
            m_Comparer = comparer;
        }
        public SortDirectionComparer(IComparer<T> comparer, ListSortDirection direction)
            : this(comparer)
        {
            m_Direction = direction;
        }
        public ListSortDirection Direction
        {
            get { return m_Direction; }
            set { m_Direction = value; }
        }
        public int Compare(T x, T y)
        {
            // Example: if the wrapped comparer returns 1 for ("b", "a"), Descending returns -1, so
            // "b" sorts first.
            int i = m_Comparer.Compare(x, y);
            if (m_Direction == ListSortDirection.Ascending)
                return i;
            else
                return -i;
        }
        int System.Collections.IComparer.Compare(object x, object y)
        {
            // Arguments that are not of type T are converted to null by 'as' before being passed
            // on.
            return Compare(x as T, y as T);
        }
    }


    [ComVisible(false)]
    public class CategoryTreeNodeComparer : IComparer<DataGridViewRow>
    {
        IComparer comparer = new CaseInsensitiveComparer();
        public CategoryTreeNodeComparer() { }

        /// <summary>
        /// Compares a node's tree cell value, or a plain row's first cell value, as strings without
        /// regard to case; a value not set yet counts as empty. Example: "alpha" sorts before "Beta".
        /// </summary>
        public int Compare(DataGridViewRow x, DataGridViewRow y)
        {
            string theX = "";
            string theY = "";
            if (x is CategoryTreeNode)
                theX = Convert.ToString((x as CategoryTreeNode).TreeCell.Value);
            else
                theX = Convert.ToString(x.Cells[0].Value);

            if (y is CategoryTreeNode)
                theY = Convert.ToString((y as CategoryTreeNode).TreeCell.Value);
            else
                theY = Convert.ToString(y.Cells[0].Value);

            return comparer.Compare(theX, theY);
        }
    }
}
