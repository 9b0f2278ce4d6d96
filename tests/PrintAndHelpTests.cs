/*
 * Checks the print screen's HTML ticket files and the help screen's store button. Printing writes
 * into a fresh storage folder, and the test parses each page with regular expressions to check
 * ticket numbering, row and column layout, and the column rule for each number.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ninetyBallBingo.Tests
{
    public class PrintAndHelpTests
    {
        [Fact]
        public void PrintWritesFivePagesOfTicketsOneToTwentyThenItsDialogClosesTheScreen()
        {
            // A new folder per run means the pages read below can only be the ones this print
            // wrote.
            string storage = Path.Combine(Path.GetTempPath(), "sdcard-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", storage);
            var phone = new Phone();
            phone.Do("tap btnPrint");
            phone.Do("tap print_tickets_button");
            Assert.Contains("dialog: Tickets saved", phone.Device.Screen());
            phone.Do("dialog neutral");
            Assert.IsType<Selection>(phone.Device.Top);

            int ticket = 1;
            // Five pages of four tickets give tickets 1 to 20, numbered in order across pages.
            for (int page = 1; page < 6; page++)
            {
                string html = File.ReadAllText(Path.Combine(storage, "NinetyBallTickets", "TicketPage" + page + ".html"));
                var tickets = Regex.Matches(html, @"Ticket (\d+)</p>\s*<table>(.*?)</table>", RegexOptions.Singleline);
                Assert.Equal(4, tickets.Count);
                foreach (Match found in tickets)
                {
                    Assert.Equal(ticket++, int.Parse(found.Groups[1].Value));
                    var rows = Regex.Matches(found.Groups[2].Value, @"<tr>(.*?)</tr>", RegexOptions.Singleline);
                    Assert.Equal(3, rows.Count);
                    foreach (Match row in rows)
                    {
                        var cells = Regex.Matches(row.Groups[1].Value, @"<td><div>(.*?)</div></td>").Cast<Match>().Select(cell => cell.Groups[1].Value).ToList();
                        Assert.Equal(9, cells.Count);
                        // A blank cell holds "&nbsp;"; five of the nine cells must hold numbers.
                        var numbers = Enumerable.Range(1, 9).Where(col => cells[col - 1] != "&nbsp;").ToList();
                        Assert.Equal(5, numbers.Count);
                        Assert.All(numbers, col => Assert.Equal(col, Math.Min(int.Parse(cells[col - 1]) / 10 + 1, 9)));
                    }
                }
            }
        }

        [Fact]
        public void StoreButtonFallsBackToTheWebStorePage()
        {
            var phone = new Phone();
            phone.Do("tap helpButton");
            phone.Do("tap playstore_button");
            // The button's fallback prints the browser opening the store's web page, which shows
            // up in the captured screen text.
            Assert.Contains("(the browser opens http://play.google.com/store/apps/details?id=ninetyBallBingo.ninetyBallBingo)", phone.Screen.ToString());
            phone.Do("tap back_button");
            Assert.IsType<Selection>(phone.Device.Top);
        }
    }
}
