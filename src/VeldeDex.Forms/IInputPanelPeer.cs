/*
 * A native input panel: an open flag that raises EnabledChanged when it changes.
 */
using System;

namespace VeldeDex.Forms
{
	public interface IInputPanelPeer
	{
		bool Enabled { get; set; }
		
		event EventHandler EnabledChanged;
	}
}
