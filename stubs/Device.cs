// Stand-in for Android on this machine: the device. It starts the app's MainLauncher activity,
// keeps the activity stack, shows the top screen as text and takes typed taps on standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android
{
    public class Device
    {
        const string Help = "commands: tap ID, type ID TEXT, back, dialog positive|negative|neutral, tab N, look, quit";
        internal readonly object Ui = new object();
        internal readonly Android.Content.Res.Resources Resources;
        internal readonly string PackageName;
        readonly Assembly app;
        readonly TextWriter screen;
        readonly List<Activity> stack = new List<Activity>();
        AlertDialog dialog;

        /// <summary>A device for the app in that assembly, whose Resources and Properties folders lie beside it.</summary>
        public Device(Assembly app, TextWriter screen)
        {
            this.app = app;
            this.screen = screen;
            string folder = Path.GetDirectoryName(new System.Uri(app.CodeBase).LocalPath);
            Resources = new Android.Content.Res.Resources(app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null), Path.Combine(folder, "Resources"));
            PackageName = (string)XDocument.Load(Path.Combine(folder, "Properties", "AndroidManifest.xml")).Root.Attribute("package");
        }

        public Activity Top
        {
            get { lock (Ui) return stack.LastOrDefault(); }
        }

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono Mono.Android.exe APP.dll");
                return 2;
            }
            var device = new Device(Assembly.LoadFrom(args[0]), Console.Out);
            device.Start();
            string line;
            while (device.Top != null && (line = Console.ReadLine()) != null && device.Command(line))
            {
            }
            return 0;
        }

        /// <summary>Starts the activity whose Activity attribute has MainLauncher = true.</summary>
        public void Start()
        {
            lock (Ui)
            {
                StartActivity(new Intent(null, app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
                screen.Write(Screen());
            }
        }

        /// <summary>Runs one command and shows the screen; false after quit.</summary>
        public bool Command(string line)
        {
            lock (Ui)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 3);
                if (line.Trim() == "quit")
                    return false;
                string answer = Run(words);
                screen.Write(answer != null ? answer + "\n" : Screen());
                return true;
            }
        }

        string Run(string[] words)
        {
            var seen = words.Length > 1 ? Find(words[1]) : default(KeyValuePair<View, bool>);
            View view = seen.Key;
            if ((words[0] == "tap" || words[0] == "type") && view == null)
                return "no view " + words[1] + " on this screen";
            if (dialog != null && (words[0] == "tap" || words[0] == "type" || words[0] == "tab"))
                return "a dialog is open: answer it with dialog positive|negative|neutral, or back";
            switch (words[0] + (words.Length > 1 ? "" : "/"))
            {
                case "tap" when !seen.Value && view.Enabled:
                    view.PerformClick();
                    return null;
                case "tap":
                    return null;
                case "type" when view is EditText && words.Length > 2:
                    ((EditText)view).Text = words[2];
                    return null;
                case "type":
                    return words[1] + " takes no text";
                case "back/" when dialog != null:
                    dialog = null;
                    return null;
                case "back/":
                    Top.OnBackPressed();
                    return null;
                case "dialog" when dialog != null && dialog.Buttons.ContainsKey(words[1]):
                    var button = dialog.Buttons[words[1]].Value;
                    var answered = dialog;
                    dialog = null;
                    button?.Invoke(answered, EventArgs.Empty);
                    return null;
                case "dialog":
                    return dialog == null ? "no dialog is open" : "the dialog has no " + words[1] + " button";
                case "tab" when int.TryParse(words[1], out int n) && Top.Tabs != null && n >= 0 && n < Top.Tabs.All.Count:
                    Top.Tabs.All[n].Select();
                    return null;
                case "tab":
                    return "no tab " + words[1] + " on this screen";
                case "look/":
                    return null;
                default:
                    return Help;
            }
        }

        /// <summary>The top screen as text: its label, tabs, each view with an id that shows something, a dialog.</summary>
        public string Screen()
        {
            lock (Ui)
            {
                var text = new StringBuilder();
                if (Top == null)
                    return "(the app is closed)\n";
                text.Append("== " + Top.GetType().GetCustomAttribute<ActivityAttribute>().Label + " ==\n");
                if (Top.Tabs != null)
                    text.Append("tabs: " + string.Join("  ", Top.Tabs.All.Select(t => t.Position + (t == Top.Tabs.Selected ? " [" + t.Text + "]" : " " + t.Text))) + "\n");
                var line = new StringBuilder();
                foreach (var seen in Walk(Top.Content).Where(v => v.Key.Id != 0 && (v.Key.Shows != null || !v.Key.Enabled)))
                {
                    string item = Resources.NameOf(seen.Key.Id).Split('/')[1] + ": " + Item(seen);
                    if (line.Length > 0 && line.Length + item.Length > 100)
                    {
                        text.Append(line + "\n");
                        line.Clear();
                    }
                    line.Append((line.Length > 0 ? "   " : "") + item);
                }
                if (line.Length > 0)
                    text.Append(line + "\n");
                if (dialog != null)
                    text.Append("dialog: " + dialog.Title + ": " + dialog.Message + "\n  " + string.Join("  ", dialog.Buttons.Select(b => b.Key + " \"" + b.Value.Key + "\"")) + "\n");
                return text.ToString();
            }
        }

        /// <summary>What the screen shows of the view with that id, such as "DRAW" disabled; null when it is not on the screen.</summary>
        public string Shows(string id)
        {
            lock (Ui)
            {
                var seen = Find(id);
                return seen.Key == null ? null : Item(seen);
            }
        }

        /// <summary>Text in quotes, [image] or (items), then disabled and hidden as they apply.</summary>
        static string Item(KeyValuePair<View, bool> seen) =>
            ((seen.Key.Shows ?? "") + (seen.Key.Enabled ? "" : " disabled") + (seen.Value ? " hidden" : "")).Trim();

        internal void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                // Without a component, only http and https data open, as a printed line, and any
                // other scheme throws ActivityNotFoundException; on Android, what opens depends on
                // the apps installed.
                if (intent.Data.Scheme != "http" && intent.Data.Scheme != "https")
                    throw new ActivityNotFoundException("No Activity found to handle Intent { act=" + intent.Action + " dat=" + intent.Data + " }");
                screen.WriteLine("(the browser opens " + intent.Data + ")");
                return;
            }
            // The activity is made and its OnCreate runs before StartActivity returns, unlike
            // Android, which creates it after the calling code has returned.
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Device = this;
            activity.Intent = intent;
            stack.Add(activity);
            activity.Create();
        }

        internal void Finish(Activity activity)
        {
            // OnDestroy runs at once, before Finish returns, unlike Android, which destroys a
            // finished activity later, after OnPause and OnStop.
            lock (Ui)
                if (stack.Remove(activity))
                    activity.Destroy();
        }

        /// <summary>
        /// Only one dialog is kept: showing another replaces the first, where Android would show
        /// both.
        /// </summary>
        internal void Show(AlertDialog dialog) => this.dialog = dialog;

        KeyValuePair<View, bool> Find(string id)
        {
            int number = Resources.GetIdentifier(id, "id", null);
            return Walk(Top?.Content).FirstOrDefault(v => v.Key.Id == number && number != 0);
        }

        /// <summary>The views of the pages shown, each with whether it or a view around it is hidden.</summary>
        static IEnumerable<KeyValuePair<View, bool>> Walk(View view, bool hidden = false)
        {
            if (view == null)
                yield break;
            hidden |= view.Visibility != ViewStates.Visible;
            yield return new KeyValuePair<View, bool>(view, hidden);
            if (view is ViewGroup group)
                foreach (var child in group.Shown)
                    foreach (var found in Walk(child, hidden))
                        yield return found;
        }
    }
}
