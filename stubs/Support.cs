// Stand-in for Android on this machine: the support library v4 (fragments, ViewPager) and Google
// Play services ads. No ad is shown: a banner tells its listener at once that its ad has loaded.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class Fragment
    {
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
    }

    public class FragmentManager { }

    public class FragmentActivity : Android.App.Activity
    {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    public abstract class FragmentPagerAdapter
    {
        protected FragmentPagerAdapter(FragmentManager fm) { }
        public abstract int Count { get; }
        public abstract Fragment GetItem(int position);
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;
    using View = Android.Views.View;

    /// <summary>Makes the pages next to the one shown, as Android does with its offscreen limit of 1.</summary>
    public class ViewPager : ViewGroup
    {
        readonly Dictionary<int, View> pages = new Dictionary<int, View>();
        FragmentPagerAdapter adapter;
        IOnPageChangeListener listener;
        int current;

        public ViewPager(Context context) : base(context) { }

        public FragmentPagerAdapter Adapter
        {
            get => adapter;
            set { adapter = value; Populate(); }
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener) => this.listener = listener;

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (item == current)
                return;
            current = item;
            Populate();
            listener?.OnPageSelected(item);
        }

        internal override IEnumerable<View> Shown => pages.Where(page => page.Key == current).Select(page => page.Value);

        void Populate()
        {
            for (int position = System.Math.Max(0, current - 1); position <= current + 1 && position < adapter.Count; position++)
                if (!pages.ContainsKey(position))
                {
                    // Pages once made are kept and never destroyed, where Android's
                    // FragmentPagerAdapter destroys the views of pages beyond the offscreen limit.
                    pages[position] = adapter.GetItem(position).OnCreateView(new LayoutInflater(Context), this, null);
                    AddView(pages[position]);
                }
        }

        public interface IOnPageChangeListener
        {
            void OnPageSelected(int position);
        }

        public class SimpleOnPageChangeListener : IOnPageChangeListener
        {
            public virtual void OnPageSelected(int position) { }
        }
    }
}

namespace Android.Gms.Ads
{
    public class AdListener
    {
        public virtual void OnAdLoaded() { }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdView : ViewGroup
    {
        public AdView(Context context) : base(context) { }

        public AdListener AdListener { get; set; }
        /// <summary>
        /// The listener is called before LoadAd returns, with no request made and no failure ever
        /// reported; the Ads SDK reports only after loading over the network.
        /// </summary>
        public void LoadAd(AdRequest request) => AdListener?.OnAdLoaded();
    }
}
