/*
 * Runs a ninety-ball bingo caller screen with two swipeable tabs: one draws numbers and marks them
 * on a 90-cell board, and the other lists the winners of three prizes. Each drawn number or
 * new-game action replaces a shared outgoing message. A timer broadcasts that message over UDP
 * every 185 ms and tags it with a packet counter once per change. A background thread receives
 * players' claims on another UDP port, drops repeated claims, records winners for prizes that are
 * still open, and echoes each claim in the outgoing message. Drawing needs a new game first,
 * because the draw button starts disabled and the number pool is empty until fillList runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Views.Animations;
using Android.OS;
using System.Threading;
using Android.Support.V4.View;

namespace ninetyBallBingo
{
    /// <summary>
    /// One square of the 90-cell board: its number label and its background image; enabled is set
    /// false when each cell is built.
    /// </summary>
    public class boardElemnt
    {
        public TextView text;
        public ImageView image;
        public bool enabled;
    }

    [Activity(Label = "Generator", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class BoardControl : FragmentActivity
    {
        #region windowItems
        TextView numberDisplay, numberDisplay1, numberDisplay2, numberDisplay3, numberDisplay4;
        TextView _hist1, _hist2, _hist3, _hist4;
		TextView _boardTopNumber, _boardTopNumberS1, _boardTopNumberS2, _boardTopNumberS3, _boardTopNumberS4;
		string previousNumber = string.Empty;
		Shader displayTextShader3;
		Shader displayTextShaderNewG;
		Animation _newGameBoard;
        #endregion

        RNG rng = new RNG();
        /// <summary>
        /// Winner state of one prize: winners holds claimed player names in arrival order, and
        /// locked becomes true on the first draw after the prize has any winner, after which
        /// further claims for it are ignored.
        /// </summary>
        public class GamePrize
        {
            public bool locked;
            public List<string> winners;
            public ListView listName;
        }

        #region list view
        ListView _list1, _list2, _list3;
        ArrayAdapter<string> itemsAdapter1, itemsAdapter2, itemsAdapter3;
        List<string> tempPacketHolder = new List<string>();
        #endregion

        /// <summary>
        /// Prizes are keyed 1 to 3, and the key also picks the claim pattern entry at index key -
        /// 1. setUpWinnerBoard rebuilds this as a new dictionary, so the list adapters must be
        /// rebound after each rebuild.
        /// </summary>
        Dictionary<int, GamePrize> gamePrizeList = new Dictionary<int, GamePrize>();


        /// <summary>
        /// Numbers from 1 to 90 not yet drawn in the current game; being static, it is shared by
        /// every instance of the activity.
        /// </summary>
        static List<int> numbersCollector = new List<int>();
        bool skipAnimation;

        #region udp
        /// <summary>
        /// Comma-separated list of every number drawn this game in draw order, e.g. "7,42,13".
        /// </summary>
        string numbersToSend = string.Empty;
        /// <summary>
        /// The message the timer keeps rebroadcasting; the draw and new-game buttons write it on
        /// the UI thread, and the receive thread writes it when a winner is recorded.
        /// </summary>
        string stringTosend = string.Empty;
        /// <summary>
        /// The outgoing broadcast goes to port 5636 at NetworkSetting.SendAddress; claims arrive on
        /// port 5637 from any address, and Receive overwrites endPointClientB with each sender.
        /// </summary>
        Socket socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        IPEndPoint endPointServer = new IPEndPoint(NetworkSetting.SendAddress, 5636);
        UdpClient udpClientB = new UdpClient(5637);
        IPEndPoint endPointClientB = new IPEndPoint(IPAddress.Any, 5637);
        /// <summary>
        /// packetNumber is bumped for every new outgoing message; currentPacketnumber remembers the
        /// last value already prefixed, so OnTimedEvent adds the counter exactly once per message.
        /// </summary>
        int packetNumber;
        int currentPacketnumber;
        #endregion

        int newnumber;
        System.Timers.Timer aTimer;
        Thread receiveThreadB;
        /// <summary>
        /// Board cells keyed by number 1 to 90, filled when the generator tab's view is created.
        /// </summary>
        Dictionary<int, boardElemnt> box = new Dictionary<int, boardElemnt>();

		#region adv
		Android.Gms.Ads.AdView _bannerad;
		#endregion

        /// <summary>
        /// Builds both tabs through GenericFragmentPagerAdaptor, each tab being a lambda that
        /// inflates its layout and wires its handlers, then binds the pager to action bar tabs. The
        /// send timer starts only when the generator tab's view is created, and the receive thread
        /// starts only when the winners tab's view is created.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            ActionBar.SetDisplayShowTitleEnabled(false);
            ActionBar.SetDisplayShowHomeEnabled(false);
            ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
            var viewPager = FindViewById<ViewPager>(Resource.Id.pager);
            var adapter = new GenericFragmentPagerAdaptor(SupportFragmentManager);
            // Vertical gradients from the base to the dark text colour: 300 px for the big drawn
            // number, 50 px for marked board cells and 600 px for the new-game overlay.
            // displayTextShader3 uses one colour at both ends, giving a flat fill for unmarked
            // cells.
            var displayTextShader = new LinearGradient(0, 0, 0, 300, new int[] { Resources.GetColor(Resource.Color.base_color_for_text), Resources.GetColor(Resource.Color.dark_color_for_text) }, new float[] { 0, 1 }, Shader.TileMode.Clamp);
            var displayTextShader2 = new LinearGradient(0, 0, 0, 50, new int[] { Resources.GetColor(Resource.Color.base_color_for_text), Resources.GetColor(Resource.Color.dark_color_for_text) }, new float[] { 0, 1 }, Shader.TileMode.Clamp);
			displayTextShader3 = new LinearGradient(0, 0, 0, 50, new int[] { Resources.GetColor(Resource.Color.base_color_for_box_blank_before_won), Resources.GetColor(Resource.Color.base_color_for_box_blank_before_won) }, new float[] { 0, 1 }, Shader.TileMode.Clamp);
            displayTextShaderNewG = new LinearGradient(0, 0, 0, 600, new int[] { Resources.GetColor(Resource.Color.base_color_for_text), Resources.GetColor(Resource.Color.dark_color_for_text) }, new float[] { 0, 1 }, Shader.TileMode.Clamp);

            ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
            NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
            adapter.AddFragmentView((i, v, b) =>
            {
                int drawnnumber;
                View view = i.Inflate(Resource.Layout.option_drawn, v, false);
                Button _drawbutton = view.FindViewById<Button>(Resource.Id.drawButton);
                Button _bbutton = view.FindViewById<Button>(Resource.Id.BBButtton);
                Button _newgamebutton = view.FindViewById<Button>(Resource.Id.exitButton);

                numberDisplay = view.FindViewById<TextView>(Resource.Id.numberDisplaye);
                numberDisplay1 = view.FindViewById<TextView>(Resource.Id.numberDisplaye1);
                numberDisplay2 = view.FindViewById<TextView>(Resource.Id.numberDisplaye2);
                numberDisplay3 = view.FindViewById<TextView>(Resource.Id.numberDisplaye3);
                numberDisplay4 = view.FindViewById<TextView>(Resource.Id.numberDisplaye4);
                _hist1 = view.FindViewById<TextView>(Resource.Id.hist1);
                _hist2 = view.FindViewById<TextView>(Resource.Id.hist2);
                _hist3 = view.FindViewById<TextView>(Resource.Id.hist3);
                _hist4 = view.FindViewById<TextView>(Resource.Id.hist4);
				_newGameBoard = AnimationUtils.LoadAnimation(this, Resource.Drawable.new_game_board);
				_boardTopNumber = view.FindViewById<TextView>(Resource.Id.bordNewGAme);
				_boardTopNumberS1 = view.FindViewById<TextView>(Resource.Id.bordNewGAmeS1);
				_boardTopNumberS2 = view.FindViewById<TextView>(Resource.Id.bordNewGAmeS2);
				_boardTopNumberS3 = view.FindViewById<TextView>(Resource.Id.bordNewGAmeS3);
				_boardTopNumberS4 = view.FindViewById<TextView>(Resource.Id.bordNewGAmeS4);
				// The four copies of the overlay text each cast a white shadow toward a different
				// diagonal, which outlines the gradient-filled main text; the drawn-number
				// displays use the same four offsets.
				_boardTopNumberS1.SetShadowLayer(5, -5, -5, Color.White);
				_boardTopNumberS2.SetShadowLayer(5, -5, 5, Color.White);
				_boardTopNumberS3.SetShadowLayer(5, 5, -5, Color.White);
				_boardTopNumberS4.SetShadowLayer(5, 5, 5, Color.White);
				_boardTopNumber.Paint.SetShader(displayTextShaderNewG);

				// The overlay is visible only while the new-game animation plays; at its end the
				// overlay is hidden and its text cleared.
				_newGameBoard.AnimationStart += (sender, e) =>
				{
					_boardTopNumber.Visibility = ViewStates.Visible;
					_boardTopNumberS1.Visibility = ViewStates.Visible;
					_boardTopNumberS2.Visibility = ViewStates.Visible;
					_boardTopNumberS3.Visibility = ViewStates.Visible;
					_boardTopNumberS4.Visibility = ViewStates.Visible;
				};

				_newGameBoard.AnimationEnd += (sender, e) =>
				{
					_boardTopNumber.Visibility = ViewStates.Invisible;
					_boardTopNumberS1.Visibility = ViewStates.Invisible;
					_boardTopNumberS2.Visibility = ViewStates.Invisible;
					_boardTopNumberS3.Visibility = ViewStates.Invisible;
					_boardTopNumberS4.Visibility = ViewStates.Invisible;
					_boardTopNumber.Text = string.Empty;
					_boardTopNumberS1.Text = string.Empty;
					_boardTopNumberS2.Text = string.Empty;
					_boardTopNumberS3.Text = string.Empty;
					_boardTopNumberS4.Text = string.Empty;
				};

                // Drawing stays disabled until the new-game button fills the number pool.
                _drawbutton.Enabled = false;

                _drawbutton.Click += (sender, e) =>
                {
                    // The connection is checked again on each click; with no active connection,
                    // nothing is drawn and only a dialog is shown.
                    connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                    activeConnection = connectivityManager.ActiveNetworkInfo;
                    if (activeConnection != null && activeConnection.IsConnected)
                    {
                        // A prize that already has a winner closes as soon as the next number is
                        // drawn, so several players can share a prize only if they claim on the
                        // same number.
                        foreach (var el in gamePrizeList)
                        {
                            if (el.Value.winners.Count > 0)
                                el.Value.locked = true;
                        }

                        // The history shifts one step before the new number replaces the display:
                        // the value in _hist4 is dropped, and the number that was current moves to
                        // _hist1.
                        _hist4.Text = _hist3.Text;
                        _hist3.Text = _hist2.Text;
                        _hist2.Text = _hist1.Text;
                        _hist1.Text = numberDisplay.Text;
                        drawnnumber = generateNumber();
                        numberDisplay.Paint.SetShader(displayTextShader);
                        numberDisplay1.SetShadowLayer(5, -5, -5, Color.White);
                        numberDisplay2.SetShadowLayer(5, -5, 5, Color.White);
                        numberDisplay3.SetShadowLayer(5, 5, -5, Color.White);
                        numberDisplay4.SetShadowLayer(5, 5, 5, Color.White);
                        numberDisplay.Text = drawnnumber.ToString();
                        numberDisplay1.Text = drawnnumber.ToString();
                        numberDisplay2.Text = drawnnumber.ToString();
                        numberDisplay3.Text = drawnnumber.ToString();
                        numberDisplay4.Text = drawnnumber.ToString();

						// After the 90th draw the pool is empty, so the button is disabled;
						// without this, generateNumber would keep returning the last number.
						if (numbersCollector.Count == 0)
						{
							_drawbutton.Enabled = false;
						}
                        previousNumber = drawnnumber.ToString();


                        Animation myRotationAnimation = AnimationUtils.LoadAnimation(this, Resource.Drawable.number_display_anim);

                        numberDisplay.Visibility = ViewStates.Visible;
                        numberDisplay1.Visibility = ViewStates.Visible;
                        numberDisplay2.Visibility = ViewStates.Visible;
                        numberDisplay3.Visibility = ViewStates.Visible;
                        numberDisplay4.Visibility = ViewStates.Visible;
                        numberDisplay.StartAnimation(myRotationAnimation);
                        numberDisplay1.StartAnimation(myRotationAnimation);
                        numberDisplay2.StartAnimation(myRotationAnimation);
                        numberDisplay3.StartAnimation(myRotationAnimation);
                        numberDisplay4.StartAnimation(myRotationAnimation);

                        // Builds the cumulative list: a first draw of 7 gives "7", and a second
                        // draw of 42 then gives "7,42".
                        if (numbersToSend == string.Empty)
                        {
                            numbersToSend += drawnnumber;
                        }
                        else
                        {
                            numbersToSend += "," + drawnnumber;
                        }
                        // The counter is bumped before the message is replaced, so OnTimedEvent
                        // prefixes the new message, e.g. "5|" followed by gameAction.Number, "|"
                        // and "7,42".
                        packetNumber += 1;
                        stringTosend = gameAction.Number + "|" + numbersToSend;
                        // Only the cell whose key equals the drawn number is restyled to the bold,
                        // gradient, open look.
                        foreach (KeyValuePair<int, boardElemnt> item in box)
                        {

                            if (item.Key == drawnnumber)
                            {

                                item.Value.text.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                                item.Value.text.Paint.SetShader(displayTextShader2);
                                item.Value.text.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ball_number_place_holder_font_txt));
                                item.Value.image.SetImageResource(Resource.Drawable.open_place_holder);
                            }
                        }
                    }
                    else
                    {
                        Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                        alert.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                        alert.SetTitle(Resource.String.title_lostConnection);
                        alert.SetMessage(Resource.String.msg_lostConnection);
                        alert.SetPositiveButton(Resource.String.ok, (s, e1) =>
                        {

                        });
                        alert.Show();
                    }
                };
                // Leaves the activity. If prize 1 has no winner yet, a confirmation dialog is
                // shown first; either way, the receive thread is aborted and the timer is stopped
                // and disposed before Finish.
                _bbutton.Click += (sender, en) =>
                {
                    if (gamePrizeList[1].winners.Count == 0)
                    {
                        Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                        alert.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                        alert.SetTitle(Resource.String.title_BB);
                        alert.SetMessage(Resource.String.msg_BB);

                        alert.SetPositiveButton(Resource.String.ok, (s, e) =>
                        {
                            receiveThreadB.Abort();
                            if (aTimer != null)
                            {
                                if (aTimer.Enabled)
                                {
                                    aTimer.Stop();
                                }
                                aTimer.Dispose();
                            }
                            this.Finish();
                        });
                        alert.SetNegativeButton(Resource.String.cancel, (s, e) =>
                        {

                        }).Create();
                        alert.Show();
                    }
                    else
                    {
                        receiveThreadB.Abort();
                        if (aTimer != null)
                        {
                            if (aTimer.Enabled)
                            {
                                aTimer.Stop();
                            }
                            aTimer.Dispose();
                        }
                        this.Finish();
                    }
                };

                // Plays the NEW GAME overlay and switches the outgoing message to the new-game
                // action, which makes the receive thread ignore claims until the first draw
                // replaces it. It then enables drawing and resets all game state through newGame.
                _newgamebutton.Click += (sender, en) =>
                {
					_boardTopNumber.Text = "NEW\nGAME";
					_boardTopNumberS1.Text = "NEW\nGAME";
					_boardTopNumberS2.Text = "NEW\nGAME";
					_boardTopNumberS3.Text = "NEW\nGAME";
					_boardTopNumberS4.Text = "NEW\nGAME";
					_boardTopNumber.StartAnimation (_newGameBoard);
					_boardTopNumberS1.StartAnimation (_newGameBoard);
					_boardTopNumberS2.StartAnimation (_newGameBoard);
					_boardTopNumberS3.StartAnimation (_newGameBoard);
					_boardTopNumberS4.StartAnimation (_newGameBoard);
					packetNumber += 1;
                    stringTosend = gameAction.NewGame.ToString();
                    _drawbutton.Enabled = true;
					Thread.Sleep (150);
                    newGame();
                };
                // Calls OnTimedEvent on a thread-pool thread every 185 ms for as long as the timer
                // lives, resending the current message each time.
                aTimer = new System.Timers.Timer();
                aTimer.Elapsed += OnTimedEvent;
                aTimer.Interval = 185;
                aTimer.Enabled = true;

                boardElemnt boardE = new boardElemnt();
				// Cell views are found by reflecting on Resource.Id fields named pod1..pod90 and
				// t1..t90. Any exception ends loading silently, and box then holds only the cells
				// added before it.
				try
				{
					
				for (int x = 1; x < 91; x++)
				{
					int imageID = (int)typeof(Resource.Id).GetField("pod" + x).GetValue(null);
					int textID = (int)typeof(Resource.Id).GetField("t" + x).GetValue(null);

						boardE = new boardElemnt();
						boardE.enabled = false;
						boardE.image = view.FindViewById<ImageView>(imageID);
						boardE.text = view.FindViewById<TextView>(textID);
						box.Add(x, boardE);
				}
				}
				catch(Exception)
				{
					
				}
				// Both tabs attach a banner ad in the same way, and _bannerad ends up referring to
				// the one in whichever tab's view was created last.
				_bannerad = (Android.Gms.Ads.AdView)view.FindViewById (Resource.Id.adBanner);
				var adlist = new ninetyBallBingo.rng.adlistener ();
				adlist.AdLoaded += delegate {
				};
				_bannerad.AdListener = adlist;
				ninetyBallBingo.rng.ad.AdWrapper.CustomBuild (_bannerad);
                return view;

            });
            adapter.AddFragmentView((i, v, b) =>
            {
                var view = i.Inflate(Resource.Layout.option_view_1, v, false);

                // Creates the three empty prize entries before the lists are bound, since each
                // adapter wraps a prize's winners list directly.
                setUpWinnerBoard();
                _list1 = view.FindViewById<ListView>(Resource.Id.prizeList1);
                _list2 = view.FindViewById<ListView>(Resource.Id.prizeList2);
                _list3 = view.FindViewById<ListView>(Resource.Id.prizeList3);
                itemsAdapter1 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[1].winners);
                itemsAdapter2 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[2].winners);
                itemsAdapter3 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[3].winners);
                _list1.Adapter = itemsAdapter1;
                _list2.Adapter = itemsAdapter2;
                _list3.Adapter = itemsAdapter3;


                // The receive loop runs as a background thread, so it does not keep the process
                // alive once the activity ends.
                receiveThreadB = new Thread(new ThreadStart(ReceiveLoopB));
                receiveThreadB.IsBackground = true;
                receiveThreadB.Start();
				_bannerad = (Android.Gms.Ads.AdView)view.FindViewById (Resource.Id.adBanner);
				var adlist = new ninetyBallBingo.rng.adlistener ();
				adlist.AdLoaded += delegate {
				};
				_bannerad.AdListener = adlist;
				ninetyBallBingo.rng.ad.AdWrapper.CustomBuild (_bannerad);
                return view;
            });

            viewPager.Adapter = adapter;
            viewPager.SetOnPageChangeListener(new ViewPageListenerForActionBar(ActionBar));
            ActionBar.AddTab(viewPager.GetViewPageTab(ActionBar, "BALL GENERATOR"));
            ActionBar.AddTab(viewPager.GetViewPageTab(ActionBar, "WINNERS"));


        }



        /// <summary>
        /// Stops the receive thread and the send timer before the default back handling closes the
        /// activity.
        /// </summary>
        public override void OnBackPressed()
        {
            
            receiveThreadB.Abort();
            if (aTimer != null)
            {
                if (aTimer.Enabled)
                {
                    aTimer.Stop();
                }
                aTimer.Dispose();
            }
            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            // Closing udpClientB makes a pending Receive fail with a SocketException, which ends
            // ReceiveLoopB's loop.
            udpClientB.Close();
            socketSend.Close();
            base.OnDestroy();
        }
        #region casting platform methods


        /// <summary>
        /// Picks a random index into the remaining pool and removes that number, so each number
        /// from 1 to 90 comes out once per game. With an empty pool, it returns the previous
        /// newnumber unchanged.
        /// </summary>
        int generateNumber()
        {
            if (numbersCollector.Count != 0)
            {
                newnumber = numbersCollector[rng.Next(numbersCollector.Count)];
                numbersCollector.Remove(newnumber);

            }
            return newnumber;
        }

        /// <summary>
        /// Replaces the pool with a fresh list from 1 to 90 instead of clearing it.
        /// </summary>
        public static void fillList()
        {
            numbersCollector = new List<int>();
            for (int x = 1; x < 91; x++)
            {
                numbersCollector.Add(x);

            }
        }
        /// <summary>
        /// Resets everything for a new game: refills the pool, clears the drawn list, the displays
        /// and the history, and returns every board cell to the flat, closed look. It also forgets
        /// the claim keys already seen and replaces the prize entries.
        /// </summary>
        void newGame()
        {
            fillList();
            numbersToSend = string.Empty;
            numberDisplay.Text = string.Empty;
            numberDisplay1.Text = string.Empty;
            numberDisplay2.Text = string.Empty;
            numberDisplay3.Text = string.Empty;
            numberDisplay4.Text = string.Empty;
            _hist4.Text = string.Empty;
            _hist3.Text = string.Empty;
            _hist2.Text = string.Empty;
            _hist1.Text = string.Empty;

            foreach (KeyValuePair<int, boardElemnt> item in box)
            {
				
                item.Value.text.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
                item.Value.text.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ball_number_place_holder_font));
				item.Value.text.Paint.SetShader(displayTextShader3);
                item.Value.image.SetImageResource(Resource.Drawable.close_place_holder);

            }

            tempPacketHolder = new List<string>();
            // setUpWinnerBoard creates new winners lists, so only the cleanWinnerBoard call after
            // it binds the list views to the new, empty lists.
            cleanWinnerBoard();
            setUpWinnerBoard();
            cleanWinnerBoard();
        }
        /// <summary>
        /// Rebinds the three list views to fresh adapters over the current winners lists; this is
        /// needed whenever those lists are replaced or changed outside the adapters.
        /// </summary>
        void cleanWinnerBoard()
        {
            itemsAdapter1 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[1].winners);
            itemsAdapter2 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[2].winners);
            itemsAdapter3 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[3].winners);
            _list1.Adapter = itemsAdapter1;
            _list2.Adapter = itemsAdapter2;
            _list3.Adapter = itemsAdapter3;
        }
        /// <summary>
        /// Creates prizes 1 to 3, each unlocked and with an empty winners list, and looks up the
        /// list views through the Resource.Id fields listPrize1..listPrize3.
        /// </summary>
        void setUpWinnerBoard()
        {
            gamePrizeList = new Dictionary<int, GamePrize>();
            for (int x = 1; x < 4; x++)
            {
                int list = (int)typeof(Resource.Id).GetField("listPrize" + x).GetValue(null);
                GamePrize gp = new GamePrize();
                gp.locked = false;
                gp.winners = new List<string>();
                gp.listName = FindViewById<ListView>(list);
                gamePrizeList.Add(x, gp);
            }
        }
        /// <summary>
        /// Reads claim packets until the socket fails. Each packet is ASCII text with ';'-separated
        /// fields: fields 0 and 1 form the duplicate key, field 1 is the player name, and field 2
        /// is a comma pattern whose entry n - 1 is "1" when the player claims prize n.
        /// </summary>
        void ReceiveLoopB()
        {
            try
            {

                while (true)
                {
                    Thread.Sleep(24);
                    try
                    {
                        byte[] buffer = udpClientB.Receive(ref endPointClientB);
                        if (buffer.Length > 0)
                        {
                            string stringData = Encoding.ASCII.GetString(buffer);
                            string[] packetData = stringData.Split(';');
                            string playerName = packetData[1];
                            // Claims with player name "-1" are skipped, and so is every claim
                            // while the outgoing message is still a new-game action.
                            if (playerName == "-1" || stringTosend.Contains("NewGame"))
                            {
                                continue;
                            }
                            // Senders may repeat a packet, so each key is handled once per game;
                            // for example, fields "12" and "P1" give the key "12P1".
                            if (tempPacketHolder.Contains(packetData[0] + packetData[1]))
                            {
                                continue;
                            }
                            tempPacketHolder.Add(packetData[0] + packetData[1]);
                            // Example: pattern "1,0,1" with all prizes open adds the player to
                            // prizes 1 and 3; a prize that is locked, or that already lists the
                            // name, is skipped.
                            string[] pattern = packetData[2].Split(',');
                            foreach (KeyValuePair<int, GamePrize> item in gamePrizeList)
                            {
                                if (!item.Value.locked && pattern[item.Key - 1] == "1" && !item.Value.winners.Contains(playerName))
                                {
                                    // Lists and adapters are changed only on the UI thread. The
                                    // adapters are rebuilt so the list views show the new entry,
                                    // and then the winners tab is brought to the front.
                                    RunOnUiThread(() => { item.Value.winners.Add(playerName); });


                                    RunOnUiThread(() => { itemsAdapter1 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[1].winners); });
                                    RunOnUiThread(() => { itemsAdapter2 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[2].winners); });
                                    RunOnUiThread(() => { itemsAdapter3 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, gamePrizeList[3].winners); });
                                    RunOnUiThread(() => { _list1.Adapter = itemsAdapter1; });
                                    RunOnUiThread(() => { _list2.Adapter = itemsAdapter2; });
                                    RunOnUiThread(() => { _list3.Adapter = itemsAdapter3; });
                                    RunOnUiThread(() => { ActionBar.SetSelectedNavigationItem(1); });
                                    packetNumber += 1;
                                    // The claim text is echoed in the outgoing message after
                                    // gameAction.Winner and "|", unless a new game was started
                                    // meanwhile.
                                    if (!stringTosend.Contains("NewGame"))
                                    {
                                        stringTosend = gameAction.Winner + "|" + stringData;
                                    }
                                    Thread.Sleep(140);
                                }
                            }
                        }

                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        // A socket failure, such as the close in OnDestroy, ends the loop.
                        break;
                    }
                    catch (IndexOutOfRangeException)
                    {
                        // A packet without all its fields is dropped.
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on a timer thread. When the counter has moved since the last tick, the message is
        /// given a "counter|" prefix once. The message is sent whether or not it changed, so
        /// receivers get each state again every 185 ms. Send errors are swallowed, so the timer
        /// keeps running.
        /// </summary>
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {

            if (packetNumber > currentPacketnumber)
            {
                stringTosend = packetNumber + "|" + stringTosend;
                currentPacketnumber = packetNumber;
            }
            //send packets

            byte[] data = Encoding.ASCII.GetBytes(stringTosend);
            try
            {
                socketSend.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                socketSend.SendTo(data, endPointServer);
            }
            catch
            {
            }

        }
        #endregion

    }

    /// <summary>
    /// Draws uniform integers from a cryptographic generator one byte at a time, so upper bounds
    /// may not exceed 256.
    /// </summary>
    public class RNG
    {
        private System.Security.Cryptography.RandomNumberGenerator randomGenerator;

        public RNG()
        {
            this.randomGenerator = System.Security.Cryptography.RandomNumberGenerator.Create();
        }

        /// <summary>
        /// Uses rejection sampling: random bytes are read until one falls in [min, max), which
        /// keeps every value equally likely. For example, Next(0, 90) accepts bytes 0 to 89 and
        /// rejects 90 to 255, so it reads about 256/90, or 2.8, bytes per call on average.
        /// </summary>
        public int Next(int min, int max)
        {
            if (min < 0)
                throw new ArgumentOutOfRangeException("Min is too small");

            if (max > 256)
                throw new ArgumentOutOfRangeException("Max is too big");

            // min equal to max passes these checks, but then no byte can end the loop, so callers
            // need min < max.
            if (min > max) 
				throw new ArgumentOutOfRangeException("Min bigger then max");

            byte[] randomNumber = new byte[1];

            do
            {
                randomGenerator.GetBytes(randomNumber);
            } while (!(randomNumber[0] >= min && randomNumber[0] < max));

            return randomNumber[0];
        }

        /// <summary>
        /// Requiring max of at least 1 keeps the range [0, max) non-empty; generateNumber passes
        /// the pool size, which is at most 90.
        /// </summary>
        public int Next(int max)
        {
            if (max > 256)
                throw new ArgumentOutOfRangeException("Max is too big");

            if (max < 1)
                throw new ArgumentOutOfRangeException("Max is too small");

            return (Next(0, max));
        }
    }
}
