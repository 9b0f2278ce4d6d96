// Stand-in for Android on this machine: Android.Graphics, Android.Util, Android.Net, Android.OS,
// Android.Runtime, Java.IO and the framework's Android.Resource constants.
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace Android
{
    public static class Resource
    {
        public static class Attribute
        {
            public const int AlertDialogIcon = 16843605;
        }

        public static class Layout
        {
            public const int SimpleListItem1 = 17367043;
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;
        public Color(int argb) { this.argb = argb; }
        public static Color White => new Color(-1);
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1 }

    public class Typeface { }

    public class Shader
    {
        public enum TileMode { Clamp }
    }

    public class LinearGradient : Shader
    {
        public LinearGradient(float x0, float y0, float x1, float y1, int[] colors, float[] positions, TileMode tile) { }
    }

    public class Paint
    {
        public Shader SetShader(Shader shader) => shader;
    }
}

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0 }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        /// <summary>
        /// Text before the first colon, or the whole text when it has none, where Android gives
        /// null for a URI without a scheme.
        /// </summary>
        public string Scheme => text.Split(':')[0];
        public override string ToString() => text;
    }

    public class ConnectivityManager
    {
        /// <summary>Null when this machine has no interface up but loopback, as under unshare -rn.</summary>
        public NetworkInfo ActiveNetworkInfo =>
            NetworkInterface.GetAllNetworkInterfaces().Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                ? new NetworkInfo() : null;
    }

    public class NetworkInfo
    {
        /// <summary>
        /// Always true here, where Android reports whether the network is connected now.
        /// </summary>
        public bool IsConnected => true;
    }
}

namespace Android.OS
{
    public class Bundle { }

    public static class Environment
    {
        /// <summary>The folder in EXTERNAL_STORAGE, else a folder sdcard in the current directory.</summary>
        public static Java.IO.File ExternalStorageDirectory =>
            new Java.IO.File(System.Environment.GetEnvironmentVariable("EXTERNAL_STORAGE") ?? "sdcard");
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Java.IO
{
    public class File
    {
        readonly string path;
        public File(string path) { this.path = path; }
        public string AbsolutePath => Path.GetFullPath(path);
    }
}
