/*
 * Grid column whose cells are CategoryTreeCell tree cells. The constructor installs that cell
 * template and fixes sorting to programmatic, and the private SortMode hides the setter so this
 * type cannot change it. Clone copies the default node image so cloned columns keep it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PortDeviceValidation {
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class CategroyTreeColumn : DataGridViewTextBoxColumn
{
	private Image m_defaultNodeImage;
	public CategroyTreeColumn()
	{
		CellTemplate = new CategoryTreeCell();
		base.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
	}

	private new DataGridViewColumnSortMode SortMode {
		get {
			return base.SortMode;
		}
	}

	public override object Clone()
	{
        CategroyTreeColumn newObject = (CategroyTreeColumn) base.Clone();
		newObject.m_defaultNodeImage = m_defaultNodeImage;
		return newObject;
	}

	public Image DefaultNodeImage {
		get { return m_defaultNodeImage; }
		set { m_defaultNodeImage = value; }
	}

}
}
