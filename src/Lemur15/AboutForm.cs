/*
 * Builds a fixed information dialog from labels, one image and a custom link label, all at
 * absolute positions in a 240 by 268 client area and created by InitializeComponent from the
 * constructor. The only behavior after that is the link label's click handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lemur15
{
    /// <summary>
    /// The "About box" form
    /// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelDonate;
		private System.Windows.Forms.Label labelVisit;
		private LemurControls.LinkLabel labelLink;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.PictureBox pictureLemur;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelTeam;
		private System.Windows.Forms.Label labelDobr;
		private System.Windows.Forms.Label labelMax;
		private System.Windows.Forms.Label labelGearge;
		private System.Windows.Forms.Label labelIgor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelWM1;
		private System.Windows.Forms.Label labelWM;
		private System.Windows.Forms.MainMenu mainMenu1;

		public AboutForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer Generated Code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lemur15.AboutForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.labelDonate = new System.Windows.Forms.Label();
			this.labelVisit = new System.Windows.Forms.Label();
			this.labelLink = new LemurControls.LinkLabel();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.pictureLemur = new System.Windows.Forms.PictureBox();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelTeam = new System.Windows.Forms.Label();
			this.labelDobr = new System.Windows.Forms.Label();
			this.labelMax = new System.Windows.Forms.Label();
			this.labelGearge = new System.Windows.Forms.Label();
			this.labelIgor = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelWM1 = new System.Windows.Forms.Label();
			this.labelWM = new System.Windows.Forms.Label();
			// 
			// labelDonate
			// 
			this.labelDonate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
			this.labelDonate.Location = new System.Drawing.Point(8, 144);
			this.labelDonate.Size = new System.Drawing.Size(216, 17);
			this.labelDonate.Text = "If you like our software, please donate us.";
			// 
			// labelVisit
			// 
			this.labelVisit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelVisit.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.labelVisit.Location = new System.Drawing.Point(124, 178);
			this.labelVisit.Size = new System.Drawing.Size(100, 20);
			this.labelVisit.Text = "Visit our site:";
			// 
			// labelLink
			// 
			this.labelLink.ActiveLinkColor = System.Drawing.Color.Blue;
			this.labelLink.AutoSize = true;
			this.labelLink.BackColor = System.Drawing.Color.LightGreen;
			this.labelLink.DisabledLinkColor = System.Drawing.Color.Red;
			this.labelLink.LinkColor = System.Drawing.Color.Blue;
			this.labelLink.LinkData = "tilepuzzle.example";
			this.labelLink.LinkVisited = false;
			this.labelLink.Location = new System.Drawing.Point(124, 197);
			this.labelLink.Size = new System.Drawing.Size(100, 20);
			this.labelLink.Text = "tilepuzzle.example";
			this.labelLink.VisitedLinkColor = System.Drawing.Color.Purple;
			this.labelLink.Click += new System.EventHandler(this.labelLink_Click);
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(59, 22);
			this.labelDescription.Size = new System.Drawing.Size(162, 15);
			this.labelDescription.Text = "Fifteen puzzle for your PDA";
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.labelName.ForeColor = System.Drawing.Color.DarkOliveGreen;
			this.labelName.Location = new System.Drawing.Point(59, 3);
			this.labelName.Size = new System.Drawing.Size(162, 16);
			this.labelName.Text = "Lemur15 v1.0";
			// 
			// pictureLemur
			// 
			this.pictureLemur.Image = ((System.Drawing.Image)(resources.GetObject("pictureLemur.Image")));
			this.pictureLemur.Location = new System.Drawing.Point(5, 3);
			this.pictureLemur.Size = new System.Drawing.Size(48, 48);
			this.pictureLemur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// labelCopyright
			// 
			this.labelCopyright.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelCopyright.Location = new System.Drawing.Point(59, 38);
			this.labelCopyright.Size = new System.Drawing.Size(125, 14);
			this.labelCopyright.Text = "(c) Tileworks Studio 2008";
			// 
			// labelTeam
			// 
			this.labelTeam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.labelTeam.Location = new System.Drawing.Point(8, 61);
			this.labelTeam.Size = new System.Drawing.Size(214, 15);
			this.labelTeam.Text = "Tileworks Studio team:";
			// 
			// labelDobr
			// 
			this.labelDobr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelDobr.Location = new System.Drawing.Point(8, 117);
			this.labelDobr.Size = new System.Drawing.Size(216, 14);
			this.labelDobr.Text = "   Pavel “Quiet”  Orlov";
			// 
			// labelMax
			// 
			this.labelMax.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelMax.Location = new System.Drawing.Point(8, 103);
			this.labelMax.Size = new System.Drawing.Size(216, 14);
			this.labelMax.Text = "   Oleg \"Gearhead\" Smirnov";
			// 
			// labelGearge
			// 
			this.labelGearge.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelGearge.Location = new System.Drawing.Point(8, 89);
			this.labelGearge.Size = new System.Drawing.Size(216, 14);
			this.labelGearge.Text = "   Peter \"NightOwl\" Ivanov";
			// 
			// labelIgor
			// 
			this.labelIgor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelIgor.Location = new System.Drawing.Point(8, 74);
			this.labelIgor.Size = new System.Drawing.Size(216, 14);
			this.labelIgor.Text = "   Ivan “SlideKing” Sidorov";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label2.Location = new System.Drawing.Point(8, 233);
			this.label2.Size = new System.Drawing.Size(100, 18);
			this.label2.Text = "Z000000000000";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label1.Location = new System.Drawing.Point(8, 215);
			this.label1.Size = new System.Drawing.Size(100, 18);
			this.label1.Text = "R000000000000;";
			// 
			// labelWM1
			// 
			this.labelWM1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelWM1.Location = new System.Drawing.Point(8, 197);
			this.labelWM1.Size = new System.Drawing.Size(100, 18);
			this.labelWM1.Text = "E000000000000;";
			// 
			// labelWM
			// 
			this.labelWM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelWM.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.labelWM.Location = new System.Drawing.Point(8, 178);
			this.labelWM.Size = new System.Drawing.Size(100, 20);
			this.labelWM.Text = "WebMoney:";
			// 
			// AboutForm
			// 
			this.BackColor = System.Drawing.Color.LightGreen;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelWM1);
			this.Controls.Add(this.labelWM);
			this.Controls.Add(this.labelTeam);
			this.Controls.Add(this.labelDobr);
			this.Controls.Add(this.labelMax);
			this.Controls.Add(this.labelGearge);
			this.Controls.Add(this.labelIgor);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.pictureLemur);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.labelLink);
			this.Controls.Add(this.labelVisit);
			this.Controls.Add(this.labelDonate);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Text = "About";
		}
		#endregion

		/// <summary>
		/// Attached to labelLink.Click in InitializeComponent; it passes the tap to the control's
		/// own GoToLink method.
		/// </summary>
		private void labelLink_Click(object sender, System.EventArgs e)
		{
			labelLink.GoToLink();
		}
	}
}
