/*
 * Fills a view pager with pages given as view-making functions and keeps it in step with the
 * ActionBar's tabs. ViewPageListenerForActionBar moves the tab selection to the page shown. A tab
 * from GetViewPageTab moves the pager to that tab's Position. So tab n and page n match only when
 * tabs are added to the bar in page order.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;

namespace ninetyBallBingo
{
    /// <summary>
    /// Pages are fragments whose views the added functions make, in the order added.
    /// </summary>
    public class GenericFragmentPagerAdaptor : FragmentPagerAdapter
    {
        private List<Android.Support.V4.App.Fragment> fragmentList = new List<Android.Support.V4.App.Fragment>();

        public GenericFragmentPagerAdaptor(Android.Support.V4.App.FragmentManager fm) : base(fm)
        {
        }

        public override int Count
        {
            get { return fragmentList.Count; }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            // Hands back the same fragment for a position each time; a position outside 0 to
            // Count−1 throws ArgumentOutOfRangeException.
            return fragmentList[position];
        }

        public void AddFragmentView(Func<LayoutInflater, ViewGroup, Bundle, View> view)
        {
            fragmentList.Add(new GenericViewPagerFragment(view));
        }
    }

    public class GenericViewPagerFragment : Android.Support.V4.App.Fragment
    {
        private Func<LayoutInflater, ViewGroup, Bundle, View> view;

        public GenericViewPagerFragment(Func<LayoutInflater, ViewGroup, Bundle, View> view)
        {
            this.view = view;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Whatever the function returns, even null, becomes the page's view; the base call's
            // return value is not used.
            return view(inflater, container, savedInstanceState);
        }
    }

    /// <summary>
    /// Selects the ActionBar tab of the page shown.
    /// </summary>
    public class ViewPageListenerForActionBar : ViewPager.SimpleOnPageChangeListener
    {
        private Android.App.ActionBar actionBar;

        public ViewPageListenerForActionBar(Android.App.ActionBar actionBar)
        {
            this.actionBar = actionBar;
        }

        public override void OnPageSelected(int position)
        {
            actionBar.SetSelectedNavigationItem(position);
        }
    }

    public static class ViewPagerExtensions
    {
        /// <summary>
        /// A new tab with that text whose selection shows its page.
        /// </summary>
        public static Android.App.ActionBar.Tab GetViewPageTab(this ViewPager viewPager, Android.App.ActionBar actionBar, string name)
        {
            var tab = actionBar.NewTab();
            tab.SetText(name);
            tab.TabSelected += (o, e) =>
            {
                // Position is read at selection time, so it is the index the bar gave the tab when
                // it was added; false skips the scroll animation.
                viewPager.SetCurrentItem(tab.Position, false);
            };
            return tab;
        }
    }
}
