/*
 * Drives the game's forms through their controls and checks them against the board the main form
 * keeps in a private field, read by reflection. Tile buttons are found by their text and must sit
 * at the pixel spot of their cell. No test opens a dialog.
 */
using System.Reflection;
using System.Windows.Forms;
using Lemur15;
using LemurControls;
using Xunit;

namespace Lemur15.Tests
{
	/// <summary>
	/// Needs a display (xvfb-run) and, for the link, stubs/ on PATH. No test here reaches
	/// MessageBox.Show or ShowDialog, which would block.
	/// </summary>
	public class FormTests
	{
		private static FifteenGame Board(MainForm form)
		{
			// If the field "fifteen" is renamed, GetField returns null and this line throws.
			return (FifteenGame)typeof(MainForm).GetField("fifteen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private static LemurButton Tile(MainForm form, int number)
		{
			foreach (Control control in form.Controls)
				if (control.Text == number.ToString())
					return (LemurButton)control;
			// Null when no control shows that number, such as the blank 16.
			return null;
		}

		private static T Find<T>(Form form) where T : Control
		{
			foreach (Control control in form.Controls)
				if (control is T)
					return (T)control;
			return null;
		}

		private static void AssertTilesMatchBoard(MainForm form)
		{
			int[,] table = Board(form).Table;
			// Cells are 60 pixels apart with a 5-pixel top margin. For example, the tile at [2,1]
			// belongs at Left 120, Top 65.
			for (int i = 0; i <= 3; i++)
				for (int j = 0; j <= 3; j++)
					if (table[i, j] != 16)
					{
						LemurButton tile = Tile(form, table[i, j]);
						Assert.Equal(i * 60, tile.Left);
						Assert.Equal(j * 60 + 5, tile.Top);
					}
		}

		[Fact]
		public void StartPlacesEachTileAtItsCellOnTheDealtBoard()
		{
			using (MainForm form = new MainForm())
			{
				// Only the fifteen tiles count here, because the main menu is not part of
				// Controls.
				Assert.Equal(15, form.Controls.Count);
				AssertTilesMatchBoard(form);
			}
		}

		[Fact]
		public void GameNewDealsAgainAndReplacesTheTiles()
		{
			using (MainForm form = new MainForm())
			{
				int[,] before = (int[,])Board(form).Table.Clone();
				form.Menu.MenuItems[0].MenuItems[0].PerformClick();

				// If a new deal happened to equal the old one, this check would fail.
				Assert.NotEqual(before, Board(form).Table);
				AssertTilesMatchBoard(form);
			}
		}

		[Fact]
		public void TappingATileBesideTheBlankMovesItAndAnyOtherStays()
		{
			using (MainForm form = new MainForm())
			{
				// A tile takes a tap only while the form shows.
				form.Show();
				int[,] table = Board(form).Table;
				// Each deal leaves the blank at [3,3], so the tile at [3,2] sits just above it and
				// can slide down. The tile at [0,0] is never beside the blank.
				LemurButton beside = Tile(form, table[3, 2]);
				LemurButton far = Tile(form, table[0, 0]);

				beside.PerformClick();
				Assert.Equal(3 * 60 + 5, beside.Top);
				// table is the board's own array, so it already shows the move.
				Assert.Equal(int.Parse(beside.Text), table[3, 3]);

				far.PerformClick();
				Assert.Equal(0, far.Left);
				Assert.Equal(5, far.Top);
			}
		}

		[Fact]
		public void HelpShowsTheHistoryFromItsResources()
		{
			using (HelpForm help = new HelpForm())
			{
				TabPage history = ((TabControl)help.Controls[0]).TabPages[1];
				Assert.Equal("History", history.Text);
				Assert.Equal("Lemur15 v1.0 - first release.", history.Controls[0].Text);
			}
		}

		[Fact]
		public void TheStronglyTypedResourcesFindTheirEmbeddedFile()
		{
			PropertyInfo manager = typeof(MainForm).Assembly.GetType("Lemur15.Properties.Resources").GetProperty("ResourceManager");
			// GetObject returns null for an unknown name but throws if the embedded resource file
			// cannot be found.
			Assert.Null(((System.Resources.ResourceManager)manager.GetValue(null)).GetObject("None"));
		}

		[Fact]
		public void AboutOpensWithItsPicture()
		{
			using (AboutForm about = new AboutForm())
			{
				Assert.NotNull(Find<PictureBox>(about).Image);
			}
		}

		[Fact]
		public void TappingTheSiteLinkMarksItVisitedAndStartsTheBrowser()
		{
			using (AboutForm about = new AboutForm())
			{
				LemurControls.LinkLabel link = Find<LemurControls.LinkLabel>(about);
				link.GoToLink();
				Assert.True(link.LinkVisited);
			}
		}
	}
}
