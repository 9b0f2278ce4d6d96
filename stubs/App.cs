// Stand-in for Android on this machine: the Android.App types the app calls (no Android device or
// workload can be had here). Activities run on the stand-in device in Device.cs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : Context
    {
        View content;
        ActionBar actionBar;

        public Intent Intent { get; internal set; }
        public ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar());
        internal View Content => content;
        internal ActionBar Tabs => actionBar;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        /// <summary>
        /// Only OnCreate runs, with a null bundle; Android also calls OnStart and OnResume, and
        /// later OnPause and OnStop, which this stub never does.
        /// </summary>
        internal void Create() => OnCreate(null);
        protected virtual void OnDestroy() { }
        internal void Destroy() => OnDestroy();

        public void SetContentView(int layoutResID) => content = new LayoutInflater(this).Inflate(layoutResID, null, false);
        public View FindViewById(int id) => content?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public void Finish() => Device.Finish(this);
        public virtual void OnBackPressed() => Finish();

        public void RunOnUiThread(Action action)
        {
            // The action runs at once on the calling thread while holding the device lock, unlike
            // Android, which posts it to the UI thread's queue when called from another thread.
            lock (Device.Ui)
                action();
        }
    }

    public enum ActionBarNavigationMode { Standard, List, Tabs }

    public class ActionBar
    {
        internal readonly List<Tab> All = new List<Tab>();
        internal Tab Selected;

        public ActionBarNavigationMode NavigationMode { get; set; }
        public void SetDisplayShowTitleEnabled(bool showTitle) { }
        public void SetDisplayShowHomeEnabled(bool showHome) { }
        public Tab NewTab() => new Tab(this);

        public void AddTab(Tab tab)
        {
            tab.Position = All.Count;
            All.Add(tab);
            if (Selected == null)
                Select(tab);
        }

        public void SetSelectedNavigationItem(int position) => Select(All[position]);

        void Select(Tab tab)
        {
            // Selecting the tab already selected raises nothing, where Android calls the tab
            // listener's reselected handler.
            if (tab == Selected)
                return;
            Selected = tab;
            tab.RaiseSelected();
        }

        public class Tab
        {
            readonly ActionBar bar;
            internal Tab(ActionBar bar) { this.bar = bar; }
            public int Position { get; internal set; }
            public string Text { get; private set; }
            public event EventHandler TabSelected;
            public Tab SetText(string text) { Text = text; return this; }
            public void Select() => bar.Select(this);
            internal void RaiseSelected() => TabSelected?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AlertDialog
    {
        internal string Title, Message;
        internal readonly Dictionary<string, KeyValuePair<string, EventHandler>> Buttons = new Dictionary<string, KeyValuePair<string, EventHandler>>();

        public class Builder
        {
            readonly Context context;
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context) { this.context = context; }
            public Builder SetIconAttribute(int attrId) => this;
            public Builder SetTitle(int titleId) { dialog.Title = context.Resources.GetString(titleId); return this; }
            public Builder SetMessage(int messageId) { dialog.Message = context.Resources.GetString(messageId); return this; }
            public Builder SetPositiveButton(int textId, EventHandler handler) => SetButton("positive", textId, handler);
            public Builder SetNegativeButton(int textId, EventHandler handler) => SetButton("negative", textId, handler);
            public Builder SetNeutralButton(int textId, EventHandler handler) => SetButton("neutral", textId, handler);
            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                context.Device.Show(dialog);
                return dialog;
            }

            Builder SetButton(string which, int textId, EventHandler handler)
            {
                dialog.Buttons[which] = new KeyValuePair<string, EventHandler>(context.Resources.GetString(textId), handler);
                return this;
            }
        }
    }
}
