// Stand-in for Android on this machine: Android.Content, Android.Content.PM and
// Android.Content.Res, read from the app's Resources folder and manifest.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content
{
    public class Context
    {
        public const string ConnectivityService = "connectivity";

        internal Device Device;
        public Android.Content.Res.Resources Resources => Device.Resources;
        public string PackageName => Device.PackageName;

        /// <summary>
        /// Every name but ConnectivityService gives null here, while Android returns a system
        /// service for many other names.
        /// </summary>
        public object GetSystemService(string name) => name == ConnectivityService ? new Android.Net.ConnectivityManager() : null;
        public void StartActivity(Intent intent) => Device.StartActivity(intent);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        internal readonly string Action;
        internal readonly Android.Net.Uri Data;
        internal readonly Type Component;
        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Portrait = 1, Nosensor = 5 }
}

namespace Android.Content.Res
{
    /// <summary>The app's resources: R constants of its Resource class, files under Resources/.</summary>
    public class Resources
    {
        static readonly Dictionary<string, string> classOfType = new Dictionary<string, string>
        {
            { "anim", "Animation" }, { "color", "Color" }, { "dimen", "Dimension" }, { "drawable", "Drawable" },
            { "id", "Id" }, { "layout", "Layout" }, { "string", "String" },
        };
        readonly Type resource;
        readonly string folder;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        readonly Dictionary<int, string> names = new Dictionary<int, string>();

        internal Resources(Type resource, string folder)
        {
            this.resource = resource;
            this.folder = folder;
            foreach (var file in Directory.GetFiles(Path.Combine(folder, "values"), "*.xml"))
                foreach (var value in XDocument.Load(file).Root.Elements())
                    values[value.Name.LocalName + "/" + (string)value.Attribute("name")] = value.Value;
            foreach (var type in classOfType)
                foreach (var field in resource.GetNestedType(type.Value).GetFields(BindingFlags.Public | BindingFlags.Static))
                    if (field.IsLiteral)
                        names[(int)field.GetValue(null)] = type.Key + "/" + field.Name;
        }

        public string GetString(int id) => Value("string", id);
        /// <summary>
        /// A value without alpha gets ff in front, so #336699 becomes ff336699, opaque as on
        /// Android; but a short form is padded, not expanded, so #f00 gives ffffff00 where Android
        /// reads opaque red.
        /// </summary>
        public int GetColor(int id) => (int)uint.Parse(Value("color", id).TrimStart('#').PadLeft(8, 'f'), NumberStyles.HexNumber);
        /// <summary>
        /// Only the leading number is kept and the unit dropped, so 16dp gives 16, where Android
        /// converts dp and sp to pixels by the screen density.
        /// </summary>
        public float GetDimension(int id) => float.Parse(new string(Value("dimen", id).TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()), CultureInfo.InvariantCulture);

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            string type;
            var field = classOfType.TryGetValue(defType, out type) ? resource.GetNestedType(type)?.GetField(name) : null;
            return field == null ? 0 : (int)field.GetValue(null);
        }

        /// <summary>The type folder and name of a resource id, such as "drawable/mark1".</summary>
        internal string NameOf(int id)
        {
            string name;
            if (!names.TryGetValue(id, out name))
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return name;
        }

        /// <summary>The XML file of a layout, animation or drawable id.</summary>
        internal XDocument Xml(int id)
        {
            string path = Path.Combine(folder, NameOf(id) + ".xml");
            if (!File.Exists(path))
                throw new NotFoundException("File res/" + NameOf(id) + ".xml not found");
            return XDocument.Load(path);
        }

        /// <summary>A literal, or the value that a reference such as "@string/ok" names.</summary>
        internal string Resolve(string text) =>
            text != null && text.StartsWith("@string/") ? values["string/" + text.Substring(8)] : text;

        string Value(string type, int id)
        {
            string name = NameOf(id);
            string value;
            if (!name.StartsWith(type + "/") || !values.TryGetValue(name, out value))
                throw new NotFoundException(type + " resource ID #0x" + id.ToString("x"));
            return value;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
