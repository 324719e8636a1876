/*
 * Shows a fixed help window: a tab control with a Game page of instructions written inline and a
 * History page whose scrollable text is read from the form's resources. The constructor builds
 * everything through InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LemurControls;

namespace Lemur15
{
  /// <summary>
  /// The Help form: how to play, and the program's history.
  /// </summary>
  public class HelpForm : System.Windows.Forms.Form {

    /// <summary>
    /// The tab control fills the 240 by 268 client area, and each page and text box is 240 by 245,
    /// leaving room for the tab strip.
    /// </summary>
    private System.Windows.Forms.TabControl tabHelp;
    private System.Windows.Forms.TabPage tabGame;
    private System.Windows.Forms.TabPage tabHist;
    private System.Windows.Forms.TextBox textGame;
    private System.Windows.Forms.TextBox textHistory;
    private System.Windows.Forms.MainMenu mainMenu1;

    public HelpForm() {

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      base.Dispose( disposing );
    }

		#region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.tabHelp = new System.Windows.Forms.TabControl();
      this.tabGame = new System.Windows.Forms.TabPage();
      this.textGame = new System.Windows.Forms.TextBox();
      this.tabHist = new System.Windows.Forms.TabPage();
      this.textHistory = new System.Windows.Forms.TextBox();
      this.tabHelp.TabPages.Add(this.tabGame);
      this.tabHelp.TabPages.Add(this.tabHist);
      this.tabHelp.Location = new System.Drawing.Point(1, 0);
      this.tabHelp.SelectedIndex = 0;
      this.tabHelp.Size = new System.Drawing.Size(240, 268);
      this.tabGame.BackColor = System.Drawing.Color.LightGreen;
      this.tabGame.Controls.Add(this.textGame);
      this.tabGame.Location = new System.Drawing.Point(0, 0);
      this.tabGame.Size = new System.Drawing.Size(240, 245);
      this.tabGame.Text = "Game";
      this.textGame.BackColor = System.Drawing.Color.LightGreen;
      this.textGame.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
      this.textGame.Location = new System.Drawing.Point(1, -1);
      this.textGame.Multiline = true;
      this.textGame.Size = new System.Drawing.Size(239, 245);
      this.textGame.Text = "To start the game, tap \"Game -> New\". \r\n\r\nMove tiles to empty space by tapping t" +
        "hem. \r\nThe goal of the puzzle is to unjumble the tiles.\r\n\r\nEnjoy! :)";
      this.tabHist.BackColor = System.Drawing.Color.LightGreen;
      this.tabHist.Controls.Add(this.textHistory);
      this.tabHist.Location = new System.Drawing.Point(0, 0);
      this.tabHist.Size = new System.Drawing.Size(240, 245);
      this.tabHist.Text = "History";
      this.textHistory.BackColor = System.Drawing.Color.LightGreen;
      this.textHistory.Location = new System.Drawing.Point(0, 0);
      this.textHistory.Multiline = true;
      this.textHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.textHistory.Size = new System.Drawing.Size(239, 245);
      this.textHistory.Text = resources.GetString("textHistory.Text");
      this.BackColor = System.Drawing.Color.LightGreen;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.tabHelp);
      this.Menu = this.mainMenu1;
      this.Text = "Help";
    }
		#endregion
    #region MenuEvents
    private void HelpForm_Activated(object sender, System.EventArgs e) {
    }


    #endregion
    }
}
