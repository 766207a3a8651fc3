/*
 * Event data naming the kind of context menu to raise and the selection element it concerns. The
 * parameterless constructor leaves Type at its default, Standard, the first enum member, and
 * SelectionElement null.
 */
using System;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public class TriggerContextMenuEventArgs : System.EventArgs
	{
		private ContextMenuType m_contextMenuType;
		private SelectionElement m_selectionElement;

		/// <summary>
		/// Property Type
		/// </summary>
		public ContextMenuType Type
		{
			get{ return m_contextMenuType; }
		}

		/// <summary>
		/// Property SelectionElement
		/// </summary>
		public SelectionElement SelectionElement
		{
			get { return m_selectionElement; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public TriggerContextMenuEventArgs()
		{
			// Nothing to construct here
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public TriggerContextMenuEventArgs(ContextMenuType contextMenuType, SelectionElement selectionElement)
		{
			m_contextMenuType = contextMenuType;
			m_selectionElement = selectionElement;
		}

		/// <summary>
		/// Standard is the default value; SignalSpecific is the other kind a caller can request.
		/// </summary>
		public enum ContextMenuType
		{
			Standard,
			SignalSpecific,
		}
	}
}
