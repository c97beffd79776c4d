/*
 * Text cell that draws a CategoryTreeGrid column as a tree. It pads its left side by the node's
 * depth, then paints dotted connector lines and a plus/minus box into that padding. A click in
 * that area, or the keypad plus and minus keys, expand or collapse the node. The indent width
 * comes from a temporary TreeView using the grid's font; it is recomputed whenever the cell joins
 * a grid or the grid's font changes, and is then applied to the style padding. Nothing is drawn
 * unless the owning row is a CategoryTreeNode, and the grid's ShowLines, ShowPlusMinus and
 * TreeVisible flags decide which parts appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace PortDeviceValidation {
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class CategoryTreeCell : DataGridViewTextBoxCell
    {
	#region Fields
	/// <summary>
	/// Cached cast of the hosting grid; null when the cell is in a plain DataGridView or not
	/// attached.
	/// </summary>
	private CategoryTreeGrid m_Grid;
	/// <summary>
	/// The grid whose FontChanged event this cell is subscribed to, kept so the handler can be
	/// removed when the cell moves to another grid.
	/// </summary>
	private DataGridView oldView;
	private int m_IndentWidth = 20;      // 1 level of indent in pixels
	private int m_IndentMargin = 5;      // The empty space at the start of the root nodes in pixels
	/// <summary>
	/// -1 on every side means the style's own padding has not been captured yet. UpdateStyle
	/// records it once, so repeated indent updates build on the original padding and never on an
	/// already-indented value.
	/// </summary>
	private Padding m_OriginalPadding = new Padding(-1);
	#endregion

	#region Constructor
	public CategoryTreeCell()
	{
	}
	#endregion

	#region Overrides
	/// <summary>
	/// Copies the indent values, grid reference and captured padding; oldView is not copied, so the
	/// clone subscribes to FontChanged itself when it is attached to a grid.
	/// </summary>
	public override object Clone()
	{
        CategoryTreeCell newObject = (CategoryTreeCell) base.Clone();
		newObject.m_IndentMargin = m_IndentMargin;
		newObject.m_IndentWidth = m_IndentWidth;
		newObject.m_Grid = m_Grid;
		newObject.m_OriginalPadding = m_OriginalPadding;
		return newObject;
	}

	#endregion

	#region Properties
	[Browsable(false)]
	public CategoryTreeGrid CategoryTreeGrid {
		get { return m_Grid; }
	}
	#endregion

	#region Methods
	/// <summary>
	/// The old grid's handler is removed before the base call, so a cell moved between grids never
	/// stays subscribed to the previous one. The indent is then recalculated for the new grid's
	/// font.
	/// </summary>
	protected override void OnDataGridViewChanged()
	{
		if (oldView != null) {
			oldView.FontChanged -= DataGridView_FontChanged;
		}
		base.OnDataGridViewChanged();
		if (DataGridView != null) {
			DataGridView.FontChanged += DataGridView_FontChanged;
		}
		oldView = DataGridView;

		m_Grid = DataGridView as CategoryTreeGrid;

		if (DataGridView != null) {
			UpdateIndent();
		}
	}

	private void DataGridView_FontChanged(object sender, EventArgs e)
	{
		UpdateIndent();
	}

	/// <summary>
	/// Reads the Indent of a TreeView that uses the grid's font, so tree spacing follows that font.
	/// The margin is a quarter of the indent by integer division: an Indent of 19 gives a width of
	/// 19 and a margin of 4.
	/// </summary>
	public void UpdateIndent()
	{
		TreeView CTV = new TreeView();

		if (DataGridView != null) {
			CTV.Font = DataGridView.Font;
		}

		// One level's worth of indent
		m_IndentWidth = CTV.Indent;
		CTV.Dispose();

		// Root nodes also have a bit of a gap before them
		m_IndentMargin = m_IndentWidth / 4;

		UpdateStyle();
	}

	public CategoryTreeNode OwningNode {
		get { return OwningRow as CategoryTreeNode; }
	}

	/// <summary>
	/// Left padding = original left + level × indent width, plus the margin for any level above 0;
	/// the other sides keep their original values. Example: original left 2, width 20, margin 5 and
	/// level 2 give 2 + 40 + 5 = 47. With lines and boxes both off, level 2 becomes 1 and gives 27,
	/// and level 1 becomes 0 and gives just 2.
	/// </summary>
	public virtual void UpdateStyle()
	{
		if (m_OriginalPadding.All == -1) {
			m_OriginalPadding = Style.Padding;
		}

		int level = Level;

		if (CategoryTreeGrid != null) {
			// && binds tighter than ||, so the level drops by one when the grid shows neither
			// lines nor boxes, or when the tree is hidden.
			if (!CategoryTreeGrid.ShowLines && !CategoryTreeGrid.ShowPlusMinus || !CategoryTreeGrid.TreeVisible) {
				level -= 1;
			}
		}

		// The +/- box is on the parent node, so we need to indent our children only
		Style.Padding = new Padding(m_OriginalPadding.Left + (level * m_IndentWidth) + 
			(level == 0 ? 0 : m_IndentMargin), m_OriginalPadding.Top, m_OriginalPadding.Right, m_OriginalPadding.Bottom);

		if (DataGridView != null) {
			DataGridView.InvalidateCell(this);
		}
	}

	/// <summary>
	/// A cell whose row is not a CategoryTreeNode is treated as level 1.
	/// </summary>
	public int Level {
		get {
            CategoryTreeNode owningNode = OwningNode;
			if (owningNode != null) {
				return owningNode.Level;
			} else {
				return 1;
			}
		}
	}

	/// <summary>
	/// Rows that are not tree nodes return before the base call, so they paint nothing, not even
	/// text. Tree graphics go in the last indent-wide slice of the left padding, just left of the
	/// text, so each deeper level draws one indent further right.
	/// </summary>
	protected override void Paint(Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
	{
        CategoryTreeNode node = OwningNode;
        if (node == null) {
            return;
        }
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

        // Our drawing area is the left "Padding" area of the cell
        // That is, the area between (X, Y) and (X + Style.Padding.Left, Y+Height)
        Rectangle r = new Rectangle(cellBounds.X + Style.Padding.Left - m_IndentWidth, cellBounds.Y, m_IndentWidth, cellBounds.Height - 1);

        int midY = cellBounds.Top + (cellBounds.Height / 2);
        // A quarter of the cell height into the slice is the centre of the plus/minus box, which
        // starts at r.X and is half the height wide, so the vertical connector runs through the
        // box.
        int midX = r.X + (r.Height / 4);
        int myLevel = Level;

        // Lines are drawn as one-pixel dots in the dark control colour, or in the highlight text
        // colour on a selected row.
        if (CategoryTreeGrid.ShowLines && CategoryTreeGrid.TreeVisible) {
            // Change the colours to make the indent look "greyed out" if this row is selected
            using (Pen P = new Pen(SystemBrushes.ControlDark, 1)) {
                if (Selected) {
                    P.Color = SystemColors.HighlightText;
                }

                P.DashStyle = DashStyle.Dot;

                bool isLastVisibleSibling = node.IsLastVisibleSibling;
                bool isFirstVisibleSibling = node.IsFirstVisibleSibling;

                // Level 1 rows are the top of the drawn tree. The first sibling's vertical line
                // starts at mid-height so nothing rises above it, and an only child gets just the
                // horizontal stub.
                if (myLevel == 1) {
                    if (isFirstVisibleSibling && isLastVisibleSibling) {
                        // Kids that are the only kid
                        graphics.DrawLine(P, midX, midY, r.Right, midY);
                    } else if (isLastVisibleSibling) {
                        // List's last child
                        graphics.DrawLine(P, midX + 1, midY, r.Right, midY);
                        graphics.DrawLine(P, midX, cellBounds.Top, midX, midY);
                    } else if (isFirstVisibleSibling) {
                        // First Child
                        graphics.DrawLine(P, midX + 1, midY, r.Right, midY);
                        graphics.DrawLine(P, midX, midY, midX, cellBounds.Bottom);
                    } else
                    {
                        // Child's who aren't first or last
                        graphics.DrawLine(P, midX + 1, midY, r.Right, midY);
                        graphics.DrawLine(P, midX, cellBounds.Top, midX, cellBounds.Bottom);
                    }
                } else {
                    // Deeper rows always have a line coming down from above, because their parent
                    // row sits above them.
                    if (isLastVisibleSibling) {
                        // List's last child
                        graphics.DrawLine(P, midX + 1, midY, r.Right, midY);
                        graphics.DrawLine(P, midX, cellBounds.Top, midX, midY);
                    } else {
                        // Anything else
                        graphics.DrawLine(P, midX + 1, midY, r.Right, midY);
                        graphics.DrawLine(P, midX, cellBounds.Top, midX, cellBounds.Bottom);
                    }

                    // Draw lines going up the tree
                    CategoryTreeNode currentNode = node.Parent;
                    // Walks up the ancestors, stepping one indent left per level, and continues an
                    // ancestor's vertical line through this row when that ancestor has a later
                    // visible sibling further down. The root is never drawn.
                    int currentNodeX = midX - m_IndentWidth;

                    while (currentNode != null && !currentNode.IsRoot) {
                        if (currentNode.HasChildren && !currentNode.IsLastVisibleSibling) {
                            graphics.DrawLine(P, currentNodeX, cellBounds.Top, currentNodeX, cellBounds.Bottom);
                        }
                        currentNode = currentNode.Parent;
                        currentNodeX -= m_IndentWidth;
                    }

                }
            }
        }

        // Only draw the [+] and [-] markers if there are any children
        // Position it half way down the left hand indent of our cell
        if (node.HasChildren && CategoryTreeGrid.ShowPlusMinus && CategoryTreeGrid.TreeVisible) {
            // The +/- buttons are drawn on the parent node, not the child nodes
            // Which ever cell belongs to the parent node needs to do the drawing
            // but is still himself indented by its own spacing amount.
            if (Application.RenderWithVisualStyles) {
                // The themed glyph is a square half the cell height wide, with its top a quarter
                // of the height down, so it is vertically centred.
                Rectangle dest = new Rectangle(r.X, (int)Math.Ceiling(r.Y + r.Height / 4.0), (int)Math.Ceiling(r.Height / 2.0), (int)Math.Ceiling(r.Height / 2.0));

                // Any state other than FullyExpanded shows the closed glyph.
                if (node.ExpandedState == NodeExpandState.FullyExpanded) {
                    CategoryTreeGrid.rOpen.DrawBackground(graphics, dest);
                } else {
                    CategoryTreeGrid.rClosed.DrawBackground(graphics, dest);
                }
            } else {
                // Without visual styles, an even slice height moves the box one pixel right and
                // down and shrinks it by one. Height 20 gives offset 1 and a 9×9 box; height 21
                // gives offset 0 and a 10×10 box.
                int offset = 1 - r.Height % 2;
                // Our squash offset = 1 if the height of r is even
                Rectangle rootMiniBox = new Rectangle(r.X + offset, (int)Math.Ceiling(r.Y + r.Height / 4.0) + offset, r.Height / 2 - offset, r.Height / 2 - offset);
                graphics.FillRectangle(SystemBrushes.Window, rootMiniBox);
                graphics.DrawRectangle(SystemPens.ControlDark, rootMiniBox);
                // The minus bar runs from a quarter to three quarters of the box width, at half
                // its height.
                graphics.DrawLine(SystemPens.WindowText, rootMiniBox.X + rootMiniBox.Width / 4, rootMiniBox.Y + (rootMiniBox.Height / 2), (int)Math.Ceiling(rootMiniBox.X + rootMiniBox.Width * 3.0 / 4.0), rootMiniBox.Y + (rootMiniBox.Height / 2));

                // If the node is closed then draw a vertical line to make the pattern into a +
                if (node.ExpandedState != NodeExpandState.FullyExpanded) {
                    graphics.DrawLine(SystemPens.WindowText, rootMiniBox.X + rootMiniBox.Width / 2, rootMiniBox.Y + rootMiniBox.Height / 4, rootMiniBox.X + rootMiniBox.Width / 2, (int)Math.Ceiling(rootMiniBox.Y + rootMiniBox.Height * 3.0 / 4.0));
                }
            }
        }
    }

    /// <summary>
    /// Clears the grid's expand/collapse capture flag that OnMouseDown set, once the button is
    /// released.
    /// </summary>
    protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
    {
        base.OnMouseUp(e);

        CategoryTreeNode node = this.OwningNode;
        if (node != null) {
            CategoryTreeGrid._InExpandCollapseMouseCapture = false;
        }
    }


    /// <summary>
    /// Clicks in the one-indent-wide slice just left of the text toggle the node instead of
    /// reaching the base cell. Clicks elsewhere, and all clicks while the tree is hidden, keep
    /// normal cell behaviour. The grid's capture flag is set before the toggle and cleared again in
    /// OnMouseUp.
    /// </summary>
    protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
    {
        // Let base handle anything not within our padding area
        System.Drawing.Point clickPoint = e.Location;
        if (clickPoint.X < Style.Padding.Left - m_IndentWidth || e.Location.X > Style.Padding.Left || !CategoryTreeGrid.TreeVisible) {
            base.OnMouseDown(e);
            return;
        }

        CategoryTreeNode node = this.OwningNode;
        if (node != null) {
            CategoryTreeGrid._InExpandCollapseMouseCapture = true;

            // Toggle the open/close state
            if (node.ExpandedState == NodeExpandState.FullyExpanded) {
                node.Collapse();
            } else {
                node.Expand();
            }
        }
    }

    /// <summary>
    /// The base handler always runs first. After it, keypad minus collapses and keypad plus
    /// expands, but only when neither Ctrl nor Alt is held.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
    {
        base.OnKeyDown(e, rowIndex);

        if (!e.Control && !e.Alt) {
            if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Add) {
                CategoryTreeNode node = this.OwningNode;
                if (node != null) {
                    if (e.KeyCode == Keys.Subtract) {
                        node.Collapse();
                    } else {
                        node.Expand();
                    }
                }
            }
        }
    }
    #endregion

    #region Internals
    /// <summary>
    /// Repaints only this cell; does nothing while the cell is detached.
    /// </summary>
    public void Invalidate()
    {
        if (DataGridView != null) {
            DataGridView.InvalidateCell(this);
        }
    }
    #endregion
}
}
