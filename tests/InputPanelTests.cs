/*
 * Tests the panel's open state and change events, its visible desktop and bounds against the
 * screen or the topmost form, and its single input method. Parallel runs are turned off because
 * these and other tests share static layout state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Microsoft.WindowsCE.Forms.Tests
{
	public class InputPanelTests
	{
		private int changes;
		
		private void panel_EnabledChanged(object sender, EventArgs e)
		{
			changes++;
		}
		
		[Fact]
		public void OpensClosesAndClosesOnDispose()
		{
			InputPanel panel = new InputPanel();
			panel.EnabledChanged += new EventHandler(panel_EnabledChanged);
			panel.Enabled = true;
			Assert.True(panel.Enabled);
			panel.Enabled = false;
			Assert.False(panel.Enabled);
			// Two changes so far, one for each toggle.
			Assert.Equal(2, changes);
			panel.Enabled = true;
			panel.Dispose();
			// Reopening makes the third change, and disposing the open panel closes it for the
			// fourth.
			Assert.Equal(4, changes);
		}
		
		[Fact]
		public void VisibleDesktopIsTheScreenOrTheFormOnTop()
		{
			InputPanel panel = new InputPanel();
			// With no form open, the visible desktop is the whole primary screen placed at the
			// origin.
			Assert.Equal(new Rectangle(Point.Empty, Screen.PrimaryScreen.Bounds.Size), panel.VisibleDesktop);
			Form form = new Form();
			form.StartPosition = FormStartPosition.Manual;
			form.Bounds = new Rectangle(10, 20, 200, 150);
			form.Show();
			try
			{
				Assert.Equal(new Rectangle(10, 20, 200, 150), panel.VisibleDesktop);
				// The form spans y 20 to 170, so the closed panel sits at y 170 with zero height.
				Assert.Equal(new Rectangle(10, 170, 200, 0), panel.Bounds);
			}
			finally
			{
				form.Close();
			}
		}
		
		[Fact]
		public void HoldsOnlyItsOwnInputMethod()
		{
			InputPanel panel = new InputPanel();
			InputMethod other = new InputPanel().CurrentInputMethod;
			panel.CurrentInputMethod = panel.CurrentInputMethod;
			// Reassigning the panel's own method is allowed, but a method from another panel is
			// rejected.
			Assert.Throws<ArgumentException>(delegate { panel.CurrentInputMethod = other; });
			Assert.Single(panel.InputMethods);
			Assert.Same(panel.CurrentInputMethod, panel.InputMethods[0]);
			// Index 1 is past the single entry, so reading it throws.
			Assert.Throws<IndexOutOfRangeException>(delegate { other = panel.InputMethods[1]; });
		}
	}
}
