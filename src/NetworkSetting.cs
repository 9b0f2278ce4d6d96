using System.Net;

namespace ninetyBallBingo
{
    /// <summary>
    /// The address the caller and the players send to: the one in BINGO_BROADCAST when it is set,
    /// else the broadcast address.
    /// </summary>
    public static class NetworkSetting
    {
        static readonly string setting = System.Environment.GetEnvironmentVariable("BINGO_BROADCAST");
        public static readonly IPAddress SendAddress = setting == null ? IPAddress.Broadcast : IPAddress.Parse(setting);
    }
}
