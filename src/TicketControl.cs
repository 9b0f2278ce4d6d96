/*
 * Runs a bingo ticket screen with three tickets of three rows by nine columns. A background thread
 * reads numbered UDP commands on port 5636 that generate, clear or restart tickets, call numbers
 * and confirm wins. A timer broadcasts the current claim string every 190 ms to port 5637. Called
 * numbers are removed from each ticket's row lists, and the count of emptied rows decides the
 * claim. The receive thread and the timer share stringTosend and sendPacketNumber, and every view
 * change is posted with RunOnUiThread.
 */
using System;
using System.Text;
using System.Timers;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Views.Animations;
using Android.Gms.Ads;
using ninetyBallBingo.rng;
using ninetyBallBingo.rng.ad;

namespace ninetyBallBingo
{
	[Activity(Label = "90 Ball Bingo", MainLauncher = false, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@android:style/Theme.DeviceDefault.NoActionBar")]
	public class TicketControl : Android.App.Activity
	{
		#region Local variables
        public static RNG rng = new RNG();
        public static int genti = 0;
        /// <summary>
        /// The claim that the timer broadcasts on every tick until it is replaced. It is empty when
        /// there is nothing to claim, "0;-1" for a moment during NewGame, and otherwise
        /// "packet;player;pattern;ticket" as built in checkWinnings.
        /// </summary>
        private string stringTosend = string.Empty;
        private Button _marker;
        private ImageView _markerPhoto;
        /// <summary>
        /// Picks the drawable "mark1" to "mark4" used to daub matched cells. The marker button
        /// cycles it, and checkReceivedNumbers reads it when it marks a cell.
        /// </summary>
        private int markTool = 1;
        private Animation _displayNum;
        private Animation _newGameTicket;
        private TextView _ticketTopNumber;
        private TextView _ticketTopNumberS1;
        private TextView _ticketTopNumberS2;
        private TextView _ticketTopNumberS3;
        private TextView _ticketTopNumberS4;
        private TextView _last1;
        private TextView _last2;
        private TextView _last3;
        private TextView _last4;
        private TextView _winText1;
        private TextView _winText2;
        private TextView _winText3;
        /// <summary>
        /// Keys look like "t2r3c7" (ticket 2, row 3, column 7). Each entry pairs the number's
        /// TextView with the ImageView that shows the daub.
        /// </summary>
        private Dictionary<string, boardElemnt> tickets = new Dictionary<string, boardElemnt>();
        private string _playerName;
        /// <summary>
        /// The last packet number received. A packet that repeats it is ignored, so commands that
        /// arrive again are not applied twice.
        /// </summary>
        private int packetNumber;
        /// <summary>
        /// Goes up by one each time a new claim is built or a new game starts, and leads each claim
        /// string.
        /// </summary>
        private int sendPacketNumber;
        private int currentSendPacketnumber;
        private System.Timers.Timer tTimer;
        private Shader displayTextShader;
        private Thread receiveThread;
        /// <summary>
        /// UDP sender used only by SendToBoardLoop, with broadcast switched on before each send.
        /// </summary>
        private Socket socketSendT = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        private IPEndPoint endPointServerT = new IPEndPoint(NetworkSetting.SendAddress, 5637);
        /// <summary>
        /// Binds local port 5636 when the activity object is constructed, and OnDestroy closes it
        /// again.
        /// </summary>
        private System.Net.Sockets.UdpClient udpClient = new UdpClient(5636);
        private System.Net.IPEndPoint endPointClient = new IPEndPoint(IPAddress.Any, 5636);
        /// <summary>
        /// Keyed by ticket 1 to 3, holding the win flags, the last reported pattern and the label
        /// that shows the result.
        /// </summary>
        private Dictionary<int, TicketWinnings> ticketWins = new Dictionary<int, TicketWinnings>();
        /// <summary>
        /// Keyed by ticket 1 to 3. Each SingleTicket holds, per row, lists of numbers and their
        /// columns, and entries are removed as numbers are called.
        /// </summary>
        private Dictionary<int, SingleTicket> ticketSheet = new Dictionary<int, SingleTicket>();
        private AdView _bannerad;
		#endregion
		
		#region OnCreate
		/// <summary>
		/// Builds the grid lookup and wires the views, animations, buttons and banner. It then
		/// starts the receive thread and the send timer, which both run until the return or back
		/// handlers stop them.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.GenerateLayout);
			// A vertical gradient between two blues over 600 pixels, clamped, is applied to the
			// main number text below.
			displayTextShader = new LinearGradient( 0f, 0f, 0f, 600f, new int[] { Resources.GetColor(Resource.Color.displayTextBlue), Resources.GetColor(Resource.Color.displayTextBlue2) }, new float[] { 0f, 1f }, Shader.TileMode.Clamp);

			#region Button dictionary

			boardElemnt single = new boardElemnt();
            try
            {
			// Strips 1 to 3, rows 1 to 3 and columns 1 to 9 give 81 cell entries. If a resource id
			// is missing, the catch ends the build there, and later cells stay out of the
			// dictionary.
			for(int strip = 1; strip < 4; strip++)
			{
				for (int row = 1; row < 4; row++)
				{
					for(int col = 1; col < 10; col++)
					{
                            // Looks up the generated Resource.Id fields by name, so a text id
                            // "tt1r2c3" pairs with an image id "xt1r2c3" for the same cell.
                            int itemsText = (int)typeof(Resource.Id).GetField("tt" + strip + "r" + row + "c" + col).GetValue(null);
                            int itemsImage = (int)typeof(Resource.Id).GetField("xt" + strip + "r" + row + "c" + col).GetValue(null);
                            single = new boardElemnt();                            
                            single.text = FindViewById<Android.Widget.TextView>(itemsText);
                            single.image = FindViewById<Android.Widget.ImageView>(itemsImage);
                            tickets.Add("t" + strip + "r" + row + "c" + col, single);
					}
				}
			}
            }
            catch (System.Exception)
            {
            }
			#endregion
			
			#region Get controls
			_marker = FindViewById<Button>(Resource.Id.markerButton);
            _markerPhoto = FindViewById<ImageView>(Resource.Id.markerPhoto);            
            Android.Widget.Button _mreturn = FindViewById<Button>(Resource.Id.IdReturn);
            _displayNum = AnimationUtils.LoadAnimation(this, Resource.Animation.fadeinandout);
            _newGameTicket = AnimationUtils.LoadAnimation(this, Resource.Animation.fadeout);
			_ticketTopNumber = FindViewById<TextView>(Resource.Id.daubelook);
            _ticketTopNumberS1 = FindViewById<TextView>(Resource.Id.daubelook_states1);
            _ticketTopNumberS2 = FindViewById<TextView>(Resource.Id.daubelook_states2);
            _ticketTopNumberS3 = FindViewById<TextView>(Resource.Id.daubelook_states3);
            _ticketTopNumberS4 = FindViewById<TextView>(Resource.Id.daubelook_states4);
            _last1 = FindViewById<TextView>(Resource.Id.last1);
            _last2 = FindViewById<TextView>(Resource.Id.last2);
            _last3 = FindViewById<TextView>(Resource.Id.last3);
            _last4 = FindViewById<TextView>(Resource.Id.last4);
            _winText1 = FindViewById<TextView>(Resource.Id.t1win);
            _winText2 = FindViewById<TextView>(Resource.Id.t2win);
            _winText3 = FindViewById<TextView>(Resource.Id.t3win);
            _playerName = Intent.GetStringExtra("playerName");

            // Four copies of the number each cast a white shadow toward a different diagonal and
            // are stacked under the gradient text to outline it.
            _ticketTopNumberS1.SetShadowLayer(5.0f, -5.0f, -5.0f, Color.White);
			_ticketTopNumberS2.SetShadowLayer(5.0f, -5.0f, 5.0f, Color.White);
			_ticketTopNumberS3.SetShadowLayer(5.0f, 5.0f, -5.0f, Color.White);
			_ticketTopNumberS4.SetShadowLayer(5.0f, 5.0f, 5.0f, Color.White);
			_ticketTopNumber.Paint.SetShader(displayTextShader);
			// The call animation shows all five layers at the fadeTextNumber size. When it ends,
			// they are hidden and their text is cleared, ready for the next call.
			_displayNum.AnimationStart += (sender, e) =>
			{
                _ticketTopNumber.Visibility = ViewStates.Visible;
                _ticketTopNumberS1.Visibility = ViewStates.Visible;
                _ticketTopNumberS2.Visibility = ViewStates.Visible;
                _ticketTopNumberS3.Visibility = ViewStates.Visible;
                _ticketTopNumberS4.Visibility = ViewStates.Visible;
                _ticketTopNumber.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.fadeTextNumber));
                _ticketTopNumberS1.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.fadeTextNumber));
                _ticketTopNumberS2.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.fadeTextNumber));
                _ticketTopNumberS3.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.fadeTextNumber));
                _ticketTopNumberS4.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.fadeTextNumber));
			};
			_displayNum.AnimationEnd += (sender, e) =>
			{
				_ticketTopNumber.Visibility = ViewStates.Invisible;
                _ticketTopNumberS1.Visibility = ViewStates.Invisible;
                _ticketTopNumberS2.Visibility = ViewStates.Invisible;
                _ticketTopNumberS3.Visibility = ViewStates.Invisible;
                _ticketTopNumberS4.Visibility = ViewStates.Invisible;
                _ticketTopNumber.Text = string.Empty;
                _ticketTopNumberS1.Text = string.Empty;
                _ticketTopNumberS2.Text = string.Empty;
                _ticketTopNumberS3.Text = string.Empty;
                _ticketTopNumberS4.Text = string.Empty;
			};
			// Same show, hide and clear cycle as above, but at the ticketTextNumber size used for
			// the NEW GAME banner.
			_newGameTicket.AnimationStart += (sender, e) =>
			{
                _ticketTopNumber.Visibility = ViewStates.Visible;
                _ticketTopNumberS1.Visibility = ViewStates.Visible;
                _ticketTopNumberS2.Visibility = ViewStates.Visible;
                _ticketTopNumberS3.Visibility = ViewStates.Visible;
                _ticketTopNumberS4.Visibility = ViewStates.Visible;
                _ticketTopNumber.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ticketTextNumber));
                _ticketTopNumberS1.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ticketTextNumber));
                _ticketTopNumberS2.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ticketTextNumber));
                _ticketTopNumberS3.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ticketTextNumber));
                _ticketTopNumberS4.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.ticketTextNumber));
			};
			_newGameTicket.AnimationEnd += (sender, e) =>
			{
				_ticketTopNumber.Visibility = ViewStates.Invisible;
                _ticketTopNumberS1.Visibility = ViewStates.Invisible;
                _ticketTopNumberS2.Visibility = ViewStates.Invisible;
                _ticketTopNumberS3.Visibility = ViewStates.Invisible;
                _ticketTopNumberS4.Visibility = ViewStates.Invisible;
                _ticketTopNumber.Text = string.Empty;
                _ticketTopNumberS1.Text = string.Empty;
                _ticketTopNumberS2.Text = string.Empty;
                _ticketTopNumberS3.Text = string.Empty;
                _ticketTopNumberS4.Text = string.Empty;
			};
			#endregion
			
			// A background thread, so it does not keep the process alive on its own.
			receiveThread = new System.Threading.Thread(ReceiveLoop);
			receiveThread.IsBackground = true;
			receiveThread.Start();
			
			// Fires SendToBoardLoop on a thread-pool thread every 190 ms, resending the same
			// stringTosend until it changes.
			tTimer = new System.Timers.Timer();
			tTimer.Elapsed += new ElapsedEventHandler(SendToBoardLoop);
			tTimer.Interval = 190;
			tTimer.Enabled = true;

			#region Mark button events
			// Cycles 1, 2, 3, 4, 1: from 4 the increment gives 5, which wraps back to 1. The new
			// daub image is shown at once.
			_marker.Click += (b, e) =>
			{
				markTool++;
				if (markTool == 5)
				{
					markTool = 1;
				}

				int resourceId = Resources.GetIdentifier("mark" + markTool, "drawable", PackageName);
				_markerPhoto.SetImageResource(resourceId);
			};
			#endregion

			#region Return button events
			// The marker is disabled while a game is running (after Generate or the first called
			// number), so leaving then asks for confirmation. Otherwise the screen closes
			// directly.
			_mreturn.Click += (b, e) =>
			{
				if(!_marker.Enabled)
				{
					AlertDialog.Builder quitBuilder = new AlertDialog.Builder(this);
					quitBuilder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
					quitBuilder.SetTitle(Resource.String.quitTitle);
					quitBuilder.SetMessage(Resource.String.quitMessage);
					quitBuilder.SetPositiveButton(Resource.String.dialogPositive, (s, ad) =>
					{
						// Stops receiving and sending before Finish. OnDestroy then closes both
						// sockets.
						receiveThread.Abort();
						if (tTimer != null)
						{
							if (tTimer.Enabled)
							{
								tTimer.Stop();
							}
							tTimer.Dispose();
						}
						Finish ();
						
					});
					quitBuilder.SetNegativeButton(Resource.String.dialogNegative, (s, ad) =>
					{
						//cancel
					}).Create();
					quitBuilder.Show();
				}
				else
				{
					receiveThread.Abort();
					if (tTimer != null)
					{
						if (tTimer.Enabled)
						{
							tTimer.Stop();
						}
						tTimer.Dispose();
					}
					Finish ();
                }
			};
			#endregion

			#region Admob banner
			// Attaches an ad listener with an empty loaded handler before AdWrapper builds the
			// banner request.
			_bannerad = FindViewById<AdView>(Resource.Id.adView);
			adlistener bannerListener = new adlistener();
			bannerListener.AdLoaded += () => { };
			_bannerad.AdListener = bannerListener;
			AdWrapper.CustomBuild(_bannerad);			
			#endregion
		}
		#endregion
		
		#region On back pressed event
		public override void OnBackPressed()
		{
			// Stops the receive thread and the sender, then closes the screen.
			receiveThread.Abort();
			if (tTimer != null)
			{
				if (tTimer.Enabled)
				{
					tTimer.Stop();
				}
				tTimer.Dispose();
			}
			base.OnBackPressed();
        }

		/// <summary>
		/// Closes the UDP receiver and sender. Closing the receiver can make a blocked Receive
		/// throw, which ends ReceiveLoop.
		/// </summary>
		protected override void OnDestroy()
		{
			udpClient.Close();
			socketSendT.Close();
			base.OnDestroy();
		}
		#endregion
		
		#region Receive data thread
		/// <summary>
		/// Reads one datagram at a time, skips any whose packet number matches the last one, and
		/// dispatches on the command field. Malformed packets are dropped, a SocketException ends
		/// the loop, and any other exception ends the thread silently.
		/// </summary>
		private void ReceiveLoop()
		{
			try
			{
				byte[] receivedBytes = new byte[1024];
				while (true)
				{
					// Pauses 31 ms between reads. Receive itself blocks until a datagram arrives.
					Thread.Sleep(31);
					try
					{
                        // Receive fills endPointClient with the sender and returns an array sized
                        // to the datagram.
                        receivedBytes = this.udpClient.Receive(ref this.endPointClient);
                        if (receivedBytes.Length > 0)
						{
							string receivedData = Encoding.ASCII.GetString(receivedBytes);
							// Packet format is "packetNumber|command|payload".
							string[] reData = receivedData.Split(new char[] { '|' });
							string commandString = reData[1];
							
							// Only a change of number counts, not an increase. For example,
							// "7|Number|5,12" is handled, a second "7|..." is skipped, and "8|..."
							// is handled again.
							if (int.Parse(reData[0]) != packetNumber)
							{
								packetNumber = int.Parse(reData[0]);
								
                                switch (commandString)
                                {									
                                    #region Tickets Generated
                                    // Deals fresh tickets and disables the marker picker for the
                                    // game.
                                    case "Generate":
                                        clearTickets();
                                        generateTickets();
                                        RunOnUiThread(() => { _marker.Enabled = false; });
                                        break;
                                    #endregion	
                                    
                                    #region Earlier data cleared
                                    // Empties the grid and labels and lets the player pick a
                                    // marker again.
                                    case "Clear":
                                        clearTickets();
                                        RunOnUiThread(() => { _marker.Enabled = true; });
                                        break;
                                    #endregion

                                    #region Numbers Received
                                    // The payload is a comma list, and its last entry is the
                                    // newest call. All entries are rechecked each time. Numbers
                                    // already matched were removed from the ticket lists, so they
                                    // are not daubed again.
                                    case "Number":
                                        string[] data = reData[2].Split(new char[] { ',' });
                                        if (data != null)
                                        {
                                            // A payload with a single number is taken as the start
                                            // of calling, so the marker picker is locked and
                                            // hidden.
                                            if (data.Length == 1)
                                            {
                                                lockUnlockMarker(true);
                                            }
                                            RunOnUiThread(() => { this._ticketTopNumber.Text = data[data.Length - 1]; });
                                            RunOnUiThread(() => { this._ticketTopNumberS1.Text = data[data.Length - 1]; });
                                            RunOnUiThread(() => { this._ticketTopNumberS2.Text = data[data.Length - 1]; });
                                            RunOnUiThread(() => { this._ticketTopNumberS3.Text = data[data.Length - 1]; });
                                            RunOnUiThread(() => { this._ticketTopNumberS4.Text = data[data.Length - 1]; });
                                            RunOnUiThread(() => { this._ticketTopNumberS1.StartAnimation(_displayNum); });
                                            RunOnUiThread(() => { this._ticketTopNumberS2.StartAnimation(_displayNum); });
                                            RunOnUiThread(() => { this._ticketTopNumberS3.StartAnimation(_displayNum); });
                                            RunOnUiThread(() => { this._ticketTopNumberS4.StartAnimation(_displayNum); });
                                            RunOnUiThread(() => { this._ticketTopNumber.StartAnimation(_displayNum); });
                                            // Matching must come first: checkWinnings counts the
                                            // rows that checkReceivedNumbers has just emptied.
                                            checkReceivedNumbers(data);
                                            checkWinnings();
                                            setHistory(data[data.Length - 1]);
                                        }
                                        break;
                                    #endregion
                                    
                                    #region Cleanup last pressed numbers
                                    // Resets history and the display banner, unlocks the marker,
                                    // and deals new tickets.
                                    case "NewGame":
                                        sendPacketNumber++;
                                        // The timer may broadcast "0;-1" during the reset, before
                                        // stringTosend is emptied below.
                                        stringTosend = "0;-1";

                                        RunOnUiThread(() => { this._last4.Text = string.Empty; });
                                        RunOnUiThread(() => { this._last3.Text = string.Empty; });
                                        RunOnUiThread(() => { this._last2.Text = string.Empty; });
                                        RunOnUiThread(() => { this._last1.Text = string.Empty; });
                                        RunOnUiThread(() => { this._ticketTopNumber.Text = "NEW\nGAME"; });
                                        RunOnUiThread(() => { this._ticketTopNumberS1.Text = "NEW\nGAME"; });
                                        RunOnUiThread(() => { this._ticketTopNumberS2.Text = "NEW\nGAME"; });
                                        RunOnUiThread(() => { this._ticketTopNumberS3.Text = "NEW\nGAME"; });
                                        RunOnUiThread(() => { this._ticketTopNumberS4.Text = "NEW\nGAME"; });
                                        RunOnUiThread(() => { this._ticketTopNumber.StartAnimation(_newGameTicket); });
                                        RunOnUiThread(() => { this._ticketTopNumberS1.StartAnimation(_newGameTicket); });
                                        RunOnUiThread(() => { this._ticketTopNumberS2.StartAnimation(_newGameTicket); });
                                        RunOnUiThread(() => { this._ticketTopNumberS3.StartAnimation(_newGameTicket); });
                                        RunOnUiThread(() => { this._ticketTopNumberS4.StartAnimation(_newGameTicket); });
                                        
                                        lockUnlockMarker(false);                                        
	                                    clearTickets();
	                                    stringTosend = string.Empty;
	                                    generateTickets();
                                        break;
                                    #endregion
                                    
                                    #region Send winning string
                                    case "Winner":
                                        // Acts only when the payload echoes exactly the claim this
                                        // device is broadcasting, such as "4;name;0,1,1;2".
                                        if (stringTosend == reData[2])
                                        {
                                            // Fields are packet number, player name, pattern and
                                            // ticket key. The ticket key picks which ticket's
                                            // label shows the confirmed win.
                                            string[] myWinningData = reData[2].Split(new char[] { ';' });
                                            // "0,0,1" means one row, "0,1,1" two rows and "1,1,1"
                                            // the full ticket, matching the patterns built in
                                            // checkWinnings.
                                            if (myWinningData[2] == "0,0,1")
                                            {
                                                RunOnUiThread(() => { this.ticketWins[int.Parse(myWinningData[3])].placeToShow.Text = Resources.GetString(Resource.String.rsRowWin); });
                                            }
                                            else if (myWinningData[2] == "0,1,1")
                                            {
                                                RunOnUiThread(() => { this.ticketWins[int.Parse(myWinningData[3])].placeToShow.Text = Resources.GetString(Resource.String.rsDBLWin); });
                                            }
                                            else if (myWinningData[2] == "1,1,1")
                                            {
                                                RunOnUiThread(() => { this.ticketWins[int.Parse(myWinningData[3])].placeToShow.Text = Resources.GetString(Resource.String.tiGenWin); });
                                            }
                                        }
                                        break;
                                    #endregion
                                        
                                    default:
                                        break;
                                }								
							}
						}
					}
					catch (SocketException)
					{
						// Leaves the loop, which ends the thread.
						break;
					}
					catch (IndexOutOfRangeException)
					{
						// A packet without all its fields is dropped.
					}
					catch (FormatException)
					{
						// So is one whose packet number is not a number.
					}
				}
			}
			catch
			{
				//ignore
			}
		}
		#endregion
		
		#region Send Data Thread
		/// <summary>
		/// Runs on each timer tick and sends stringTosend as ASCII to port 5637. A send failure is
		/// ignored and tried again on the next tick.
		/// </summary>
		private void SendToBoardLoop(Object source, ElapsedEventArgs e)
		{
			// currentSendPacketnumber only ever moves up to sendPacketNumber.
			if(sendPacketNumber > currentSendPacketnumber)
			{
				currentSendPacketnumber = sendPacketNumber;
			}
			
			// When stringTosend is empty, a zero-length datagram is sent.
			byte[] dataToSend = Encoding.ASCII.GetBytes(stringTosend);
			try
			{
				socketSendT.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
				socketSendT.SendTo(dataToSend, endPointServerT);
			}
			catch
			{
				//ignore
			}
		}
		#endregion
		
		#region Ticket generator
		/// <summary>
		/// Creates three new SingleTickets, writes each number into its cell's TextView in white,
		/// and rebuilds ticketWins with fresh flags and labels.
		/// </summary>
		private void generateTickets()
		{	
			ticketSheet = new Dictionary<int, SingleTicket>();

			for(int i = 1; i < 4; i++)
			{
				ticketSheet.Add(i, new SingleTicket());
			}			
			foreach(KeyValuePair<int, SingleTicket> tt in ticketSheet)
			{
				// Sorts each row's numbers and column positions in ascending order. After sorting,
				// the k-th number is written into the column given by the k-th position.
				tt.Value.numbers[1].Sort();
				tt.Value.numbers[2].Sort();
				tt.Value.numbers[3].Sort();
				tt.Value.positions[1].Sort();
				tt.Value.positions[2].Sort();
				tt.Value.positions[3].Sort();
			}
			int ticketnumber = 1;
			{
				string idname = string.Empty;
				foreach(KeyValuePair<int, SingleTicket> tt in ticketSheet)
				{
					for(int j = 1; j < tt.Value.positions.Count()+1; j++)
					{
						for(int k = 0; k < tt.Value.positions[j].Count(); k++)
						{
							// Builds the same "t{ticket}r{row}c{col}" key used for the cell
							// dictionary. A key that is not present makes the indexer throw.
							idname = "t" + ticketnumber + "r" + j + "c" + tt.Value.positions[j][k];
							int itemtodisplay = tt.Value.numbers[j][k];							
                            boardElemnt itemtomodify = tickets[idname];
                            // itemtomodify and itemtodisplay are declared inside the loop, so each
                            // posted action keeps its own cell and value.
                            RunOnUiThread(() => { itemtomodify.text.SetText(itemtodisplay.ToString(), TextView.BufferType.Normal); });
                            RunOnUiThread(() => { itemtomodify.text.SetTextColor(Android.Graphics.Color.White); });
						}
					}
					ticketnumber++;
				}
				
                // sendString starts at "0,0,0", so the first emptied row counts as a change in
                // checkWinnings.
                ticketWins = new Dictionary<int, TicketWinnings>();
                for (int i = 1; i < 4; i++)
				{
					// The win label ids "t1win" to "t3win" are resolved by reflection, the same
					// way as the grid ids.
					int fieldnum = (int)typeof(Resource.Id).GetField("t" + i + "win").GetValue(null);
					ticketWins.Add(i, new TicketWinnings { rowWin = false, twoRowsWin = false, ticketWin = false, sendString = "0,0,0", placeToShow = FindViewById<Android.Widget.TextView>(fieldnum)});
				}
			}
			return;
		}
		#endregion
		
		#region ticket clearer
		/// <summary>
		/// Empties the ticket data, clears every cell's number and daub image (resource 0), and
		/// blanks the current win labels. It does not reset ticketWins flags; generateTickets
		/// replaces them.
		/// </summary>
		private void clearTickets()
		{
			if(ticketSheet != null && ticketSheet.Count > 0)
			{
				ticketSheet.Clear();
			}
			foreach(KeyValuePair<string, boardElemnt> ticket in tickets)
			{				
                // The foreach variable is fresh on each pass, so each posted lambda clears its own
                // cell.
                RunOnUiThread(() => { ticket.Value.text.SetText(string.Empty, TextView.BufferType.Normal); });
                RunOnUiThread(() => { ticket.Value.image.SetImageResource(0); });
			}
			
			foreach(KeyValuePair<int, TicketWinnings> wintext in ticketWins)
			{
                RunOnUiThread(() => { wintext.Value.placeToShow.Text = string.Empty; });
			}
		}
		#endregion
		
		#region check received numbers
		/// <summary>
		/// Daubs every cell whose number was called, using the current marker drawable, and removes
		/// that number and its column from the row lists. A row whose lists empty counts as
		/// complete.
		/// </summary>
		private void checkReceivedNumbers(string[] datapack)
		{			
			int calledNumber = 0;
			foreach(string called in datapack)
			{
				// A non-numeric entry throws FormatException, which ReceiveLoop catches to drop
				// the packet.
				calledNumber = int.Parse(called);
				string idname = string.Empty;
				foreach(KeyValuePair<int, SingleTicket> tt in ticketSheet)
				{
					for(int j = 1; j < tt.Value.positions.Count()+1; j++)
					{
						for(int k = 0; k < tt.Value.positions[j].Count(); k++)
						{
							idname = "t" + tt.Key + "r" + j + "c" + tt.Value.positions[j][k];
							int cellNumber = tt.Value.numbers[j][k];
							boardElemnt itemtomodify = tickets[idname];
							if(cellNumber == calledNumber)
							{								
                                int resourceId = Resources.GetIdentifier("mark" + markTool, "drawable", PackageName);
                                RunOnUiThread(() => { itemtomodify.image.SetImageResource(resourceId); });
								// Looks up the number's index again and removes the same index
								// from both lists, so numbers and positions stay aligned.
								int remitem = tt.Value.numbers[j].IndexOf(cellNumber);
								tt.Value.numbers[j].RemoveAt(remitem);
								tt.Value.positions[j].RemoveAt(remitem);
                            }
                        }
					}
				}
			}
		}
		#endregion
		
		#region check winnings
		/// <summary>
		/// Per-ticket win state: three progress flags, the last pattern reported, and the label
		/// that shows it.
		/// </summary>
		public class TicketWinnings
		{
			public bool rowWin;
			public bool twoRowsWin;
			public bool ticketWin;
			public string sendString;
			public TextView placeToShow;
		}
		/// <summary>
		/// Scores each ticket by its empty rows and updates its label. It then picks one claim to
		/// broadcast: a ticket whose pattern changed and has more empty rows than any earlier pick
		/// in this pass.
		/// </summary>
		private void checkWinnings()
		{
			int highestRowWin = 0;
			string stringToTransmit = string.Empty;
			bool highestPositiveRowSoFar = false;
			string currentString = string.Empty;
			
			foreach(KeyValuePair<int, SingleTicket> ticket in ticketSheet)
			{
				// Counts rows 1 to 3 that have no numbers left. For example, two emptied rows give
				// 2, which maps to pattern "0,1,1".
				int howManyEmptyRows = 0;
				string packetString = "0,0,0";
				for(int i = 1; i < 4; i++)
				{
					if(ticket.Value.numbers[i].Count == 0)
					{
						howManyEmptyRows++;
					}
				}
				if(howManyEmptyRows == 1)
				{
					ticketWins[ticket.Key].rowWin = true;					
					packetString = "0,0,1";
					currentString = ticketWins[ticket.Key].placeToShow.Text;
					// A label whose text contains "!" is left as it is, so this pass does not
					// overwrite it.
					if(!currentString.Contains("!")){
	                    RunOnUiThread(() => { ticketWins[ticket.Key].placeToShow.Text = Resources.GetString(Resource.String.rowFull); });
					}
				}
				else if(howManyEmptyRows == 2)
				{
					ticketWins[ticket.Key].rowWin = true;
					ticketWins[ticket.Key].twoRowsWin = true;
					packetString = "0,1,1";	
					currentString = ticketWins[ticket.Key].placeToShow.Text;
					if(!currentString.Contains("!")){
                        RunOnUiThread(() => { ticketWins[ticket.Key].placeToShow.Text = Resources.GetString(Resource.String.twoRowsFull); });
					}
				}
				else if(howManyEmptyRows == 3)
				{
					ticketWins[ticket.Key].rowWin = true;
					ticketWins[ticket.Key].twoRowsWin = true;
					ticketWins[ticket.Key].ticketWin = true;
					packetString = "1,1,1";
					currentString = ticketWins[ticket.Key].placeToShow.Text;
					if(!currentString.Contains("!")){
                        RunOnUiThread(() => { ticketWins[ticket.Key].placeToShow.Text = Resources.GetString(Resource.String.ticketFull); });
					}
				}
				// For example, ticket 1 goes from none to one row and ticket 2 from one to two
				// rows. Ticket 1 is picked first (highestRowWin becomes 1), then ticket 2 replaces
				// it because 2 > 1. Ticket 1's sendString is already "0,0,1", so that row is not
				// claimed again later.
				if(ticketWins[ticket.Key].sendString != packetString && howManyEmptyRows > highestRowWin)
				{
					highestPositiveRowSoFar = true;
					ticketWins[ticket.Key].sendString = packetString;
					highestRowWin = howManyEmptyRows;					
					// The claim carries the packet number from before the increment below. With
					// sendPacketNumber 4, this gives "4;name;0,1,1;2", and the counter becomes 5.
					stringToTransmit = sendPacketNumber + ";" + _playerName +";"+ packetString + ";" + ticket.Key;
				}
            }
			// stringTosend changes only when some ticket reached a new pattern. Otherwise the
			// timer keeps resending the previous claim.
			if(highestPositiveRowSoFar)
			{
				sendPacketNumber++;
				stringTosend = stringToTransmit;
			}
		}
		#endregion
		
		#region Set last number history
		/// <summary>
		/// Shifts the four history labels down by one and puts the newest call first.
		/// </summary>
		private void setHistory(string lastnum)
		{
            // Actions posted to the UI thread run in order, so _last4 takes _last3's old text
            // before _last3 is overwritten, and so on down to _last1.
            RunOnUiThread(() => { this._last4.Text = _last3.Text; });
            RunOnUiThread(() => { this._last3.Text = _last2.Text; });
            RunOnUiThread(() => { this._last2.Text = _last1.Text; });
            RunOnUiThread(() => { this._last1.Text = lastnum; });
        }
		#endregion
		
		#region Lock and unlock markers
		/// <summary>
		/// true disables the marker button and hides its image. false enables and shows them again.
		/// </summary>
		private void lockUnlockMarker(bool isLocked)
		{
			if(isLocked)
			{
                RunOnUiThread(() => { this._marker.Enabled = false; });
                RunOnUiThread(() => { this._markerPhoto.Visibility = ViewStates.Invisible; });
            }
            else
            {
                RunOnUiThread(() => { this._marker.Enabled = true; });
                RunOnUiThread(() => { this._markerPhoto.Visibility = ViewStates.Visible; });
            }
        }
		#endregion
	}
}
