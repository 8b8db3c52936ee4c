/*
 * Runs a Windows Forms window that switches a sapiApplication object between a command mode and a
 * dictation mode. The button activates the engine, registers two command lists named "main" and
 * "free", and starts recognition with the "main" list active. When a command is recognized, the
 * form swaps which list is active and restarts recognition, or appends text to the text box. The
 * shared _sapiApp field must be set through the sapiApp property so that its seven event handlers
 * stay attached. The list box always shows the phrases of the list that was last activated.
 */
namespace SmapiTest1
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		private Button _Button1;

		private TextBox _TextBox1;

		private Label _Volume1;

		private Label _Label2;

		private ListBox _ListBox1;

		/// <summary>
		/// Written only through the sapiApp property, whose setter moves the event subscriptions;
		/// it stays null until Form1_Load runs.
		/// </summary>
		private WizzSapiDll.sapiApplication _sapiApp;

		private Label _Label1;

		private Label _LblStatus;

		private Label _Label3;

		private Label _Volume2;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each Synchronized setter in this class locks on the form instance while it assigns the
		/// field.
		/// </summary>
		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return this._Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}

		internal virtual Label LblStatus
		{
			get
			{
				return this._LblStatus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LblStatus = value;
			}
		}

		internal virtual Label Volume2
		{
			get
			{
				return this._Volume2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Volume2 = value;
			}
		}

		/// <summary>
		/// Assigning null only detaches the handlers from the old object.
		/// </summary>
		private WizzSapiDll.sapiApplication sapiApp
		{
			get
			{
				return this._sapiApp;
			}
			// Moves the seven event handlers to the new object, as the Button1 setter does for Click.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._sapiApp != null)
				{
					this._sapiApp.MicrophoneVolume -= new WizzSapiDll.sapiApplication_MicrophoneVolumeEventHandler(this.sapiApp_MicrophoneVolume);
					this._sapiApp.RecognizedCommand -= new WizzSapiDll.sapiApplication_RecognizedCommandEventHandler(this.sapiApp_RecognizedCommand);
					this._sapiApp.RecognizedText -= new WizzSapiDll.sapiApplication_RecognizedTextEventHandler(this.sapiApp_RecognizedText);
					this._sapiApp.EngineState -= new WizzSapiDll.sapiApplication_EngineStateEventHandler(this.sapiApp_EngineState);
					this._sapiApp.SessionInterference -= new WizzSapiDll.sapiApplication_SessionInterferenceEventHandler(this.sapiApp_SessionInterference);
					this._sapiApp.SessionStatus -= new WizzSapiDll.sapiApplication_SessionStatusEventHandler(this.sapiApp_SessionStatus);
					this._sapiApp.RecognizedError -= new WizzSapiDll.sapiApplication_RecognizedErrorEventHandler(this.sapiApp_RecognizedError);
				}
				this._sapiApp = value;
				if (this._sapiApp != null)
				{
					this._sapiApp.MicrophoneVolume += new WizzSapiDll.sapiApplication_MicrophoneVolumeEventHandler(this.sapiApp_MicrophoneVolume);
					this._sapiApp.RecognizedCommand += new WizzSapiDll.sapiApplication_RecognizedCommandEventHandler(this.sapiApp_RecognizedCommand);
					this._sapiApp.RecognizedText += new WizzSapiDll.sapiApplication_RecognizedTextEventHandler(this.sapiApp_RecognizedText);
					this._sapiApp.EngineState += new WizzSapiDll.sapiApplication_EngineStateEventHandler(this.sapiApp_EngineState);
					this._sapiApp.SessionInterference += new WizzSapiDll.sapiApplication_SessionInterferenceEventHandler(this.sapiApp_SessionInterference);
					this._sapiApp.SessionStatus += new WizzSapiDll.sapiApplication_SessionStatusEventHandler(this.sapiApp_SessionStatus);
					this._sapiApp.RecognizedError += new WizzSapiDll.sapiApplication_RecognizedErrorEventHandler(this.sapiApp_RecognizedError);
				}
			}
		}

		internal virtual Label Volume1
		{
			get
			{
				return this._Volume1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Volume1 = value;
			}
		}

		/// <summary>
		/// The setter moves the Click subscription, so Button1_Click follows whichever button is
		/// assigned.
		/// </summary>
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Button1 != null)
				{
					this._Button1.Click -= new EventHandler(this.Button1_Click);
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += new EventHandler(this.Button1_Click);
				}
			}
		}

		/// <summary>
		/// Windows Forms needs its UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}

		internal virtual TextBox TextBox1
		{
			get
			{
				return this._TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBox1 = value;
			}
		}

		internal virtual ListBox ListBox1
		{
			get
			{
				return this._ListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ListBox1 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return this._Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}

		public Form1()
		{
			// Load fires when the form is first shown, so sapiApp is created before the user can
			// click the button.
			this.Load += new EventHandler(this.Form1_Load);
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			// Going through the property setter attaches all seven event handlers to the new
			// object.
			this.sapiApp = new WizzSapiDll.sapiApplicationClass();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Button button1 = this.Button1;
			// The button caption also holds the on/off state. If EngineActivate returns anything
			// other than 0, the caption stays "Mic On" and recognition is not started.
			if (button1.Text == "Mic On")
			{
				if (this.sapiApp.EngineActivate() == 0)
				{
					// Case 0 registers both lists, then case 1 shows and activates "main".
					this.FillUpCommands(0);
					this.FillUpCommands(1);
					// false is passed in command mode; sapiApp_RecognizedCommand passes true after
					// "Begin dictation".
					this.sapiApp.RecognitionStart(false, "");
					button1.Text = "Mic Off";
				}
			}
			else
			{
				// Recognition is stopped before the engine is deactivated.
				this.sapiApp.RecognitionStop();
				this.sapiApp.EngineDeactivate();
				button1.Text = "Mic On";
			}
		}

		/// <summary>
		/// nset 0 creates the "main" and "free" lists, 1 activates "main", and any other value
		/// activates "free". Cases 1 and other rewrite the list box so it matches the active list.
		/// </summary>
		private void FillUpCommands(int nset)
		{
			WizzSapiDll.sapiCommandList commandList;
			ListBox.ObjectCollection items;
			switch (nset)
			{
				case 0:
					commandList = this.sapiApp.sapiCommandLists.AddCommandList("main", false);
					commandList.AddCommand("Begin dictation", "");
					commandList.AddCommand("Turn microphone off", "");
					commandList = this.sapiApp.sapiCommandLists.AddCommandList("free", false);
					commandList.AddCommand("Stop dictation", "");
					commandList.AddCommand("Insert time", "");
					commandList.AddCommand("Insert date", "");
					break;
				case 1:
					items = this.ListBox1.Items;
					items.Clear();
					items.Add("Begin dictation");
					items.Add("Turn microphone off");
					// Only one of the two lists is active at a time.
					this.sapiApp.sapiCommandLists["main"].IsActive = true;
					this.sapiApp.sapiCommandLists["free"].IsActive = false;
					break;
				default:
					items = this.ListBox1.Items;
					items.Clear();
					items.Add("Stop dictation");
					items.Add("Insert time");
					items.Add("Insert date");
					this.sapiApp.sapiCommandLists["main"].IsActive = false;
					this.sapiApp.sapiCommandLists["free"].IsActive = true;
					break;
			}
		}

		/// <summary>
		/// Volume2 covers the unlit part of the meter. For Volume 40, the width is 62 and Left is
		/// Volume1.Left + 41, so the right edge stays at Volume1.Left + 103 for any volume. checked
		/// throws OverflowException instead of wrapping at extreme values.
		/// </summary>
		private void sapiApp_MicrophoneVolume(int Volume, string ColorSection)
		{
			Label volume2 = this.Volume2;
			volume2.Width = checked(102 - Volume);
			volume2.Left = checked(this.Volume1.Left + 1 + Volume);
		}

		/// <summary>
		/// The status label shows every recognized command before it is dispatched on its list
		/// name.
		/// </summary>
		private void sapiApp_RecognizedCommand(string txtCommand, string CommandListName)
		{
			this.LblStatus.Text = txtCommand;
			if (CommandListName == "main")
			{
				if (txtCommand == "Begin dictation")
				{
					// Recognition is stopped, the list is switched to "free", and recognition
					// restarts with true.
					this.sapiApp.RecognitionStop();
					this.FillUpCommands(2);
					this.sapiApp.RecognitionStart(true, "");
				}
				else if (txtCommand == "Turn microphone off")
				{
					// The caption is "Mic Off" while recognition runs, so the simulated click
					// takes the stop branch of Button1_Click.
					this.Button1.PerformClick();
				}
			}
			// The list names differ, so at most one of the two blocks runs.
			if (CommandListName == "free")
			{
				if (txtCommand == "Stop dictation")
				{
					// This reverses "Begin dictation", returning to the "main" list with false.
					this.sapiApp.RecognitionStop();
					this.FillUpCommands(1);
					this.sapiApp.RecognitionStart(false, "");
				}
				else if (txtCommand == "Insert time")
				{
					// "t" is the short time format and "d" the short date format of the current
					// culture. A space is added after either one.
					this.TextBox1.Text = this.TextBox1.Text + DateTime.Now.ToString("t") + " ";
				}
				else if (txtCommand == "Insert date")
				{
					this.TextBox1.Text = this.TextBox1.Text + DateTime.Now.ToString("d") + " ";
				}
			}
		}

		private void sapiApp_RecognizedText(string txtWord, int WordId, bool EndOfGroup)
		{
			// The word is appended as given, with no separator added.
			this.LblStatus.Text = txtWord;
			this.TextBox1.Text = this.TextBox1.Text + txtWord;
		}

		private void sapiApp_EngineState(int MessageNumber, string MessageDescription)
		{
			// The status is shown as the description followed by the number in parentheses. For
			// example, description "Ready" and number 3 give "Ready (3)".
			this.LblStatus.Text = MessageDescription + " (" + MessageNumber.ToString() + ")";
		}

		private void sapiApp_SessionInterference(int MessageNumber, string MessageDescription)
		{
			this.LblStatus.Text = MessageDescription + " (" + MessageNumber.ToString() + ")";
		}

		private void sapiApp_SessionStatus(int MessageNumber, string MessageDescription)
		{
			this.LblStatus.Text = MessageDescription + " (" + MessageNumber.ToString() + ")";
		}

		private void sapiApp_RecognizedError(int MessageNumber, string MessageDescription)
		{
			// The text is the same as for the other status events, with "ERROR: " added at the
			// front.
			this.LblStatus.Text = "ERROR: " + MessageDescription + " (" + MessageNumber.ToString() + ")";
		}
	}
}
