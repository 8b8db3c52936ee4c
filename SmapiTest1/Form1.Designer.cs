namespace SmapiTest1
{
	using System.Drawing;
	using System.Windows.Forms;

	public partial class Form1
	{
		/// <summary>
		/// Creates the controls and assigns them through Form1's properties, so that the Button1
		/// setter attaches Click. Volume2 is the cover in front of the meter Volume1: at rest it is
		/// 102 wide at Volume1.Left + 1, and sapiApp_MicrophoneVolume narrows it as the level rises.
		/// </summary>
		private void InitializeComponent()
		{
			this.Button1 = new Button();
			this.Label1 = new Label();
			this.ListBox1 = new ListBox();
			this.Label2 = new Label();
			this.TextBox1 = new TextBox();
			this.Label3 = new Label();
			this.Volume1 = new Label();
			this.Volume2 = new Label();
			this.LblStatus = new Label();
			this.SuspendLayout();
			this.Button1.Location = new Point(12, 12);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(100, 28);
			this.Button1.Text = "Mic On";
			this.Label1.Location = new Point(12, 52);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(180, 18);
			this.Label1.Text = "Commands that listen:";
			this.ListBox1.Location = new Point(12, 72);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new Size(180, 100);
			this.Label2.Location = new Point(210, 52);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(200, 18);
			this.Label2.Text = "Dictated text:";
			this.TextBox1.Location = new Point(210, 72);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ScrollBars = ScrollBars.Vertical;
			this.TextBox1.Size = new Size(200, 100);
			this.Label3.Location = new Point(12, 186);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(60, 18);
			this.Label3.Text = "Volume:";
			this.Volume1.BackColor = Color.Lime;
			this.Volume1.Location = new Point(80, 184);
			this.Volume1.Name = "Volume1";
			this.Volume1.Size = new Size(104, 18);
			this.Volume2.BackColor = SystemColors.ControlDark;
			this.Volume2.Location = new Point(81, 185);
			this.Volume2.Name = "Volume2";
			this.Volume2.Size = new Size(102, 16);
			this.LblStatus.BorderStyle = BorderStyle.Fixed3D;
			this.LblStatus.Location = new Point(12, 216);
			this.LblStatus.Name = "LblStatus";
			this.LblStatus.Size = new Size(398, 20);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(422, 248);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Volume2);
			this.Controls.Add(this.Volume1);
			this.Controls.Add(this.LblStatus);
			this.Name = "Form1";
			this.Text = "SmapiTest1";
			this.ResumeLayout(false);
		}
	}
}
