/*
 * Event data that carries the node that has just collapsed.
 */
namespace PortDeviceValidation
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible (false)]
	public class CollapsedEventArgs : EventArgs
	{
		CategoryTreeNode m_Node;

		public CollapsedEventArgs (CategoryTreeNode node)
		{
			m_Node = node;
		}

		public CategoryTreeNode Node
		{
			get { return m_Node; }
		}
	}
}
