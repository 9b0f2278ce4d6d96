/*
 * Shows the help page with two buttons: one closes the activity, and the other opens this app's
 * store listing through a market URI, falling back to a web address when no installed app handles
 * that scheme.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace ninetyBallBingo
{
    [Activity(Label = "Help", MainLauncher = false, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Nosensor, Theme = "@android:style/Theme.DeviceDefault.NoActionBar")]
    public class Help : Android.App.Activity
    {
        public Help()
        {
        }
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            // The layout must be set before the FindViewById calls below, or they find no buttons.
            SetContentView (Resource.Layout.HelpPage);
            
            Button BackButton = FindViewById<Button>(Resource.Id.back_button);
            Button PlayStoreButton = FindViewById<Button>(Resource.Id.playstore_button);
            BackButton.Click += (sender, en) => {
                Finish();
            };
            PlayStoreButton.Click += (sender, en) => {
                // PackageName is this app's own package, so the link always points at the running
                // app's listing.
                Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + PackageName);
                Intent marketintent = new Intent(Intent.ActionView,uri);
                try {
                    StartActivity(marketintent);
                }
                catch (ActivityNotFoundException) {
                    // Reached only when StartActivity throws ActivityNotFoundException for the
                    // market URI; the same listing is then opened as an ordinary web page.
                    StartActivity(new Intent(Intent.ActionView,Android.Net.Uri.Parse("http://play.google.com/store/apps/details?id=" + PackageName)));
                }
            };
        }
    }
}
