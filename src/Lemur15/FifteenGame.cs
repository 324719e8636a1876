/*
 * Keeps a fifteen-puzzle board as a 4x4 array of the numbers 1 to 16, where 16 marks the empty
 * cell, indexed as [column, row]. Shuffle draws a random arrangement, parks 16 in the bottom-right
 * corner and repeats until IsSolvable accepts it. MoveTile then slides one tile into the
 * neighbouring blank, and IsFinished tests for the solved order. Loop counters and scratch values
 * are fields shared between these methods.
 */
using System;

namespace Lemur15
{
	/// <summary>
	/// Internal logic of Fifteen Puzzle (toy for Pocket PC)
	/// </summary>
    public class FifteenGame
    {
        /// <summary>
        /// Static, so all instances share one board, and assigning Table replaces it for every
        /// instance.
        /// </summary>
        private static int[,] _Table = new int[4, 4];
        public int[,] Table
        {
            get { return _Table; }
            set { _Table = value; }
        }
        /// <summary>
        /// Never read or written inside this class; the form sets it on a win and clears it on a
        /// new game.
        /// </summary>
        public bool finished;
        int i, j;

        /// <summary>
        /// Constructor
        /// </summary>
        public FifteenGame()
        {
            for (i = 0; i <= 3; i++)
            {
                for (j = 0; j <= 3; j++)
                {
                    this.Table[i, j] = 0;
                }
            }
            this.Shuffle();
        }
		/// <summary>
		/// creating a random table with n=15 and blank = 16
		/// </summary>
        public void Shuffle()
        {
            do
            {
				//cleaning
                for (i = 0; i <= 3; i++)
                {
                    // Clearing matters because the duplicate scan below covers the whole board, so
                    // values left from a rejected attempt would block numbers.
                    for (j = 0; j <= 3; j++)
                    {
                        this.Table[i, j] = 0;
                    }
                }
				// Creating table
                for (i = 0; i <= 3; i++)
                {
                    for (j = 0; j <= 3; j++)
                    {
                        // Draws 1 to 16 until a value not yet on the board comes up; at the last
                        // cell only one draw in 16 fits.
                        while (true)
                        {
                            this.flag = true;
                            this.RandomNumber = randomizer.Next(16) + 1;

                            for (i1 = 0; i1 <= 3; i1++)
                            {
                                for (j1 = 0; j1 <= 3; j1++)
                                {
                                    if (this.Table[i1, j1] == this.RandomNumber)
                                    {
                                        this.flag = false;
                                        j1 = 4;
                                        i1 = 4;
                                    }
                                }
                            }

                            if (this.flag)
                                break;
                        }

                        this.Table[i, j] = this.RandomNumber;
                        this.flag = true;
                    }
                }
				// Make "blank" the last number		
                for (i = 0; i <= 3; i++)
                {
                    for (j = 0; j <= 3; j++)
                    {
                        if (this.Table[i, j] == 16)
                        {
                            this.RandomNumber = this.Table[3, 3];
                            this.Table[3, 3] = this.Table[i, j];
                            this.Table[i, j] = this.RandomNumber;
                        }
                    }
                }
            } while (!this.IsSolvable()); // While table hasn't solution

        }

        int Sum, k;
		int i1, j1;
        /// <summary>
        /// Test table for solvable
        /// </summary>
        /// <returns>True if solution exist</returns>
        private bool IsSolvable()
        {
            this.Sum = 0;
            // Counts pairs where the later cell, in first-index order, holds the larger value.
            // With 16 last this is 120 minus the tile inversions, so the two have the same parity.
            // Reading by column instead of by row keeps that parity, because transposing a 4x4
            // grid takes six swaps. Example: tiles 2,1,3..15 then 16 give Sum 119, which is odd,
            // so the board is rejected.
            for (i = 0; i <= 3; i++)
                for (j = 0; j <= 3; j++)
                    for (i1 = 0; i1 <= 3; i1++)
                        for (j1 = 0; j1 <= 3; j1++)
                            if (this.Table[i, j] > this.Table[i1, j1] & ((i>i1)||(i==i1)&&(j1<j)))
                                this.Sum++;

            return this.Sum % 2 == 0;
        }
		/// <summary>
		/// Test for finish
		/// </summary>
		/// <returns>True if game is done</returns>
        public bool IsFinished()
        {
            flag = false;
            this.k = 0;
            for (i = 0; i <= 3; i++)
            {
                for (j = 0; j <= 3; j++)
                {
                    this.k++;
                    // Compares with [j, i], so i walks screen rows: k = 1..4 must fill the top row
                    // left to right, and 16 must end at [3,3].
                    if (this.Table[j, i] != this.k)
                    {
                        //End cycling
                        i = 3;
                        // Setting both counters to 3 lets the loop increments end both loops,
                        // leaving flag false.
                        j = 3;
                        this.flag = false;
                    }
                    else
                        this.flag = true;
                }
            }
            return this.flag;
        }
		/// <summary>
		/// Moves a game piece if there is a blank towards.
		/// </summary>
		/// <param name="i">Pos. X</param>
		/// <param name="j">Pos. Y</param>
		/// <returns>1-left,2-down,3-right,4-up, 0-fail</returns>
		public int MoveTile(int i, int j)
        {
            // Neighbours are tried left, right, up, down; with one 16 on the board at most one
            // matches. Example: tile at (1,2), blank at (0,2) gives return 1.
            if (i - 1 != -1)
                if (this.Table[i - 1, j] == 16)
                {
                    this.Table[i - 1, j] = this.Table[i, j];
                    this.Table[i, j] = 16;
                    return 1;
                }

            if (i + 1 != 4)
                if (this.Table[i + 1, j] == 16)
                {
                    this.Table[i + 1, j] = this.Table[i, j];
                    this.Table[i, j] = 16;
                    return 3;
                }
            if (j - 1 != -1)
                if (this.Table[i, j - 1] == 16)
                {
                    this.Table[i, j - 1] = this.Table[i, j];
                    this.Table[i, j] = 16;
                    return 4;
                }
            if (j + 1 != 4)
                if (this.Table[i, j + 1] == 16)
                {
                    this.Table[i, j + 1] = this.Table[i, j];
                    this.Table[i, j] = 16;
                    return 2;
                }

            // No neighbour is blank, so the board is left untouched.
            return 0;
        }
		private bool flag;
		private int RandomNumber;
		private Random randomizer = new Random();
		

    }
}
