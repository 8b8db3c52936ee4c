using System.Linq;
using SmapiTest1;
using Xunit;

// Windows Forms under Mono wants its forms on one thread: the form tests stay in this one class.
public class Form1Tests
{
	[Fact]
	public void MicButtonTogglesCaptionAndListsTheCommands()
	{
		using (Form1 form = new Form1())
		{
			form.Show();
			Assert.Equal("Mic On", form.Button1.Text);
			form.Button1.PerformClick();
			Assert.Equal("Mic Off", form.Button1.Text);
			Assert.Equal(new[] { "Begin dictation", "Turn microphone off" }, form.ListBox1.Items.Cast<string>());
			form.Button1.PerformClick();
			Assert.Equal("Mic On", form.Button1.Text);
		}
	}
}
