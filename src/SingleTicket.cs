/*
 * Builds one ticket of three rows, keyed 1 to 3, each holding five random numbers from 1 to 90.
 * The constructor redraws until each row has five numbers in different tens columns and no number
 * repeats on the ticket; positions holds each number's column, 1 to 9.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace ninetyBallBingo
{
	public class  SingleTicket
	{
		public Dictionary<int, List<int>> numbers = new Dictionary<int, List<int>>();
		public Dictionary<int, List<int>> positions = new Dictionary<int, List<int>>();
		List<int> singleRow = new List<int>();
		List<int> singleRowPosition = new List<int>();
		public SingleTicket ()
		{
			numbers = new Dictionary<int, List<int>> ();
			positions = new Dictionary<int, List<int>> ();

			for (int x = 1; x < 4; x++)
			{
				singleRow = new List<int> ();
				singleRowPosition = new List<int> ();
				do 
				{
					// The upper bound is exclusive, so draws run 1 to 90.
					int number = TicketControl.rng.Next (1, 91);
					if (checkNumber (number)) 
					{
						singleRow.Add (number);
						// For example, 47 gives 5 and 90 gives 10, which is clamped to 9.
						int ps = (number / 10) + 1;
						if (ps == 10) ps = 9;
						singleRowPosition.Add (ps);
					}

				} while (singleRow.Count < 5);
				numbers.Add (x, singleRow);
				positions.Add (x, singleRowPosition);
			}
		}

		bool checkNumber(int number)
		{
			//avoid numbers on the same position in a single row
			foreach (int n in singleRow)
			{
				if ((n / 10) == (number / 10))
					return false;
				// Numbers 80 to 89 and 90 share column 9 even though their tens differ.
				if ((n >= 80 && number == 90) || (number >= 80 && n == 90))
					return false;
			}
			//avoid duplicates
			for (int x = 1; x < numbers.Count + 1; x++)
			{
				foreach (int n in numbers [x]) 
				{
					if (n == number)
						return false;
				}
			}

			return true;
		}
	}
}
