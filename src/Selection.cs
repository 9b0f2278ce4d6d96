/*
 * Start screen: each of its four buttons opens another activity on top of it (BoardControl,
 * TicketControl, Print or Help), and only the ticket button passes data along.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

namespace ninetyBallBingo
{
    [Activity(Label = "90 Ball Bingo", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@android:style/Theme.DeviceDefault.NoActionBar")]
    public class Selection : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Selection);

            FindViewById<Button>(Resource.Id.btnGeneratorDevice).Click += (sender, e) => StartActivity(typeof(BoardControl));
            FindViewById<Button>(Resource.Id.btnTicketDevice).Click += (sender, e) =>
            {
                Intent ticket = new Intent(this, typeof(TicketControl));
                // The field is read when the button is tapped, so the name typed by then reaches
                // TicketControl under the key "playerName".
                ticket.PutExtra("playerName", FindViewById<EditText>(Resource.Id.playerName).Text);
                StartActivity(ticket);
            };
            FindViewById<Button>(Resource.Id.btnPrint).Click += (sender, e) => StartActivity(typeof(Print));
            FindViewById<Button>(Resource.Id.helpButton).Click += (sender, e) => StartActivity(typeof(Help));
        }
    }
}
