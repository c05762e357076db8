/*
 * Checks that SetInputMode stores a TextBox's mode and that a later call replaces it. It also
 * checks that other controls are accepted.
 */
using System.Windows.Forms;
using Xunit;

namespace Microsoft.WindowsCE.Forms.Tests
{
	public class InputModeEditorTests
	{
		[Fact]
		public void SetsATextBoxsModeAndLeavesOtherControls()
		{
			TextBox textBox = new TextBox();
			InputModeEditor.SetInputMode(textBox, InputMode.Numeric);
			Assert.Equal(InputMode.Numeric, textBox.InputMode);
			InputModeEditor.SetInputMode(textBox, InputMode.AlphaT9);
			Assert.Equal(InputMode.AlphaT9, textBox.InputMode);
			// This passes as long as no exception is thrown, since a Button has no mode to read
			// back.
			InputModeEditor.SetInputMode(new Button(), InputMode.Numeric);
		}
	}
}
