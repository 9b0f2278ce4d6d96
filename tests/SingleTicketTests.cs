/*
 * Checks the ticket generator on 200 random tickets and the bounds the random number helper
 * accepts.
 */
using System;
using System.Linq;
using Xunit;

namespace ninetyBallBingo.Tests
{
    public class SingleTicketTests
    {
        [Fact]
        public void EachRowHoldsFiveNumbersInTheirColumnsAndNoNumberTwice()
        {
            for (int i = 0; i < 200; i++)
            {
                var ticket = new SingleTicket();
                Assert.Equal(new[] { 1, 2, 3 }, ticket.numbers.Keys.OrderBy(k => k));
                for (int row = 1; row < 4; row++)
                {
                    Assert.Equal(5, ticket.numbers[row].Count);
                    // Five distinct columns per row means no two numbers share a cell.
                    Assert.Equal(5, ticket.positions[row].Distinct().Count());
                    for (int k = 0; k < 5; k++)
                    {
                        int number = ticket.numbers[row][k];
                        Assert.InRange(number, 1, 90);
                        // Position k in a row is the column of number k, by the same rule the
                        // screens use: 90 goes to column 9.
                        Assert.Equal(Math.Min(number / 10 + 1, 9), ticket.positions[row][k]);
                    }
                }
                Assert.Equal(15, ticket.numbers.Values.SelectMany(n => n).Distinct().Count());
            }
        }

        [Fact]
        public void RngRefusesRangesOutsideOneByte()
        {
            var rng = new RNG();
            Assert.Throws<ArgumentOutOfRangeException>(() => rng.Next(-1, 5));
            // The upper bound is exclusive and may be at most 256, so 257 throws. The last lines
            // show Next(1, 91) gives 1 to 90 and Next(1) gives 0.
            Assert.Throws<ArgumentOutOfRangeException>(() => rng.Next(0, 257));
            Assert.Throws<ArgumentOutOfRangeException>(() => rng.Next(6, 5));
            Assert.Throws<ArgumentOutOfRangeException>(() => rng.Next(257));
            Assert.Throws<ArgumentOutOfRangeException>(() => rng.Next(0));
            Assert.InRange(rng.Next(1, 91), 1, 90);
            Assert.Equal(0, rng.Next(1));
        }
    }
}
