/*
 * End-to-end tests that run a caller phone and a player phone in one process, linked by UDP
 * packets on 127.0.0.1. The caller listens on port 5637 and the player on 5636. Tests either drive
 * the real screens through Phone, or stand in for one side with a raw UdpClient and hand-written
 * packets. Caller packets look like "n|Kind|payload" and claims are semicolon-separated text. The
 * helpers Draw and NewGame hold the order most tests need: start a game, wait for the player's
 * tickets, then draw and wait for the player to show each number.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using Xunit;

namespace ninetyBallBingo.Tests
{
    /// <summary>The caller and a player on this machine, over UDP on 127.0.0.1.</summary>
    public class GameTests
    {
        /// <summary>Draws one number, on the first tab, and waits until the player shows it.</summary>
        static int Draw(Phone caller, Phone player)
        {
            // Tab 0 comes first because a test may have left the caller on another tab, where the
            // draw button is not reachable.
            caller.Do("tab 0");
            caller.Do("tap drawButton");
            // Number strips the quotes around the displayed text, so "\"42\"" gives 42.
            int number = caller.Number("numberDisplaye");
            // The player only gets the number over UDP, so the helper polls until the player's
            // latest-number slot shows it in quotes, for up to five seconds.
            Assert.True(Phone.Until(() => player.Shows("last1") == "\"" + number + "\""));
            return number;
        }

        static void NewGame(Phone caller, Phone player)
        {
            // The exit button starts a new game, which the caller broadcasts to the player.
            caller.Do("tap exitButton");
            // The null check waits until the ticket cells exist at all. Row 3 of each of the three
            // tickets holding five numbers then shows the whole deal has arrived.
            Assert.True(Phone.Until(() => player.Shows("tt1r1c1") != null && Enumerable.Range(1, 3).All(t => player.Row(t, 3).Count == 5)));
        }

        [Fact]
        public void NewGameEnablesTheDrawAndDealsThreeTickets()
        {
            using (var caller = Phone.Caller())
            using (var player = Phone.Player("Sam"))
            {
                // Before any game the draw button shows as "\"DRAW\" disabled"; Shows adds "
                // disabled" after the quoted text.
                Assert.Equal("\"DRAW\" disabled", caller.Shows("drawButton"));
                NewGame(caller, player);
                Assert.Equal("\"DRAW\"", caller.Shows("drawButton"));
                for (int t = 1; t < 4; t++)
                {
                    var rows = Enumerable.Range(1, 3).Select(r => player.Row(t, r)).ToList();
                    Assert.All(rows, row => Assert.Equal(5, row.Count));
                    // Each key is the column and each value the number, and the column must be
                    // min(n / 10 + 1, 9). So 7 goes to column 1 and 45 to column 5, while 80 and
                    // 90 both go to column 9, because 90 / 10 + 1 = 10 is capped.
                    Assert.All(rows.SelectMany(row => row), cell => Assert.Equal(cell.Key, System.Math.Min(cell.Value / 10 + 1, 9)));
                    // Three rows of five give 15 cells, so 15 distinct values means no number
                    // repeats on a ticket.
                    Assert.Equal(15, rows.SelectMany(row => row.Values).Distinct().Count());
                }
            }
        }

        [Fact]
        public void DrawShowsTheNumberOpensItsBallAndThePlayerMarksIt()
        {
            using (var caller = Phone.Caller())
            using (var player = Phone.Player("Sam"))
            {
                NewGame(caller, player);
                // One tap moves the marker from mark1 to mark2, which is why marked cells below
                // show "[mark2]".
                player.Do("tap markerButton");
                int first = Draw(caller, player);
                int second = Draw(caller, player);
                // After two draws, the first history slot holds the earlier number.
                Assert.Equal("\"" + first + "\"", caller.Shows("hist1"));
                // A drawn ball shows as both its pod image, "[open_place_holder]", and its number
                // label.
                Assert.Equal("[open_place_holder] \"" + second + "\"", caller.Shows("pod" + second) + " " + caller.Shows("t" + second));
                // On the player, last1 holds the newest number and last2 the one before it.
                Assert.Equal("\"" + first + "\"", player.Shows("last2"));
                for (int t = 1; t < 4; t++)
                    for (int r = 1; r < 4; r++)
                        foreach (var cell in player.Row(t, r))
                            Assert.Equal(cell.Value == first || cell.Value == second ? "[mark2]" : "", player.Shows("xt" + t + "r" + r + "c" + cell.Key));
            }
        }

        [Fact]
        public void NinetyDrawsCallEveryNumberOnceThenDisableTheDraw()
        {
            using (var caller = Phone.Caller())
            {
                // No player is needed here; draws are broadcast whether or not anyone listens.
                caller.Do("tap exitButton");
                var drawn = new List<int>();
                for (int i = 0; i < 90; i++)
                {
                    caller.Do("tap drawButton");
                    drawn.Add(caller.Number("numberDisplaye"));
                }
                // Sorting the 90 draws and comparing with 1..90 proves each number came once and
                // none fell outside the range.
                Assert.Equal(Enumerable.Range(1, 90), drawn.OrderBy(n => n));
                Assert.Equal("\"DRAW\" disabled", caller.Shows("drawButton"));
            }
        }

        [Fact]
        public void PlayerWinsEveryPrizeThenTheCallerLeavesAtOnce()
        {
            using (var caller = Phone.Caller())
            using (var player = Phone.Player("Sam"))
            {
                NewGame(caller, player);
                // A win label starting with "Full house" covers both the pending claim and the
                // confirmed one, so the loop stops as soon as any ticket reaches a full house.
                while (!Enumerable.Range(1, 3).Any(t => player.Shows("t" + t + "win").StartsWith("\"Full house")))
                {
                    caller.Do("tab 0");
                    caller.Do("tap drawButton");
                    int number = caller.Number("numberDisplaye");
                    // An echoed claim can take the place of a number's packet; the next one brings it.
                    Phone.Until(() => player.Shows("last1") == "\"" + number + "\"", 1);
                }
                // After the loop only the echo of the claim is awaited, which turns the label into
                // "Full house won!".
                Assert.True(Phone.Until(() => Enumerable.Range(1, 3).Any(t => player.Shows("t" + t + "win") == "\"Full house won!\"")));
                caller.Do("tab 1");
                // Tab 1 holds the three prize lists, and each must name the player who won it.
                Assert.Equal(new[] { "(Sam)", "(Sam)", "(Sam)" }, new[] { caller.Shows("prizeList1"), caller.Shows("prizeList2"), caller.Shows("prizeList3") });
                caller.Do("tab 0");
                caller.Do("tap BBButtton");
                // Once the full house is won, the leave button returns to the Selection screen
                // with no dialog. The next test shows it asking when no full house has been won.
                Assert.IsType<Selection>(caller.Device.Top);
            }
        }

        [Fact]
        public void LeavingBeforeAFullHouseAsksFirstBackLeavesAtOnceAndBothLetGoOfThePort()
        {
            using (var caller = Phone.Caller())
            {
                // The caller has not started a game, so leaving asks for confirmation.
                caller.Do("tap BBButtton");
                caller.Do("dialog negative");
                // Answering no keeps the board screen open.
                Assert.IsType<BoardControl>(caller.Device.Top);
                caller.Do("tap BBButtton");
                Assert.Contains("dialog: Leave the game", caller.Device.Screen());
                caller.Do("dialog positive");
                Assert.IsType<Selection>(caller.Device.Top);
                // Leaving must close the caller's socket on 5637 so a later caller can bind it.
                Assert.True(Phone.Free(5637));
                caller.Do("tap btnGeneratorDevice");
                // The back key leaves without a dialog, and the port must again be released.
                caller.Do("back");
                Assert.IsType<Selection>(caller.Device.Top);
                Assert.True(Phone.Free(5637));
            }
        }

        [Fact]
        public void DrawWithoutANetworkShowsTheLostConnectionDialog()
        {
            // unshare -rn runs the app host in a new user and network namespace, where it has no
            // network to send on. The host runs the assembly with commands read from standard
            // input.
            var start = new ProcessStartInfo("unshare", "-rn mono Mono.Android.exe ninetyBallBingo.dll")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                WorkingDirectory = System.IO.Path.GetDirectoryName(new System.Uri(typeof(Selection).Assembly.CodeBase).LocalPath),
            };
            using (var device = Process.Start(start))
            {
                // The commands open the caller, start a game and draw, then accept the dialog,
                // look, and quit.
                device.StandardInput.Write("tap btnGeneratorDevice\ntap exitButton\ntap drawButton\ndialog positive\nlook\nquit\n");
                // Closing stdin lets the host reach end of input, so ReadToEnd below returns
                // instead of waiting.
                device.StandardInput.Close();
                string screens = device.StandardOutput.ReadToEnd();
                Assert.Contains("dialog: Connection lost: There is no network.", screens);
                // A failed draw must not leave a shown number anywhere in the printed screens.
                Assert.DoesNotContain("numberDisplaye", screens);
            }
        }

        [Fact]
        public void MarkerCyclesBeforeTheFirstNumberOnly()
        {
            using (var caller = Phone.Caller())
            using (var player = Phone.Player("Sam"))
            {
                var seen = new List<string>();
                for (int i = 0; i < 4; i++)
                {
                    // Four taps cycle mark2, mark3, mark4 and back to mark1, so after the loop the
                    // marker is at mark1 again.
                    player.Do("tap markerButton");
                    seen.Add(player.Shows("markerPhoto"));
                }
                Assert.Equal(new[] { "[mark2]", "[mark3]", "[mark4]", "[mark1]" }, seen);
                NewGame(caller, player);
                // Once a number is drawn, the marker is locked.
                Draw(caller, player);
                Assert.Equal("\"MARKER\" disabled", player.Shows("markerButton"));
                Assert.Equal("[mark1] hidden", player.Shows("markerPhoto"));
                player.Do("tap markerButton");
                // A tap on the disabled button changes nothing.
                Assert.Equal("[mark1] hidden", player.Shows("markerPhoto"));
                // A new game unlocks the marker and shows the mark chosen before, here mark1.
                caller.Do("tap exitButton");
                Assert.True(Phone.Until(() => player.Shows("markerButton") == "\"MARKER\""));
                Assert.Equal("[mark1]", player.Shows("markerPhoto"));
            }
        }

        [Fact]
        public void ReturnAsksFirstOnlyWhileAGameRunsBackLeavesAtOnceAndBothLetGoOfThePort()
        {
            using (var player = Phone.Player("Sam"))
            {
                // With no caller phone, the test sends the caller's packets by hand: packet 1
                // starts a game and packet 2 draws 5.
                Phone.Send(5636, "1|NewGame");
                Phone.Send(5636, "2|Number|5");
                // The disabled marker shows the number has reached the player, so a game is
                // running.
                Assert.True(Phone.Until(() => player.Shows("markerButton") == "\"MARKER\" disabled"));
                player.Do("tap IdReturn");
                player.Do("dialog negative");
                Assert.IsType<TicketControl>(player.Device.Top);
                player.Do("tap IdReturn");
                player.Do("dialog positive");
                Assert.IsType<Selection>(player.Device.Top);
                Assert.True(Phone.Free(5636));
            }
            // A new player with no game running returns at once without a dialog.
            using (var player = Phone.Player("Sam"))
            {
                player.Do("tap IdReturn");
                Assert.IsType<Selection>(player.Device.Top);
                player.Do("tap btnTicketDevice");
                player.Do("back");
                Assert.IsType<Selection>(player.Device.Top);
                Assert.True(Phone.Free(5636));
            }
        }

        [Fact]
        public void GenerateAndClearPacketsMakeAndClearTicketsAndARepeatedOrMalformedNumberIsDropped()
        {
            using (var player = Phone.Player("Sam"))
            {
                // "6" has no kind and "x|Clear" has no numeric packet number; both must be
                // ignored, leaving packet 7 to generate tickets.
                Phone.Send(5636, "6");
                Phone.Send(5636, "x|Clear");
                Phone.Send(5636, "7|Generate");
                // Row 3 of ticket 3 is the last row filled, so it holding five numbers means all
                // tickets are dealt.
                Assert.True(Phone.Until(() => player.Row(3, 3).Count == 5));
                Assert.Equal("\"MARKER\" disabled", player.Shows("markerButton"));
                // Packet 7 was already seen, so this Clear is dropped and only packet 8's Clear
                // takes effect.
                Phone.Send(5636, "7|Clear");
                Phone.Send(5636, "8|Clear");
                Assert.True(Phone.Until(() => player.Shows("markerButton") == "\"MARKER\""));
                // After the clear, no row of any ticket shows a number.
                Assert.Empty(Enumerable.Range(1, 3).SelectMany(t => Enumerable.Range(1, 3).SelectMany(r => player.Row(t, r))));
            }
        }

        [Fact]
        public void OnlyTheEchoOfThisPlayersOwnClaimConfirmsIt()
        {
            using (var player = Phone.Player("Sam"))
            using (var fakeCaller = new UdpClient(5637))
            {
                Phone.Send(5636, "1|NewGame");
                Assert.True(Phone.Until(() => player.Row(1, 1).Count == 5));
                // One Number packet carries all five numbers of ticket 1, row 1, joined by commas,
                // so that row fills at once.
                Phone.Send(5636, "2|Number|" + string.Join(",", player.Row(1, 1).Values));
                // Only packets naming Sam are kept.
                string claim = Phone.Receive(fakeCaller, ";Sam;");
                Assert.Equal("1;Sam;0,0,1;1", claim);
                // Until an echo arrives, the claim shows as full but not won.
                Assert.Equal("\"One row full\"", player.Shows("t1win"));
                // An echo for another player must not confirm Sam's claim, even with the same
                // fields.
                Phone.Send(5636, "3|Winner|1;Zoe;0,0,1;1");
                Phone.Send(5636, "4|Winner|1;Sam;0,0,1;1");
                Assert.True(Phone.Until(() => player.Shows("t1win") == "\"One row won!\""));
            }
        }

        [Fact]
        public void CallerIgnoresFreshTicketEarlyAndSeenClaimsAndLocksWonPrizesAtTheNextDraw()
        {
            // Binding 5636 lets the test read what the caller broadcasts.
            using (var caller = Phone.Caller())
            using (var fakePlayer = new UdpClient(5636))
            {
                caller.Do("tap exitButton");
                // A claim of the last game, sent before the player has the new game's packet.
                Phone.Send(5637, "9;Max;1,1,1;1");
                // Assert.False is used because the claim must still be ignored after a full
                // second.
                Assert.False(Phone.Until(() => caller.Shows("prizeList1") == "(Max)", 1));
                caller.Do("tap drawButton");
                // "0" and "0;-1" have too few fields and must be ignored without an echo.
                Phone.Send(5637, "0");
                Phone.Send(5637, "0;-1");
                Phone.Send(5637, "1;Zoe;0,0,1;1");
                // The echo's packet number 3 follows the new-game packet 1 and the draw packet 2.
                Assert.Equal("3|Winner|1;Zoe;0,0,1;1", Phone.Receive(fakePlayer, "Winner"));
                Assert.Equal("(Zoe)", caller.Shows("prizeList3"));
                // Zoe's second claim is sent before the next draw.
                Phone.Send(5637, "1;Zoe;0,1,1;2");
                caller.Do("tab 0");
                caller.Do("tap drawButton");
                Phone.Send(5637, "1;Max;0,1,1;3");
                // After the next draw, Max's claim fills prize list 2 while Zoe keeps prize list
                // 3.
                Assert.True(Phone.Until(() => caller.Shows("prizeList2") == "(Max)"));
                Assert.Equal("(Zoe)", caller.Shows("prizeList3"));
            }
        }
    }
}
