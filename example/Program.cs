/*
 * Shows a numeric text box and a label that reports the on-screen input panel's state. Focus
 * entering the box opens the panel and leaving it closes the panel. Each change raises
 * EnabledChanged, which rewrites the label with the panel's bounds, visible desktop, input method
 * name, platform and screen orientation. The panel is disposed when the form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Example
{
	public class Program : Form
	{
		private readonly InputPanel panel = new InputPanel();
		private readonly TextBox textBox = new TextBox();
		private readonly Label label = new Label();
		
		public Program()
		{
			label.Top = 30;
			label.Width = 280;
			label.Height = 100;
			Controls.Add(textBox);
			Controls.Add(label);
			InputModeEditor.SetInputMode(textBox, InputMode.Numeric);
			textBox.GotFocus += new EventHandler(textBox_GotFocus);
			textBox.LostFocus += new EventHandler(textBox_LostFocus);
			panel.EnabledChanged += new EventHandler(panel_EnabledChanged);
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// The panel is a field rather than a control in Controls, so it is disposed here by
			// hand before the base close runs.
			panel.Dispose();
			base.OnClosed(e);
		}
		
		private void textBox_GotFocus(object sender, EventArgs e)
		{
			panel.Enabled = true;
		}
		
		private void textBox_LostFocus(object sender, EventArgs e)
		{
			panel.Enabled = false;
		}
		
		private void panel_EnabledChanged(object sender, EventArgs e)
		{
			// This runs after every open or close, so the label shows the state that change left
			// behind.
			label.Text = "Open: " + panel.Enabled + "\nBounds: " + panel.Bounds + "\nDesktop: " + panel.VisibleDesktop
				+ "\nMethod: " + panel.CurrentInputMethod.Name + "\nPlatform: " + SystemSettings.Platform
				+ "\nOrientation: " + SystemSettings.ScreenOrientation;
		}
		
		[STAThread]
		public static void Main()
		{
			Application.Run(new Program());
		}
	}
}
