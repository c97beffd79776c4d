/*
 * Cancellable event data that carries the node about to collapse.
 */
namespace PortDeviceValidation
{
	using System.Runtime.InteropServices;

	[ComVisible (false)]
	public class CollapsingEventArgs : System.ComponentModel.CancelEventArgs
	{
		CategoryTreeNode m_Node;

		public CollapsingEventArgs(CategoryTreeNode node)
		{
			m_Node = node;
		}

		public CategoryTreeNode Node
		{
			get { return m_Node; }
		}
	}
}
