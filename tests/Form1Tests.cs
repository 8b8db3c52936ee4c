using System;
using System.Linq;
using System.Reflection;
using SmapiTest1;
using WizzSapiDll;
using Xunit;

// Windows Forms under Mono wants its forms on one thread: the form tests stay in this one class.
public class Form1Tests
{
	private static readonly string[] MainCommands = { "Begin dictation", "Turn microphone off" };

	// The stand-in as the form holds it, to speak to it as the terminal would.
	private static sapiApplicationClass Microphone(Form1 form)
	{
		PropertyInfo sapiApp = typeof(Form1).GetProperty("sapiApp", BindingFlags.Instance | BindingFlags.NonPublic);
		return (sapiApplicationClass)sapiApp.GetValue(form, null);
	}

	private static Form1 MicOn()
	{
		Form1 form = new Form1();
		form.Show();
		form.Button1.PerformClick();
		return form;
	}

	[Fact]
	public void MicButtonTogglesCaptionAndListsTheCommands()
	{
		using (Form1 form = new Form1())
		{
			form.Show();
			Assert.Equal("Mic On", form.Button1.Text);
			form.Button1.PerformClick();
			Assert.Equal("Mic Off", form.Button1.Text);
			Assert.Equal(MainCommands, form.ListBox1.Items.Cast<string>());
			form.Button1.PerformClick();
			Assert.Equal("Mic On", form.Button1.Text);
		}
	}

	[Fact]
	public void DictationInsertsWordsDateAndTimeThenCommandModeReturns()
	{
		using (Form1 form = MicOn())
		{
			sapiApplicationClass microphone = Microphone(form);
			// Hear trims the line and compares ignoring case, so this padded, mixed-case line
			// still matches Begin dictation.
			microphone.Hear("  begin DICTATION ");
			Assert.Equal(new[] { "Stop dictation", "Insert time", "Insert date" }, form.ListBox1.Items.Cast<string>());
			microphone.Hear("hello   world");
			// The line splits on whitespace into two words, each raised with a trailing space, and
			// the status is left showing the last one.
			Assert.Equal("world ", form.LblStatus.Text);
			microphone.Hear("Insert date");
			// The time is read on both sides of the utterance, so the check holds even if the
			// minute turns over in between.
			string before = DateTime.Now.ToString("t");
			microphone.Hear("Insert time");
			string after = DateTime.Now.ToString("t");
			string text = "hello world " + DateTime.Now.ToString("d") + " ";
			Assert.Contains(form.TextBox1.Text, new[] { text + before + " ", text + after + " " });
			microphone.Hear("Stop dictation");
			Assert.Equal(MainCommands, form.ListBox1.Items.Cast<string>());
			Assert.Equal("Listening for commands (11)", form.LblStatus.Text);
		}
	}

	[Fact]
	public void TurnMicrophoneOffIsHeardAndThenNothingMore()
	{
		using (Form1 form = MicOn())
		{
			Microphone(form).Hear("Turn microphone off");
			Assert.Equal("Mic On", form.Button1.Text);
			Assert.Equal("Engine deactivated (2)", form.LblStatus.Text);
			Microphone(form).Hear("Begin dictation");
			Assert.Equal(MainCommands, form.ListBox1.Items.Cast<string>());
			Assert.Equal("Engine deactivated (2)", form.LblStatus.Text);
		}
	}

	[Fact]
	public void VolumeMeterOpensByTheLineLength()
	{
		using (Form1 form = MicOn())
		{
			Assert.Equal(102, form.Volume2.Width);
			// Twelve characters give level 12, so the cover shrinks from 102 to 90 and its left
			// edge moves from Volume1.Left + 1 to Volume1.Left + 13.
			Microphone(form).Hear("twelve chars");
			Assert.Equal(90, form.Volume2.Width);
			Assert.Equal(form.Volume1.Left + 13, form.Volume2.Left);
		}
	}

	[Fact]
	public void DictationCommandInCommandModeIsNotRecognized()
	{
		using (Form1 form = MicOn())
		{
			// Insert time is not a command-mode command and dictation is off, so Hear raises an
			// error and no text is added.
			Microphone(form).Hear("Insert time");
			Assert.StartsWith("ERROR: ", form.LblStatus.Text);
			Assert.Equal("", form.TextBox1.Text);
		}
	}

	[Fact]
	public void RefusedEngineActivateLeavesMicOn()
	{
		using (Form1 form = new Form1())
		{
			form.Show();
			// Activating first makes the form's own activation on click be refused with message
			// 32, so the caption stays Mic On.
			Microphone(form).EngineActivate();
			form.Button1.PerformClick();
			Assert.Equal("Mic On", form.Button1.Text);
			Assert.Equal("ERROR: The engine is already active (32)", form.LblStatus.Text);
		}
	}
}
