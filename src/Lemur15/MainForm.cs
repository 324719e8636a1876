/*
 * Shows the puzzle as 15 image buttons on a 60-pixel grid, one per tile, over the board kept by
 * FifteenGame. The constructor builds the controls, creates the game, wraps three embedded
 * resource streams in Sound objects and maps tile numbers to buttons before placing them. A tap
 * turns the button's position back into board indices, asks the game to move the tile, shifts the
 * button the same way and plays a sound. The menu starts a new game, exits, or opens modal help
 * and about dialogs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LemurControls;
using System.Reflection;

namespace Lemur15
{
	/// <summary>
	/// New Main class
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private FifteenGame fifteen;
		/// <summary>
		/// Indexed by tile number minus one; buttons[0] is the tile 1 button.
		/// </summary>
		LemurButton[] buttons = new LemurButton[15]; //15 buttons
		/// <summary>
		/// Static, so each new MainForm reloads and replaces them.
		/// </summary>
		private static Sound SoundNoMove;
		private static Sound SoundYesMove;
		private static Sound SoundWinner;
		private System.Windows.Forms.MenuItem menuItemGame;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemHelper;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MainMenu gameMenu;
		private LemurButton button15;
		private LemurButton button14;
		private LemurButton button13;
		private LemurButton button12;
		private LemurButton button11;
		private LemurButton button10;
		private LemurButton button9;
		private LemurButton button8;
		private LemurButton button7;
		private LemurButton button6;
		private LemurButton button5;
		private LemurButton button4;
		private LemurButton button3;
		private LemurButton button2;
		private LemurButton button1;
		/// <summary>
		/// Scratch fields shared by PlaceButtons and button_Click.
		/// </summary>
		private int i,j;
		private int number;

		public MainForm()
		{
            this.InitializeComponent();
			this.fifteen = new FifteenGame();
            Assembly assembly = Assembly.GetExecutingAssembly();
            MainForm.SoundNoMove = new Sound(assembly.GetManifestResourceStream("Lemur15.Sounds.No.wav"));
            MainForm.SoundYesMove = new Sound(assembly.GetManifestResourceStream("Lemur15.Sounds.Yes.wav"));
            MainForm.SoundWinner = new Sound(assembly.GetManifestResourceStream("Lemur15.Sounds.Winner.wav"));
			// Must be filled before PlaceButtons, which looks buttons up through this array.
			this.buttons[0] =this.button1;
			this.buttons[1] =this.button2;
			this.buttons[2] =this.button3;
			this.buttons[3] =this.button4;
			this.buttons[4] =this.button5;
			this.buttons[5] =this.button6;
			this.buttons[6] =this.button7;
			this.buttons[7] =this.button8;
			this.buttons[8] =this.button9;
			this.buttons[9] =this.button10;
			this.buttons[10] =this.button11;
			this.buttons[11] =this.button12;
			this.buttons[12] =this.button13;
			this.buttons[13] =this.button14;
			this.buttons[14] =this.button15;
			this.PlaceButtons();
		}
		private void PlaceButtons()
		{
			for (i = 0; i <= 3; i++)
			{
				for (j = 0; j <= 3; j++)
				{
					number = this.fifteen.Table[i, j];
					if (number != 16)
					{
                        // Column index times 60 gives Left, and row index times 60 plus a 5-pixel
                        // top margin gives Top; for example, Table[2,1] = 7 puts button 7 at (120,
                        // 65). The blank cell has no button.
                        this.buttons[number - 1].Left = i * 60;
						this.buttons[number - 1].Top = j * 60 + 5;
					}
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gameMenu = new System.Windows.Forms.MainMenu();
            this.menuItemGame = new System.Windows.Forms.MenuItem();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemHelper = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.button15 = new LemurControls.LemurButton();
            this.button14 = new LemurControls.LemurButton();
            this.button13 = new LemurControls.LemurButton();
            this.button12 = new LemurControls.LemurButton();
            this.button11 = new LemurControls.LemurButton();
            this.button10 = new LemurControls.LemurButton();
            this.button9 = new LemurControls.LemurButton();
            this.button8 = new LemurControls.LemurButton();
            this.button7 = new LemurControls.LemurButton();
            this.button6 = new LemurControls.LemurButton();
            this.button5 = new LemurControls.LemurButton();
            this.button4 = new LemurControls.LemurButton();
            this.button3 = new LemurControls.LemurButton();
            this.button2 = new LemurControls.LemurButton();
            this.button1 = new LemurControls.LemurButton();
            this.gameMenu.MenuItems.Add(this.menuItemGame);
            this.gameMenu.MenuItems.Add(this.menuItemHelp);
            this.menuItemGame.MenuItems.Add(this.menuItemNew);
            this.menuItemGame.MenuItems.Add(this.menuItemExit);
            this.menuItemGame.Text = "Game";
            this.menuItemNew.Text = "New";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            this.menuItemHelp.MenuItems.Add(this.menuItemHelper);
            this.menuItemHelp.MenuItems.Add(this.menuItemAbout);
            this.menuItemHelp.Text = "Help";
            this.menuItemHelper.Text = "Help";
            this.menuItemHelper.Click += new System.EventHandler(this.menuItemHelper_Click);
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            this.button15.Image = ((System.Drawing.Image)(resources.GetObject("button15.Image")));
            this.button15.Location = new System.Drawing.Point(120, 180);
            this.button15.Size = new System.Drawing.Size(60, 60);
            this.button15.Text = "15";
            this.button15.Click += new System.EventHandler(this.button_Click);
            this.button14.Image = ((System.Drawing.Image)(resources.GetObject("button14.Image")));
            this.button14.Location = new System.Drawing.Point(60, 180);
            this.button14.Size = new System.Drawing.Size(60, 60);
            this.button14.Text = "14";
            this.button14.Click += new System.EventHandler(this.button_Click);
            this.button13.Image = ((System.Drawing.Image)(resources.GetObject("button13.Image")));
            this.button13.Location = new System.Drawing.Point(0, 180);
            this.button13.Size = new System.Drawing.Size(60, 60);
            this.button13.Text = "13";
            this.button13.Click += new System.EventHandler(this.button_Click);
            this.button12.Image = ((System.Drawing.Image)(resources.GetObject("button12.Image")));
            this.button12.Location = new System.Drawing.Point(180, 120);
            this.button12.Size = new System.Drawing.Size(60, 60);
            this.button12.Text = "12";
            this.button12.Click += new System.EventHandler(this.button_Click);
            this.button11.Image = ((System.Drawing.Image)(resources.GetObject("button11.Image")));
            this.button11.Location = new System.Drawing.Point(120, 120);
            this.button11.Size = new System.Drawing.Size(60, 60);
            this.button11.Text = "11";
            this.button11.Click += new System.EventHandler(this.button_Click);
            this.button10.Image = ((System.Drawing.Image)(resources.GetObject("button10.Image")));
            this.button10.Location = new System.Drawing.Point(60, 120);
            this.button10.Size = new System.Drawing.Size(60, 60);
            this.button10.Text = "10";
            this.button10.Click += new System.EventHandler(this.button_Click);
            this.button9.Image = ((System.Drawing.Image)(resources.GetObject("button9.Image")));
            this.button9.Location = new System.Drawing.Point(0, 120);
            this.button9.Size = new System.Drawing.Size(60, 60);
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.button_Click);
            this.button8.Image = ((System.Drawing.Image)(resources.GetObject("button8.Image")));
            this.button8.Location = new System.Drawing.Point(180, 60);
            this.button8.Size = new System.Drawing.Size(60, 60);
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.button_Click);
            this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
            this.button7.Location = new System.Drawing.Point(120, 60);
            this.button7.Size = new System.Drawing.Size(60, 60);
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.button_Click);
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.Location = new System.Drawing.Point(60, 60);
            this.button6.Size = new System.Drawing.Size(60, 60);
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.button_Click);
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(0, 60);
            this.button5.Size = new System.Drawing.Size(60, 60);
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.button_Click);
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(180, 5);
            this.button4.Size = new System.Drawing.Size(60, 60);
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.button_Click);
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(120, 5);
            this.button3.Size = new System.Drawing.Size(60, 60);
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.button_Click);
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(60, 5);
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.button_Click);
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(0, 5);
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.button_Click);
            this.BackColor = System.Drawing.Color.LightGreen;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.gameMenu;
            this.Text = "Lemur15 v1.0";

		}
		#endregion


		//main handler
		private static void Main() 
		{
            Application.Run(new MainForm());
		}


		private void button_Click(object sender, System.EventArgs e)
		{
			if (!fifteen.finished)
			{
				LemurButton button = (LemurButton) sender;
				// Inverts PlaceButtons: Left 120, Top 65 gives (2, 1). This only works while every
				// button sits exactly on the grid.
				this.i=button.Left/60;
				this.j= (button.Top-5)/60;
				this.number = this.fifteen.MoveTile(this.i,this.j);
				// Each direction code from MoveTile shifts the button one cell the same way,
				// keeping the screen in step with the board; 0 leaves it in place and plays the
				// refusal sound.
				switch (this.number) 
				{
					case 1: 
						button.Left -=60;
						SoundYesMove.PlaySoundArray();
						break;
					case 2: 
						button.Top +=60;
                        SoundYesMove.PlaySoundArray();
						break;
					case 3: 
						button.Left +=60;
						SoundYesMove.PlaySoundArray();
						break;
					case 4:
						button.Top -=60;
						SoundYesMove.PlaySoundArray();
						break;
					default: 
						SoundNoMove.PlaySoundArray();
						break;
				}
				// Checked after every tap, including refused moves.
				if (fifteen.IsFinished()) 
				{
					SoundWinner.PlaySoundArray();
					MessageBox.Show("You won!!!","Congratulations!");
					// Blocks further moves until Game -> New clears it.
					fifteen.finished=true;
				}
			} 
			else 
			{
				MessageBox.Show("Tap 'Game -> New' to start new game.","Game is finished");
			}
            

		}

        private void menuItemNew_Click(object sender, System.EventArgs e)
		{

			System.GC.Collect();
			// Reset before reshuffling; PlaceButtons then moves all 15 buttons to match the new
			// board.
			fifteen.finished=false;
			fifteen.Shuffle();
			this.PlaceButtons();

		}

		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			System.GC.Collect();
			Application.Exit();
		}
		
		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			// Modal, so Dispose runs only after the dialog closes.
			aboutForm.ShowDialog();
			aboutForm.Dispose();
			System.GC.Collect();
		}


        private void menuItemHelper_Click(object sender, System.EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.ShowDialog();
			helpForm.Dispose();
			System.GC.Collect();
		}
	}
}
