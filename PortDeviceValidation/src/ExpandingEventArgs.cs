/*
 * Cancellable event data that carries the node about to expand.
 */
namespace PortDeviceValidation
{
	using System.Runtime.InteropServices;

	[ComVisible (false)]
	public class ExpandingEventArgs : System.ComponentModel.CancelEventArgs
	{
		CategoryTreeNode m_Node;

		public ExpandingEventArgs (CategoryTreeNode node)
		{
			m_Node = node;
		}

		public CategoryTreeNode Node
		{
			get { return m_Node; }
		}
	}
}
