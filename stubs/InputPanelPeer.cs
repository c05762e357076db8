// Stand-in for the S60 phone's on-screen input panel: it only keeps whether the panel is open.
using System;

namespace VeldeDex.Forms.S60
{
	public class InputPanelPeer : IInputPanelPeer
	{
		private bool enabled;
		
		public event EventHandler EnabledChanged;
		
		public bool Enabled
		{
			get { return enabled; }
			set
			{
				if (value == enabled)
					return;
				enabled = value;
				if (EnabledChanged != null)
					EnabledChanged(this, EventArgs.Empty);
			}
		}
	}
}
