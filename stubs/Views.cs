// Stand-in for Android on this machine: Android.Views, Android.Views.Animations and Android.Widget.
// Views hold their state for the stand-in device's text screen; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public class View
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public bool Enabled { get; set; } = true;
        public ViewStates Visibility { get; set; }
        public event EventHandler Click;

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        /// <summary>
        /// The animation's start and end events both fire before StartAnimation returns, where
        /// Android raises them on later frames.
        /// </summary>
        public void StartAnimation(Animation animation) => animation.Run();
        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>What the screen shows of this view: text, image or items; null for nothing.</summary>
        internal virtual string Shows => null;
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public void AddView(View child) => Children.Add(child);
        public override View FindViewById(int id) =>
            base.FindViewById(id) ?? Children.Select(child => child.FindViewById(id)).FirstOrDefault(found => found != null);

        /// <summary>The children on the screen now.</summary>
        internal virtual IEnumerable<View> Shown => Children;
    }

    public class LayoutInflater
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;

        public LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = Build(context.Resources.Xml(resource).Root);
            // The new view is returned even when attached, where Android's Inflate returns the
            // root in that case.
            if (attachToRoot && root != null)
                root.AddView(view);
            return view;
        }

        /// <summary>The element name gives the view type, android:id its id, android:text its text.</summary>
        View Build(XElement element)
        {
            string name = element.Name.LocalName.Split('.').Last();
            // An element naming no view type here becomes a plain ViewGroup, where Android's
            // inflater throws for an unknown class.
            Type type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(View).IsAssignableFrom(t)) ?? typeof(ViewGroup);
            var view = (View)Activator.CreateInstance(type, context);
            string id = (string)element.Attribute(android + "id");
            if (id != null)
                view.Id = context.Resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", null);
            if (view is Android.Widget.TextView text && element.Attribute(android + "text") != null)
                text.Text = context.Resources.Resolve((string)element.Attribute(android + "text"));
            string src = (string)element.Attribute(android + "src");
            if (view is Android.Widget.ImageView image && src != null)
                image.SetImageResource(context.Resources.GetIdentifier(src.Substring(src.IndexOf('/') + 1), "drawable", null));
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }
    }
}

namespace Android.Views.Animations
{
    public class Animation
    {
        public event EventHandler AnimationStart;
        public event EventHandler AnimationEnd;

        /// <summary>Nothing moves on this screen: an animation starts and ends at once.</summary>
        internal void Run()
        {
            AnimationStart?.Invoke(this, EventArgs.Empty);
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class AnimationUtils
    {
        public static Animation LoadAnimation(Context context, int id)
        {
            // The file is loaded only so that a missing one throws NotFoundException; its contents
            // are ignored, where Android builds the animation from them.
            context.Resources.Xml(id);
            return new Animation();
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }

        public enum BufferType { Normal }
        public string Text { get => text; set => text = value ?? ""; }
        public Paint Paint { get; } = new Paint();
        public void SetText(string text, BufferType type) => Text = text;
        /// <summary>
        /// This setter and the three after it ignore their arguments here, so colour, size,
        /// typeface and shadow leave no trace.
        /// </summary>
        public void SetTextColor(Color color) { }
        public void SetTextSize(ComplexUnitType unit, float size) { }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { }
        public void SetShadowLayer(float radius, float dx, float dy, Color color) { }
        internal override string Shows => text == "" ? null : "\"" + text.Replace("\n", " ") + "\"";
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        string image;

        public ImageView(Context context) : base(context) { }

        public void SetImageResource(int resId) => image = resId == 0 ? null : Context.Resources.NameOf(resId).Split('/')[1];
        internal override string Shows => image == null ? null : "[" + image + "]";
    }

    public interface IListAdapter
    {
        int Count { get; }
        object GetItem(int position);
    }

    public class ArrayAdapter<T> : IListAdapter
    {
        readonly IList<T> objects;

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) { this.objects = objects; }

        public int Count => objects.Count;
        public object GetItem(int position) => objects[position];
    }

    public class ListView : View
    {
        public ListView(Context context) : base(context) { }

        public IListAdapter Adapter { get; set; }
        internal override string Shows => Adapter == null || Adapter.Count == 0 ? null :
            "(" + string.Join(", ", Enumerable.Range(0, Adapter.Count).Select(Adapter.GetItem)) + ")";
    }
}
