/*
 * Event data that carries the node that has just expanded.
 */
namespace PortDeviceValidation
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible (false)]
	public class ExpandedEventArgs : EventArgs
	{
		CategoryTreeNode m_Node;

		public ExpandedEventArgs(CategoryTreeNode node)
		{
			m_Node = node;
		}

		public CategoryTreeNode Node
		{
			get { return m_Node; }
		}
	}
}
