using Lemur15;
using Xunit;

// The board is static and the forms share one display: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lemur15.Tests
{
	public class FifteenGameTests
	{
		/// <summary>
		/// The solved board, indexed [column, row], with the blank (16) at [3,3].
		/// </summary>
		private static int[,] Solved()
		{
			int[,] table = new int[4, 4];
			for (int n = 0; n < 16; n++)
				table[n % 4, n / 4] = n + 1;
			return table;
		}

		[Fact]
		public void EveryDealHoldsEachNumberOnceWithTheBlankLastAndIsSolvable()
		{
			FifteenGame game = new FifteenGame();
			for (int deal = 0; deal < 20; deal++)
			{
				game.Shuffle();
				int[] order = new int[16];
				for (int n = 0; n < 16; n++)
					order[n] = game.Table[n % 4, n / 4];
				Assert.Equal(16, game.Table[3, 3]);
				int inversions = 0;
				for (int a = 0; a < 16; a++)
				{
					Assert.Contains(a + 1, order);
					for (int b = a + 1; b < 16; b++)
						if (order[a] > order[b])
							inversions++;
				}
				Assert.True(inversions % 2 == 0, "deal " + deal + " cannot be solved");
			}
		}

		[Theory]
		[InlineData(0, 1, 3)] // left of the blank, slides right
		[InlineData(2, 1, 1)] // right of the blank, slides left
		[InlineData(1, 0, 2)] // above the blank, slides down
		[InlineData(1, 2, 4)] // below the blank, slides up
		public void MoveTileSlidesATileBesideTheBlankIntoIt(int i, int j, int direction)
		{
			FifteenGame game = new FifteenGame();
			game.Table = Solved();
			game.Table[3, 3] = game.Table[1, 1];
			game.Table[1, 1] = 16;
			int tile = game.Table[i, j];

			Assert.Equal(direction, game.MoveTile(i, j));
			Assert.Equal(tile, game.Table[1, 1]);
			Assert.Equal(16, game.Table[i, j]);
		}

		[Fact]
		public void MoveTileLeavesTheBoardForATileNotBesideTheBlank()
		{
			FifteenGame game = new FifteenGame();
			game.Table = Solved();

			Assert.Equal(0, game.MoveTile(0, 0));
			Assert.Equal(0, game.MoveTile(2, 2));
			Assert.Equal(Solved(), game.Table);
		}

		[Fact]
		public void IsFinishedOnlyForTheSolvedBoardAndTheMoveThatSolvesIt()
		{
			FifteenGame game = new FifteenGame();
			game.Table = Solved();
			Assert.True(game.IsFinished());

			game.Table[3, 3] = 15;
			game.Table[2, 3] = 16;
			Assert.False(game.IsFinished());
			Assert.Equal(1, game.MoveTile(3, 3));
			Assert.True(game.IsFinished());
		}
	}
}
