/*
 * Checks that opening a player hands the typed name to the ticket screen through its intent extra
 * "playerName".
 */
using Xunit;

namespace ninetyBallBingo.Tests
{
    public class StartTests
    {
        [Fact]
        public void LauncherStartsTheTicketScreenOfTheTypedPlayer()
        {
            using (var player = Phone.Player("Sam"))
            {
                var tickets = Assert.IsType<TicketControl>(player.Device.Top);
                Assert.Equal("Sam", tickets.Intent.GetStringExtra("playerName"));
            }
        }
    }
}
