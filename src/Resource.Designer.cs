#pragma warning disable 1591

namespace ninetyBallBingo {
	
	
	/// <summary>
	///  Automatically generated class containing application resource references. Do not modify.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public static void UpdateIdValues() {
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int displaynum = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int fade = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int fall = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int fallv2xml = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int newgameticket = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int rotateout = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int showhide = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int shownewnumber = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int fadeinandout = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int fadeout = 2130968585;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adSizes = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int adUnitId = 2130771970;
			
			// aapt resource value: 0x7f010004
			public const int cameraBearing = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraTargetLat = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int cameraTargetLng = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int cameraTilt = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int cameraZoom = 2130771976;
			
			// aapt resource value: 0x7f010003
			public const int mapType = 2130771971;
			
			// aapt resource value: 0x7f010009
			public const int uiCompass = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiRotateGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiScrollGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int uiTiltGestures = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int uiZoomControls = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int uiZoomGestures = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int useViewLifecycle = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int zOrderOnTop = 2130771984;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f05000a
			public const int blue1 = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int blue2 = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int blue3 = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int blue4 = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int blue5 = 2131034126;
			
			// aapt resource value: 0x7f050012
			public const int brown = 2131034130;
			
			// aapt resource value: 0x7f050009
			public const int common_action_bar_splitter = 2131034121;
			
			// aapt resource value: 0x7f050000
			public const int common_signin_btn_dark_text_default = 2131034112;
			
			// aapt resource value: 0x7f050002
			public const int common_signin_btn_dark_text_disabled = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int common_signin_btn_dark_text_focused = 2131034115;
			
			// aapt resource value: 0x7f050001
			public const int common_signin_btn_dark_text_pressed = 2131034113;
			
			// aapt resource value: 0x7f050008
			public const int common_signin_btn_default_background = 2131034120;
			
			// aapt resource value: 0x7f050004
			public const int common_signin_btn_light_text_default = 2131034116;
			
			// aapt resource value: 0x7f050006
			public const int common_signin_btn_light_text_disabled = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int common_signin_btn_light_text_focused = 2131034119;
			
			// aapt resource value: 0x7f050005
			public const int common_signin_btn_light_text_pressed = 2131034117;
			
			// aapt resource value: 0x7f05001b
			public const int common_signin_btn_text_dark = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public const int common_signin_btn_text_light = 2131034140;
			
			// aapt resource value: 0x7f050016
			public const int darkBlue = 2131034134;
			
			// aapt resource value: 0x7f050018
			public const int grayHist1 = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int grayHist2 = 2131034137;
			
			// aapt resource value: 0x7f05001a
			public const int grayHist3 = 2131034138;
			
			// aapt resource value: 0x7f05000f
			public const int grey1 = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int grey2 = 2131034128;

			// aapt resource value: 0x7f050015
			public const int lightBlue = 2131034133;
			
			// aapt resource value: 0x7f050011
			public const int red = 2131034129;
			
			// aapt resource value: 0x7f050013
			public const int red1 = 2131034131;
			
			// aapt resource value: 0x7f050017
			public const int shadowBlue = 2131034135;
			
			// aapt resource value: 0x7f050014
			public const int white = 2131034132;
			
			// aapt resource value: 0x7f05001d
			public const int base_color_for_box_blank_before_won = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int base_color_for_text = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int dark_color_for_text = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int displayTextBlue = 2131034144;
			
			// aapt resource value: 0x7f050021
			public const int displayTextBlue2 = 2131034145;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f060002
			public const int ball_radius = 2131230722;
			
			// aapt resource value: 0x7f060005
			public const int board_textonball_red = 2131230725;
			
			// aapt resource value: 0x7f060006
			public const int board_textonball_red_fb = 2131230726;
			
			// aapt resource value: 0x7f060009
			public const int display_historynum = 2131230729;
			
			// aapt resource value: 0x7f06000a
			public const int displyTextTop = 2131230730;
			
			// aapt resource value: 0x7f06000c
			public const int displyTicketTopNewGame = 2131230732;
			
			// aapt resource value: 0x7f06000b
			public const int displyTicketTopNumber = 2131230731;
			
			// aapt resource value: 0x7f060007
			public const int font1_size = 2131230727;
			
			// aapt resource value: 0x7f06000e
			public const int fontHelp_size = 2131230734;
			
			// aapt resource value: 0x7f060003
			public const int font_size = 2131230723;
			
			// aapt resource value: 0x7f060008
			public const int font_size_bigball = 2131230728;
			
			// aapt resource value: 0x7f060004
			public const int font_size_fb = 2131230724;
			
			// aapt resource value: 0x7f06000d
			public const int helpButton_size = 2131230733;
			
			// aapt resource value: 0x7f06000f
			public const int selection_buttons = 2131230735;
			
			// aapt resource value: 0x7f060000
			public const int textview_height = 2131230720;
			
			// aapt resource value: 0x7f060001
			public const int textview_width = 2131230721;
			
			// aapt resource value: 0x7f060010
			public const int ticket_win = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int ball_number_place_holder_font = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int ball_number_place_holder_font_txt = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int fadeTextNumber = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int ticketTextNumber = 2131230740;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int b1 = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int b2 = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int b3 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int background = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ball = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ballSmall = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int blue_button = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_signin_btn_icon_dark = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_signin_btn_icon_disabled_dark = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_disabled_focus_light = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_disabled_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_icon_focus_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_icon_focus_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_icon_light = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_icon_normal_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_icon_normal_light = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_icon_pressed_dark = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_icon_pressed_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_text_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_text_disabled_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_disabled_focus_dark = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_disabled_focus_light = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_disabled_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_text_focus_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_text_focus_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_signin_btn_text_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_signin_btn_text_normal_dark = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_signin_btn_text_normal_light = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_signin_btn_text_pressed_dark = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_signin_btn_text_pressed_light = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int display = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int help = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int help_button = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int helpON = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int helpsign = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int ic_plusone_medium_off_client = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int ic_plusone_small_off_client = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int ic_plusone_standard_off_client = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int ic_plusone_tall_off_client = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int Icon = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int mark1 = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int mark2 = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int mark3 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int mark4 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int podstavek = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int podstavekSmall = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int printIcon = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int printSign = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int rateIcon = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int rectangle = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int selectionPhoto = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int squareD = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int squareEmpty = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int squareL = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int squareM = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int squareR = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int squareRoundLD = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int squareRoundLU = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int squareRoundRD = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int squareRoundRU = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int squareU = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int ticket1title = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int ticket2title = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int ticket3title = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int ticketarrow = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int ticketLastL = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int ticketLastR = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int title = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int winnersLogo = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int close_place_holder = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int new_game_board = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int number_display_anim = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int open_place_holder = 2130837577;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0900d0
			public const int BoardTopNumber = 2131296464;
			
			// aapt resource value: 0x7f0900cc
			public const int BoardTopNumberS1 = 2131296460;
			
			// aapt resource value: 0x7f0900cd
			public const int BoardTopNumberS2 = 2131296461;
			
			// aapt resource value: 0x7f0900ce
			public const int BoardTopNumberS3 = 2131296462;
			
			// aapt resource value: 0x7f0900cf
			public const int BoardTopNumberS4 = 2131296463;
			
			// aapt resource value: 0x7f0901ed
			public const int TicketTopNumberS1 = 2131296749;
			
			// aapt resource value: 0x7f0901ee
			public const int TicketTopNumberS2 = 2131296750;
			
			// aapt resource value: 0x7f0901ef
			public const int TicketTopNumberS3 = 2131296751;
			
			// aapt resource value: 0x7f0901f0
			public const int TicketTopNumberS4 = 2131296752;
			
			// aapt resource value: 0x7f0900d1
			public const int adBoardControl = 2131296465;
			
			// aapt resource value: 0x7f0900db
			public const int adPrint = 2131296475;
			
			// aapt resource value: 0x7f0900e4
			public const int adSelection = 2131296484;
			
			// aapt resource value: 0x7f0901f2
			public const int adTicketControl = 2131296754;
			
			// aapt resource value: 0x7f0901f9
			public const int adWinners = 2131296761;
			
			// aapt resource value: 0x7f0901e2
			public const int arr1 = 2131296738;
			
			// aapt resource value: 0x7f0901e5
			public const int arr2 = 2131296741;
			
			// aapt resource value: 0x7f0901e8
			public const int arr3 = 2131296744;
			
			// aapt resource value: 0x7f0900d3
			public const int blueLine = 2131296467;
			
			// aapt resource value: 0x7f0900de
			public const int btnGeneratorDevice = 2131296478;
			
			// aapt resource value: 0x7f0901ec
			public const int btnMark = 2131296748;
			
			// aapt resource value: 0x7f0900dc
			public const int btnPrint = 2131296476;
			
			// aapt resource value: 0x7f0900dd
			public const int btnTicketDevice = 2131296477;
			
			// aapt resource value: 0x7f0900bc
			public const int display = 2131296444;
			
			// aapt resource value: 0x7f0900bb
			public const int down2 = 2131296443;
			
			// aapt resource value: 0x7f0900c6
			public const int drawbutton = 2131296454;
			
			// aapt resource value: 0x7f0900c5
			public const int drawdisplay = 2131296453;
			
			// aapt resource value: 0x7f0900c1
			public const int drawdisplayStroke1 = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int drawdisplayStroke2 = 2131296450;
			
			// aapt resource value: 0x7f0900c3
			public const int drawdisplayStroke3 = 2131296451;
			
			// aapt resource value: 0x7f0900c4
			public const int drawdisplayStroke4 = 2131296452;
			
			// aapt resource value: 0x7f0900c7
			public const int exit = 2131296455;
			
			// aapt resource value: 0x7f0900d5
			public const int exitHelp = 2131296469;
			
			// aapt resource value: 0x7f0900da
			public const int exitPrint = 2131296474;
			
			// aapt resource value: 0x7f0900d9
			public const int generatePrintout = 2131296473;
			
			// aapt resource value: 0x7f0900e5
			public const int header_ticket1 = 2131296485;
			
			// aapt resource value: 0x7f0900e0
			public const int helpButton = 2131296480;
			
			// aapt resource value: 0x7f0900bd
			public const int hist1 = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int hist2 = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int hist3 = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int hist4 = 2131296448;

			// aapt resource value: 0x7f090000
			public const int hybrid = 2131296256;
			
			// aapt resource value: 0x7f0901f3
			public const int imageView1 = 2131296755;
			
			// aapt resource value: 0x7f0901e1
			public const int last1 = 2131296737;
			
			// aapt resource value: 0x7f0901e0
			public const int last1empty = 2131296736;
			
			// aapt resource value: 0x7f0901e4
			public const int last2 = 2131296740;
			
			// aapt resource value: 0x7f0901e3
			public const int last2empty = 2131296739;
			
			// aapt resource value: 0x7f0901e7
			public const int last3 = 2131296743;
			
			// aapt resource value: 0x7f0901e6
			public const int last3empty = 2131296742;
			
			// aapt resource value: 0x7f0901ea
			public const int last4 = 2131296746;
			
			// aapt resource value: 0x7f0901e9
			public const int last4empty = 2131296745;
			
			// aapt resource value: 0x7f0901df
			public const int lastL = 2131296735;
			
			// aapt resource value: 0x7f0901eb
			public const int lastR = 2131296747;
			
			// aapt resource value: 0x7f0900d2
			public const int lin1 = 2131296466;
			
			// aapt resource value: 0x7f0900df
			public const int lin11 = 2131296479;
			
			// aapt resource value: 0x7f0900e1
			public const int lin12 = 2131296481;
			
			// aapt resource value: 0x7f0901f5
			public const int lin2 = 2131296757;
			
			// aapt resource value: 0x7f0901f7
			public const int lin3 = 2131296759;
			
			// aapt resource value: 0x7f0901f4
			public const int listPrize1 = 2131296756;
			
			// aapt resource value: 0x7f0901f6
			public const int listPrize2 = 2131296758;
			
			// aapt resource value: 0x7f0901f8
			public const int listPrize3 = 2131296760;
			
			// aapt resource value: 0x7f0901fa
			public const int listview_background_shape = 2131296762;
			
			// aapt resource value: 0x7f090005
			public const int mainrel = 2131296261;
			
			// aapt resource value: 0x7f0900d7
			public const int markPhoto = 2131296471;
			
			// aapt resource value: 0x7f0900c8
			public const int newgame = 2131296456;
			
			// aapt resource value: 0x7f090001
			public const int none = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int normal = 2131296258;
			
			// aapt resource value: 0x7f0900d8
			public const int pager = 2131296472;
			
			// aapt resource value: 0x7f090006
			public const int parent_layout = 2131296262;
			
			// aapt resource value: 0x7f0900e3
			public const int playerName = 2131296483;
			
			// aapt resource value: 0x7f090007
			public const int pod1 = 2131296263;
			
			// aapt resource value: 0x7f090010
			public const int pod10 = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int pod11 = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int pod12 = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int pod13 = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int pod14 = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int pod15 = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int pod16 = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int pod17 = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int pod18 = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int pod19 = 2131296281;
			
			// aapt resource value: 0x7f090008
			public const int pod2 = 2131296264;
			
			// aapt resource value: 0x7f09001a
			public const int pod20 = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int pod21 = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int pod22 = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int pod23 = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int pod24 = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int pod25 = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int pod26 = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int pod27 = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int pod28 = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int pod29 = 2131296291;
			
			// aapt resource value: 0x7f090009
			public const int pod3 = 2131296265;
			
			// aapt resource value: 0x7f090024
			public const int pod30 = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int pod31 = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int pod32 = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int pod33 = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int pod34 = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int pod35 = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int pod36 = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int pod37 = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int pod38 = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int pod39 = 2131296301;
			
			// aapt resource value: 0x7f09000a
			public const int pod4 = 2131296266;
			
			// aapt resource value: 0x7f09002e
			public const int pod40 = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int pod41 = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int pod42 = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int pod43 = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int pod44 = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int pod45 = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int pod46 = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int pod47 = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int pod48 = 2131296310;
			
			// aapt resource value: 0x7f090037
			public const int pod49 = 2131296311;
			
			// aapt resource value: 0x7f09000b
			public const int pod5 = 2131296267;
			
			// aapt resource value: 0x7f090038
			public const int pod50 = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int pod51 = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int pod52 = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int pod53 = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int pod54 = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int pod55 = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int pod56 = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int pod57 = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int pod58 = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int pod59 = 2131296321;
			
			// aapt resource value: 0x7f09000c
			public const int pod6 = 2131296268;
			
			// aapt resource value: 0x7f090042
			public const int pod60 = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int pod61 = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int pod62 = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int pod63 = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int pod64 = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int pod65 = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int pod66 = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int pod67 = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int pod68 = 2131296330;
			
			// aapt resource value: 0x7f09004b
			public const int pod69 = 2131296331;
			
			// aapt resource value: 0x7f09000d
			public const int pod7 = 2131296269;
			
			// aapt resource value: 0x7f09004c
			public const int pod70 = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int pod71 = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int pod72 = 2131296334;
			
			// aapt resource value: 0x7f09004f
			public const int pod73 = 2131296335;
			
			// aapt resource value: 0x7f090050
			public const int pod74 = 2131296336;
			
			// aapt resource value: 0x7f090051
			public const int pod75 = 2131296337;
			
			// aapt resource value: 0x7f090052
			public const int pod76 = 2131296338;
			
			// aapt resource value: 0x7f090053
			public const int pod77 = 2131296339;
			
			// aapt resource value: 0x7f090054
			public const int pod78 = 2131296340;
			
			// aapt resource value: 0x7f090055
			public const int pod79 = 2131296341;
			
			// aapt resource value: 0x7f09000e
			public const int pod8 = 2131296270;
			
			// aapt resource value: 0x7f090056
			public const int pod80 = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int pod81 = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int pod82 = 2131296344;
			
			// aapt resource value: 0x7f090059
			public const int pod83 = 2131296345;
			
			// aapt resource value: 0x7f09005a
			public const int pod84 = 2131296346;
			
			// aapt resource value: 0x7f09005b
			public const int pod85 = 2131296347;
			
			// aapt resource value: 0x7f09005c
			public const int pod86 = 2131296348;
			
			// aapt resource value: 0x7f09005d
			public const int pod87 = 2131296349;
			
			// aapt resource value: 0x7f09005e
			public const int pod88 = 2131296350;
			
			// aapt resource value: 0x7f09005f
			public const int pod89 = 2131296351;
			
			// aapt resource value: 0x7f09000f
			public const int pod9 = 2131296271;
			
			// aapt resource value: 0x7f090060
			public const int pod90 = 2131296352;
			
			// aapt resource value: 0x7f0900d6
			public const int rateApp = 2131296470;
			
			// aapt resource value: 0x7f090003
			public const int satellite = 2131296259;
			
			// aapt resource value: 0x7f090061
			public const int t1 = 2131296353;
			
			// aapt resource value: 0x7f09006a
			public const int t10 = 2131296362;
			
			// aapt resource value: 0x7f09006b
			public const int t11 = 2131296363;
			
			// aapt resource value: 0x7f09006c
			public const int t12 = 2131296364;
			
			// aapt resource value: 0x7f09006d
			public const int t13 = 2131296365;
			
			// aapt resource value: 0x7f09006e
			public const int t14 = 2131296366;
			
			// aapt resource value: 0x7f09006f
			public const int t15 = 2131296367;
			
			// aapt resource value: 0x7f090070
			public const int t16 = 2131296368;
			
			// aapt resource value: 0x7f090071
			public const int t17 = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int t18 = 2131296370;
			
			// aapt resource value: 0x7f090073
			public const int t19 = 2131296371;
			
			// aapt resource value: 0x7f0900e8
			public const int t1r1c1 = 2131296488;
			
			// aapt resource value: 0x7f0900eb
			public const int t1r1c2 = 2131296491;
			
			// aapt resource value: 0x7f0900ee
			public const int t1r1c3 = 2131296494;
			
			// aapt resource value: 0x7f0900f1
			public const int t1r1c4 = 2131296497;
			
			// aapt resource value: 0x7f0900f4
			public const int t1r1c5 = 2131296500;
			
			// aapt resource value: 0x7f0900f7
			public const int t1r1c6 = 2131296503;
			
			// aapt resource value: 0x7f0900fa
			public const int t1r1c7 = 2131296506;
			
			// aapt resource value: 0x7f0900fd
			public const int t1r1c8 = 2131296509;
			
			// aapt resource value: 0x7f090100
			public const int t1r1c9 = 2131296512;
			
			// aapt resource value: 0x7f090103
			public const int t1r2c1 = 2131296515;
			
			// aapt resource value: 0x7f090106
			public const int t1r2c2 = 2131296518;
			
			// aapt resource value: 0x7f090109
			public const int t1r2c3 = 2131296521;
			
			// aapt resource value: 0x7f09010c
			public const int t1r2c4 = 2131296524;
			
			// aapt resource value: 0x7f09010f
			public const int t1r2c5 = 2131296527;
			
			// aapt resource value: 0x7f090112
			public const int t1r2c6 = 2131296530;
			
			// aapt resource value: 0x7f090115
			public const int t1r2c7 = 2131296533;
			
			// aapt resource value: 0x7f090118
			public const int t1r2c8 = 2131296536;
			
			// aapt resource value: 0x7f09011b
			public const int t1r2c9 = 2131296539;
			
			// aapt resource value: 0x7f09011e
			public const int t1r3c1 = 2131296542;
			
			// aapt resource value: 0x7f090121
			public const int t1r3c2 = 2131296545;
			
			// aapt resource value: 0x7f090124
			public const int t1r3c3 = 2131296548;
			
			// aapt resource value: 0x7f090127
			public const int t1r3c4 = 2131296551;
			
			// aapt resource value: 0x7f09012a
			public const int t1r3c5 = 2131296554;
			
			// aapt resource value: 0x7f09012d
			public const int t1r3c6 = 2131296557;
			
			// aapt resource value: 0x7f090130
			public const int t1r3c7 = 2131296560;
			
			// aapt resource value: 0x7f090133
			public const int t1r3c8 = 2131296563;
			
			// aapt resource value: 0x7f090136
			public const int t1r3c9 = 2131296566;
			
			// aapt resource value: 0x7f0900e6
			public const int t1title = 2131296486;
			
			// aapt resource value: 0x7f0900e7
			public const int t1win = 2131296487;
			
			// aapt resource value: 0x7f090062
			public const int t2 = 2131296354;
			
			// aapt resource value: 0x7f090074
			public const int t20 = 2131296372;
			
			// aapt resource value: 0x7f090075
			public const int t21 = 2131296373;
			
			// aapt resource value: 0x7f090076
			public const int t22 = 2131296374;
			
			// aapt resource value: 0x7f090077
			public const int t23 = 2131296375;
			
			// aapt resource value: 0x7f090078
			public const int t24 = 2131296376;
			
			// aapt resource value: 0x7f090079
			public const int t25 = 2131296377;
			
			// aapt resource value: 0x7f09007a
			public const int t26 = 2131296378;
			
			// aapt resource value: 0x7f09007b
			public const int t27 = 2131296379;
			
			// aapt resource value: 0x7f09007c
			public const int t28 = 2131296380;
			
			// aapt resource value: 0x7f09007d
			public const int t29 = 2131296381;
			
			// aapt resource value: 0x7f09013b
			public const int t2r1c1 = 2131296571;
			
			// aapt resource value: 0x7f09013e
			public const int t2r1c2 = 2131296574;
			
			// aapt resource value: 0x7f090141
			public const int t2r1c3 = 2131296577;
			
			// aapt resource value: 0x7f090144
			public const int t2r1c4 = 2131296580;
			
			// aapt resource value: 0x7f090147
			public const int t2r1c5 = 2131296583;
			
			// aapt resource value: 0x7f09014a
			public const int t2r1c6 = 2131296586;
			
			// aapt resource value: 0x7f09014d
			public const int t2r1c7 = 2131296589;
			
			// aapt resource value: 0x7f090150
			public const int t2r1c8 = 2131296592;
			
			// aapt resource value: 0x7f090153
			public const int t2r1c9 = 2131296595;
			
			// aapt resource value: 0x7f090156
			public const int t2r2c1 = 2131296598;
			
			// aapt resource value: 0x7f090159
			public const int t2r2c2 = 2131296601;
			
			// aapt resource value: 0x7f09015c
			public const int t2r2c3 = 2131296604;
			
			// aapt resource value: 0x7f09015f
			public const int t2r2c4 = 2131296607;
			
			// aapt resource value: 0x7f090162
			public const int t2r2c5 = 2131296610;
			
			// aapt resource value: 0x7f090165
			public const int t2r2c6 = 2131296613;
			
			// aapt resource value: 0x7f090168
			public const int t2r2c7 = 2131296616;
			
			// aapt resource value: 0x7f09016b
			public const int t2r2c8 = 2131296619;
			
			// aapt resource value: 0x7f09016e
			public const int t2r2c9 = 2131296622;
			
			// aapt resource value: 0x7f090171
			public const int t2r3c1 = 2131296625;
			
			// aapt resource value: 0x7f090174
			public const int t2r3c2 = 2131296628;
			
			// aapt resource value: 0x7f090177
			public const int t2r3c3 = 2131296631;
			
			// aapt resource value: 0x7f09017a
			public const int t2r3c4 = 2131296634;
			
			// aapt resource value: 0x7f09017d
			public const int t2r3c5 = 2131296637;
			
			// aapt resource value: 0x7f090180
			public const int t2r3c6 = 2131296640;
			
			// aapt resource value: 0x7f090183
			public const int t2r3c7 = 2131296643;
			
			// aapt resource value: 0x7f090186
			public const int t2r3c8 = 2131296646;
			
			// aapt resource value: 0x7f090189
			public const int t2r3c9 = 2131296649;
			
			// aapt resource value: 0x7f090139
			public const int t2title = 2131296569;
			
			// aapt resource value: 0x7f09013a
			public const int t2win = 2131296570;
			
			// aapt resource value: 0x7f090063
			public const int t3 = 2131296355;
			
			// aapt resource value: 0x7f09007e
			public const int t30 = 2131296382;
			
			// aapt resource value: 0x7f09007f
			public const int t31 = 2131296383;
			
			// aapt resource value: 0x7f090080
			public const int t32 = 2131296384;
			
			// aapt resource value: 0x7f090081
			public const int t33 = 2131296385;
			
			// aapt resource value: 0x7f090082
			public const int t34 = 2131296386;
			
			// aapt resource value: 0x7f090083
			public const int t35 = 2131296387;
			
			// aapt resource value: 0x7f090084
			public const int t36 = 2131296388;
			
			// aapt resource value: 0x7f090085
			public const int t37 = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int t38 = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int t39 = 2131296391;
			
			// aapt resource value: 0x7f09018e
			public const int t3r1c1 = 2131296654;
			
			// aapt resource value: 0x7f090191
			public const int t3r1c2 = 2131296657;
			
			// aapt resource value: 0x7f090194
			public const int t3r1c3 = 2131296660;
			
			// aapt resource value: 0x7f090197
			public const int t3r1c4 = 2131296663;
			
			// aapt resource value: 0x7f09019a
			public const int t3r1c5 = 2131296666;
			
			// aapt resource value: 0x7f09019d
			public const int t3r1c6 = 2131296669;
			
			// aapt resource value: 0x7f0901a0
			public const int t3r1c7 = 2131296672;
			
			// aapt resource value: 0x7f0901a3
			public const int t3r1c8 = 2131296675;
			
			// aapt resource value: 0x7f0901a6
			public const int t3r1c9 = 2131296678;
			
			// aapt resource value: 0x7f0901a9
			public const int t3r2c1 = 2131296681;
			
			// aapt resource value: 0x7f0901ac
			public const int t3r2c2 = 2131296684;
			
			// aapt resource value: 0x7f0901af
			public const int t3r2c3 = 2131296687;
			
			// aapt resource value: 0x7f0901b2
			public const int t3r2c4 = 2131296690;
			
			// aapt resource value: 0x7f0901b5
			public const int t3r2c5 = 2131296693;
			
			// aapt resource value: 0x7f0901b8
			public const int t3r2c6 = 2131296696;
			
			// aapt resource value: 0x7f0901bb
			public const int t3r2c7 = 2131296699;
			
			// aapt resource value: 0x7f0901be
			public const int t3r2c8 = 2131296702;
			
			// aapt resource value: 0x7f0901c1
			public const int t3r2c9 = 2131296705;
			
			// aapt resource value: 0x7f0901c4
			public const int t3r3c1 = 2131296708;
			
			// aapt resource value: 0x7f0901c7
			public const int t3r3c2 = 2131296711;
			
			// aapt resource value: 0x7f0901ca
			public const int t3r3c3 = 2131296714;
			
			// aapt resource value: 0x7f0901cd
			public const int t3r3c4 = 2131296717;
			
			// aapt resource value: 0x7f0901d0
			public const int t3r3c5 = 2131296720;
			
			// aapt resource value: 0x7f0901d3
			public const int t3r3c6 = 2131296723;
			
			// aapt resource value: 0x7f0901d6
			public const int t3r3c7 = 2131296726;
			
			// aapt resource value: 0x7f0901d9
			public const int t3r3c8 = 2131296729;
			
			// aapt resource value: 0x7f0901dc
			public const int t3r3c9 = 2131296732;
			
			// aapt resource value: 0x7f09018c
			public const int t3title = 2131296652;
			
			// aapt resource value: 0x7f09018d
			public const int t3win = 2131296653;
			
			// aapt resource value: 0x7f090064
			public const int t4 = 2131296356;
			
			// aapt resource value: 0x7f090088
			public const int t40 = 2131296392;
			
			// aapt resource value: 0x7f090089
			public const int t41 = 2131296393;
			
			// aapt resource value: 0x7f09008a
			public const int t42 = 2131296394;
			
			// aapt resource value: 0x7f09008b
			public const int t43 = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int t44 = 2131296396;
			
			// aapt resource value: 0x7f09008d
			public const int t45 = 2131296397;
			
			// aapt resource value: 0x7f09008e
			public const int t46 = 2131296398;
			
			// aapt resource value: 0x7f09008f
			public const int t47 = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int t48 = 2131296400;
			
			// aapt resource value: 0x7f090091
			public const int t49 = 2131296401;
			
			// aapt resource value: 0x7f090065
			public const int t5 = 2131296357;
			
			// aapt resource value: 0x7f090092
			public const int t50 = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int t51 = 2131296403;
			
			// aapt resource value: 0x7f090094
			public const int t52 = 2131296404;
			
			// aapt resource value: 0x7f090095
			public const int t53 = 2131296405;
			
			// aapt resource value: 0x7f090096
			public const int t54 = 2131296406;
			
			// aapt resource value: 0x7f090097
			public const int t55 = 2131296407;
			
			// aapt resource value: 0x7f090098
			public const int t56 = 2131296408;
			
			// aapt resource value: 0x7f090099
			public const int t57 = 2131296409;
			
			// aapt resource value: 0x7f09009a
			public const int t58 = 2131296410;
			
			// aapt resource value: 0x7f09009b
			public const int t59 = 2131296411;
			
			// aapt resource value: 0x7f090066
			public const int t6 = 2131296358;
			
			// aapt resource value: 0x7f09009c
			public const int t60 = 2131296412;
			
			// aapt resource value: 0x7f09009d
			public const int t61 = 2131296413;
			
			// aapt resource value: 0x7f09009e
			public const int t62 = 2131296414;
			
			// aapt resource value: 0x7f09009f
			public const int t63 = 2131296415;
			
			// aapt resource value: 0x7f0900a0
			public const int t64 = 2131296416;
			
			// aapt resource value: 0x7f0900a1
			public const int t65 = 2131296417;
			
			// aapt resource value: 0x7f0900a2
			public const int t66 = 2131296418;
			
			// aapt resource value: 0x7f0900a3
			public const int t67 = 2131296419;
			
			// aapt resource value: 0x7f0900a4
			public const int t68 = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int t69 = 2131296421;
			
			// aapt resource value: 0x7f090067
			public const int t7 = 2131296359;
			
			// aapt resource value: 0x7f0900a6
			public const int t70 = 2131296422;
			
			// aapt resource value: 0x7f0900a7
			public const int t71 = 2131296423;
			
			// aapt resource value: 0x7f0900a8
			public const int t72 = 2131296424;
			
			// aapt resource value: 0x7f0900a9
			public const int t73 = 2131296425;
			
			// aapt resource value: 0x7f0900aa
			public const int t74 = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int t75 = 2131296427;
			
			// aapt resource value: 0x7f0900ac
			public const int t76 = 2131296428;
			
			// aapt resource value: 0x7f0900ad
			public const int t77 = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int t78 = 2131296430;
			
			// aapt resource value: 0x7f0900af
			public const int t79 = 2131296431;
			
			// aapt resource value: 0x7f090068
			public const int t8 = 2131296360;
			
			// aapt resource value: 0x7f0900b0
			public const int t80 = 2131296432;
			
			// aapt resource value: 0x7f0900b1
			public const int t81 = 2131296433;
			
			// aapt resource value: 0x7f0900b2
			public const int t82 = 2131296434;
			
			// aapt resource value: 0x7f0900b3
			public const int t83 = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int t84 = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int t85 = 2131296437;
			
			// aapt resource value: 0x7f0900b6
			public const int t86 = 2131296438;
			
			// aapt resource value: 0x7f0900b7
			public const int t87 = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int t88 = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int t89 = 2131296441;
			
			// aapt resource value: 0x7f090069
			public const int t9 = 2131296361;
			
			// aapt resource value: 0x7f0900ba
			public const int t90 = 2131296442;
			
			// aapt resource value: 0x7f090004
			public const int terrain = 2131296260;
			
			// aapt resource value: 0x7f0900d4
			public const int textView1 = 2131296468;
			
			// aapt resource value: 0x7f0900e2
			public const int textView2 = 2131296482;
			
			// aapt resource value: 0x7f0901f1
			public const int ticketTopNumber = 2131296753;
			
			// aapt resource value: 0x7f0900ca
			public const int top = 2131296458;
			
			// aapt resource value: 0x7f0900cb
			public const int top1 = 2131296459;
			
			// aapt resource value: 0x7f0900c9
			public const int top2 = 2131296457;
			
			// aapt resource value: 0x7f0900e9
			public const int tt1r1c1 = 2131296489;
			
			// aapt resource value: 0x7f0900ec
			public const int tt1r1c2 = 2131296492;
			
			// aapt resource value: 0x7f0900ef
			public const int tt1r1c3 = 2131296495;
			
			// aapt resource value: 0x7f0900f2
			public const int tt1r1c4 = 2131296498;
			
			// aapt resource value: 0x7f0900f5
			public const int tt1r1c5 = 2131296501;
			
			// aapt resource value: 0x7f0900f8
			public const int tt1r1c6 = 2131296504;
			
			// aapt resource value: 0x7f0900fb
			public const int tt1r1c7 = 2131296507;
			
			// aapt resource value: 0x7f0900fe
			public const int tt1r1c8 = 2131296510;
			
			// aapt resource value: 0x7f090101
			public const int tt1r1c9 = 2131296513;
			
			// aapt resource value: 0x7f090104
			public const int tt1r2c1 = 2131296516;
			
			// aapt resource value: 0x7f090107
			public const int tt1r2c2 = 2131296519;
			
			// aapt resource value: 0x7f09010a
			public const int tt1r2c3 = 2131296522;
			
			// aapt resource value: 0x7f09010d
			public const int tt1r2c4 = 2131296525;
			
			// aapt resource value: 0x7f090110
			public const int tt1r2c5 = 2131296528;
			
			// aapt resource value: 0x7f090113
			public const int tt1r2c6 = 2131296531;
			
			// aapt resource value: 0x7f090116
			public const int tt1r2c7 = 2131296534;
			
			// aapt resource value: 0x7f090119
			public const int tt1r2c8 = 2131296537;
			
			// aapt resource value: 0x7f09011c
			public const int tt1r2c9 = 2131296540;
			
			// aapt resource value: 0x7f09011f
			public const int tt1r3c1 = 2131296543;
			
			// aapt resource value: 0x7f090122
			public const int tt1r3c2 = 2131296546;
			
			// aapt resource value: 0x7f090125
			public const int tt1r3c3 = 2131296549;
			
			// aapt resource value: 0x7f090128
			public const int tt1r3c4 = 2131296552;
			
			// aapt resource value: 0x7f09012b
			public const int tt1r3c5 = 2131296555;
			
			// aapt resource value: 0x7f09012e
			public const int tt1r3c6 = 2131296558;
			
			// aapt resource value: 0x7f090131
			public const int tt1r3c7 = 2131296561;
			
			// aapt resource value: 0x7f090134
			public const int tt1r3c8 = 2131296564;
			
			// aapt resource value: 0x7f090137
			public const int tt1r3c9 = 2131296567;
			
			// aapt resource value: 0x7f09013c
			public const int tt2r1c1 = 2131296572;
			
			// aapt resource value: 0x7f09013f
			public const int tt2r1c2 = 2131296575;
			
			// aapt resource value: 0x7f090142
			public const int tt2r1c3 = 2131296578;
			
			// aapt resource value: 0x7f090145
			public const int tt2r1c4 = 2131296581;
			
			// aapt resource value: 0x7f090148
			public const int tt2r1c5 = 2131296584;
			
			// aapt resource value: 0x7f09014b
			public const int tt2r1c6 = 2131296587;
			
			// aapt resource value: 0x7f09014e
			public const int tt2r1c7 = 2131296590;
			
			// aapt resource value: 0x7f090151
			public const int tt2r1c8 = 2131296593;
			
			// aapt resource value: 0x7f090154
			public const int tt2r1c9 = 2131296596;
			
			// aapt resource value: 0x7f090157
			public const int tt2r2c1 = 2131296599;
			
			// aapt resource value: 0x7f09015a
			public const int tt2r2c2 = 2131296602;
			
			// aapt resource value: 0x7f09015d
			public const int tt2r2c3 = 2131296605;
			
			// aapt resource value: 0x7f090160
			public const int tt2r2c4 = 2131296608;
			
			// aapt resource value: 0x7f090163
			public const int tt2r2c5 = 2131296611;
			
			// aapt resource value: 0x7f090166
			public const int tt2r2c6 = 2131296614;
			
			// aapt resource value: 0x7f090169
			public const int tt2r2c7 = 2131296617;
			
			// aapt resource value: 0x7f09016c
			public const int tt2r2c8 = 2131296620;
			
			// aapt resource value: 0x7f09016f
			public const int tt2r2c9 = 2131296623;
			
			// aapt resource value: 0x7f090172
			public const int tt2r3c1 = 2131296626;
			
			// aapt resource value: 0x7f090175
			public const int tt2r3c2 = 2131296629;
			
			// aapt resource value: 0x7f090178
			public const int tt2r3c3 = 2131296632;
			
			// aapt resource value: 0x7f09017b
			public const int tt2r3c4 = 2131296635;
			
			// aapt resource value: 0x7f09017e
			public const int tt2r3c5 = 2131296638;
			
			// aapt resource value: 0x7f090181
			public const int tt2r3c6 = 2131296641;
			
			// aapt resource value: 0x7f090184
			public const int tt2r3c7 = 2131296644;
			
			// aapt resource value: 0x7f090187
			public const int tt2r3c8 = 2131296647;
			
			// aapt resource value: 0x7f09018a
			public const int tt2r3c9 = 2131296650;
			
			// aapt resource value: 0x7f09018f
			public const int tt3r1c1 = 2131296655;
			
			// aapt resource value: 0x7f090192
			public const int tt3r1c2 = 2131296658;
			
			// aapt resource value: 0x7f090195
			public const int tt3r1c3 = 2131296661;
			
			// aapt resource value: 0x7f090198
			public const int tt3r1c4 = 2131296664;
			
			// aapt resource value: 0x7f09019b
			public const int tt3r1c5 = 2131296667;
			
			// aapt resource value: 0x7f09019e
			public const int tt3r1c6 = 2131296670;
			
			// aapt resource value: 0x7f0901a1
			public const int tt3r1c7 = 2131296673;
			
			// aapt resource value: 0x7f0901a4
			public const int tt3r1c8 = 2131296676;
			
			// aapt resource value: 0x7f0901a7
			public const int tt3r1c9 = 2131296679;
			
			// aapt resource value: 0x7f0901aa
			public const int tt3r2c1 = 2131296682;
			
			// aapt resource value: 0x7f0901ad
			public const int tt3r2c2 = 2131296685;
			
			// aapt resource value: 0x7f0901b0
			public const int tt3r2c3 = 2131296688;
			
			// aapt resource value: 0x7f0901b3
			public const int tt3r2c4 = 2131296691;
			
			// aapt resource value: 0x7f0901b6
			public const int tt3r2c5 = 2131296694;
			
			// aapt resource value: 0x7f0901b9
			public const int tt3r2c6 = 2131296697;
			
			// aapt resource value: 0x7f0901bc
			public const int tt3r2c7 = 2131296700;
			
			// aapt resource value: 0x7f0901bf
			public const int tt3r2c8 = 2131296703;
			
			// aapt resource value: 0x7f0901c2
			public const int tt3r2c9 = 2131296706;
			
			// aapt resource value: 0x7f0901c5
			public const int tt3r3c1 = 2131296709;
			
			// aapt resource value: 0x7f0901c8
			public const int tt3r3c2 = 2131296712;
			
			// aapt resource value: 0x7f0901cb
			public const int tt3r3c3 = 2131296715;
			
			// aapt resource value: 0x7f0901ce
			public const int tt3r3c4 = 2131296718;
			
			// aapt resource value: 0x7f0901d1
			public const int tt3r3c5 = 2131296721;
			
			// aapt resource value: 0x7f0901d4
			public const int tt3r3c6 = 2131296724;
			
			// aapt resource value: 0x7f0901d7
			public const int tt3r3c7 = 2131296727;
			
			// aapt resource value: 0x7f0901da
			public const int tt3r3c8 = 2131296730;
			
			// aapt resource value: 0x7f0901dd
			public const int tt3r3c9 = 2131296733;
			
			// aapt resource value: 0x7f0900ea
			public const int xt1r1c1 = 2131296490;
			
			// aapt resource value: 0x7f0900ed
			public const int xt1r1c2 = 2131296493;
			
			// aapt resource value: 0x7f0900f0
			public const int xt1r1c3 = 2131296496;
			
			// aapt resource value: 0x7f0900f3
			public const int xt1r1c4 = 2131296499;
			
			// aapt resource value: 0x7f0900f6
			public const int xt1r1c5 = 2131296502;
			
			// aapt resource value: 0x7f0900f9
			public const int xt1r1c6 = 2131296505;
			
			// aapt resource value: 0x7f0900fc
			public const int xt1r1c7 = 2131296508;
			
			// aapt resource value: 0x7f0900ff
			public const int xt1r1c8 = 2131296511;
			
			// aapt resource value: 0x7f090102
			public const int xt1r1c9 = 2131296514;
			
			// aapt resource value: 0x7f090105
			public const int xt1r2c1 = 2131296517;
			
			// aapt resource value: 0x7f090108
			public const int xt1r2c2 = 2131296520;
			
			// aapt resource value: 0x7f09010b
			public const int xt1r2c3 = 2131296523;
			
			// aapt resource value: 0x7f09010e
			public const int xt1r2c4 = 2131296526;
			
			// aapt resource value: 0x7f090111
			public const int xt1r2c5 = 2131296529;
			
			// aapt resource value: 0x7f090114
			public const int xt1r2c6 = 2131296532;
			
			// aapt resource value: 0x7f090117
			public const int xt1r2c7 = 2131296535;
			
			// aapt resource value: 0x7f09011a
			public const int xt1r2c8 = 2131296538;
			
			// aapt resource value: 0x7f09011d
			public const int xt1r2c9 = 2131296541;
			
			// aapt resource value: 0x7f090120
			public const int xt1r3c1 = 2131296544;
			
			// aapt resource value: 0x7f090123
			public const int xt1r3c2 = 2131296547;
			
			// aapt resource value: 0x7f090126
			public const int xt1r3c3 = 2131296550;
			
			// aapt resource value: 0x7f090129
			public const int xt1r3c4 = 2131296553;
			
			// aapt resource value: 0x7f09012c
			public const int xt1r3c5 = 2131296556;
			
			// aapt resource value: 0x7f09012f
			public const int xt1r3c6 = 2131296559;
			
			// aapt resource value: 0x7f090132
			public const int xt1r3c7 = 2131296562;
			
			// aapt resource value: 0x7f090135
			public const int xt1r3c8 = 2131296565;
			
			// aapt resource value: 0x7f090138
			public const int xt1r3c9 = 2131296568;
			
			// aapt resource value: 0x7f09013d
			public const int xt2r1c1 = 2131296573;
			
			// aapt resource value: 0x7f090140
			public const int xt2r1c2 = 2131296576;
			
			// aapt resource value: 0x7f090143
			public const int xt2r1c3 = 2131296579;
			
			// aapt resource value: 0x7f090146
			public const int xt2r1c4 = 2131296582;
			
			// aapt resource value: 0x7f090149
			public const int xt2r1c5 = 2131296585;
			
			// aapt resource value: 0x7f09014c
			public const int xt2r1c6 = 2131296588;
			
			// aapt resource value: 0x7f09014f
			public const int xt2r1c7 = 2131296591;
			
			// aapt resource value: 0x7f090152
			public const int xt2r1c8 = 2131296594;
			
			// aapt resource value: 0x7f090155
			public const int xt2r1c9 = 2131296597;
			
			// aapt resource value: 0x7f090158
			public const int xt2r2c1 = 2131296600;
			
			// aapt resource value: 0x7f09015b
			public const int xt2r2c2 = 2131296603;
			
			// aapt resource value: 0x7f09015e
			public const int xt2r2c3 = 2131296606;
			
			// aapt resource value: 0x7f090161
			public const int xt2r2c4 = 2131296609;
			
			// aapt resource value: 0x7f090164
			public const int xt2r2c5 = 2131296612;
			
			// aapt resource value: 0x7f090167
			public const int xt2r2c6 = 2131296615;
			
			// aapt resource value: 0x7f09016a
			public const int xt2r2c7 = 2131296618;
			
			// aapt resource value: 0x7f09016d
			public const int xt2r2c8 = 2131296621;
			
			// aapt resource value: 0x7f090170
			public const int xt2r2c9 = 2131296624;
			
			// aapt resource value: 0x7f090173
			public const int xt2r3c1 = 2131296627;
			
			// aapt resource value: 0x7f090176
			public const int xt2r3c2 = 2131296630;
			
			// aapt resource value: 0x7f090179
			public const int xt2r3c3 = 2131296633;
			
			// aapt resource value: 0x7f09017c
			public const int xt2r3c4 = 2131296636;
			
			// aapt resource value: 0x7f09017f
			public const int xt2r3c5 = 2131296639;
			
			// aapt resource value: 0x7f090182
			public const int xt2r3c6 = 2131296642;
			
			// aapt resource value: 0x7f090185
			public const int xt2r3c7 = 2131296645;
			
			// aapt resource value: 0x7f090188
			public const int xt2r3c8 = 2131296648;
			
			// aapt resource value: 0x7f09018b
			public const int xt2r3c9 = 2131296651;
			
			// aapt resource value: 0x7f090190
			public const int xt3r1c1 = 2131296656;
			
			// aapt resource value: 0x7f090193
			public const int xt3r1c2 = 2131296659;
			
			// aapt resource value: 0x7f090196
			public const int xt3r1c3 = 2131296662;
			
			// aapt resource value: 0x7f090199
			public const int xt3r1c4 = 2131296665;
			
			// aapt resource value: 0x7f09019c
			public const int xt3r1c5 = 2131296668;
			
			// aapt resource value: 0x7f09019f
			public const int xt3r1c6 = 2131296671;
			
			// aapt resource value: 0x7f0901a2
			public const int xt3r1c7 = 2131296674;
			
			// aapt resource value: 0x7f0901a5
			public const int xt3r1c8 = 2131296677;
			
			// aapt resource value: 0x7f0901a8
			public const int xt3r1c9 = 2131296680;
			
			// aapt resource value: 0x7f0901ab
			public const int xt3r2c1 = 2131296683;
			
			// aapt resource value: 0x7f0901ae
			public const int xt3r2c2 = 2131296686;
			
			// aapt resource value: 0x7f0901b1
			public const int xt3r2c3 = 2131296689;
			
			// aapt resource value: 0x7f0901b4
			public const int xt3r2c4 = 2131296692;
			
			// aapt resource value: 0x7f0901b7
			public const int xt3r2c5 = 2131296695;
			
			// aapt resource value: 0x7f0901ba
			public const int xt3r2c6 = 2131296698;
			
			// aapt resource value: 0x7f0901bd
			public const int xt3r2c7 = 2131296701;
			
			// aapt resource value: 0x7f0901c0
			public const int xt3r2c8 = 2131296704;
			
			// aapt resource value: 0x7f0901c3
			public const int xt3r2c9 = 2131296707;
			
			// aapt resource value: 0x7f0901c6
			public const int xt3r3c1 = 2131296710;
			
			// aapt resource value: 0x7f0901c9
			public const int xt3r3c2 = 2131296713;
			
			// aapt resource value: 0x7f0901cc
			public const int xt3r3c3 = 2131296716;
			
			// aapt resource value: 0x7f0901cf
			public const int xt3r3c4 = 2131296719;
			
			// aapt resource value: 0x7f0901d2
			public const int xt3r3c5 = 2131296722;
			
			// aapt resource value: 0x7f0901d5
			public const int xt3r3c6 = 2131296725;
			
			// aapt resource value: 0x7f0901d8
			public const int xt3r3c7 = 2131296728;
			
			// aapt resource value: 0x7f0901db
			public const int xt3r3c8 = 2131296731;
			
			// aapt resource value: 0x7f0901de
			public const int xt3r3c9 = 2131296734;
			
			// aapt resource value: 0x7f0901fb
			public const int adBanner = 2131296763;
			
			// aapt resource value: 0x7f0901fc
			public const int adView = 2131296764;
			
			// aapt resource value: 0x7f0901fd
			public const int adView1 = 2131296765;
			
			// aapt resource value: 0x7f0901fe
			public const int back_button = 2131296766;
			
			// aapt resource value: 0x7f0901ff
			public const int BBButtton = 2131296767;
			
			// aapt resource value: 0x7f090200
			public const int bordNewGAme = 2131296768;
			
			// aapt resource value: 0x7f090201
			public const int bordNewGAmeS1 = 2131296769;
			
			// aapt resource value: 0x7f090202
			public const int bordNewGAmeS2 = 2131296770;
			
			// aapt resource value: 0x7f090203
			public const int bordNewGAmeS3 = 2131296771;
			
			// aapt resource value: 0x7f090204
			public const int bordNewGAmeS4 = 2131296772;
			
			// aapt resource value: 0x7f090205
			public const int daubelook = 2131296773;
			
			// aapt resource value: 0x7f090206
			public const int daubelook_states1 = 2131296774;
			
			// aapt resource value: 0x7f090207
			public const int daubelook_states2 = 2131296775;
			
			// aapt resource value: 0x7f090208
			public const int daubelook_states3 = 2131296776;
			
			// aapt resource value: 0x7f090209
			public const int daubelook_states4 = 2131296777;
			
			// aapt resource value: 0x7f09020a
			public const int drawButton = 2131296778;
			
			// aapt resource value: 0x7f09020b
			public const int exitButton = 2131296779;
			
			// aapt resource value: 0x7f09020c
			public const int IdReturn = 2131296780;
			
			// aapt resource value: 0x7f09020d
			public const int markerButton = 2131296781;
			
			// aapt resource value: 0x7f09020e
			public const int markerPhoto = 2131296782;
			
			// aapt resource value: 0x7f09020f
			public const int numberDisplaye = 2131296783;
			
			// aapt resource value: 0x7f090210
			public const int numberDisplaye1 = 2131296784;
			
			// aapt resource value: 0x7f090211
			public const int numberDisplaye2 = 2131296785;
			
			// aapt resource value: 0x7f090212
			public const int numberDisplaye3 = 2131296786;
			
			// aapt resource value: 0x7f090213
			public const int numberDisplaye4 = 2131296787;
			
			// aapt resource value: 0x7f090214
			public const int playstore_button = 2131296788;
			
			// aapt resource value: 0x7f090215
			public const int print_tickets_button = 2131296789;
			
			// aapt resource value: 0x7f090216
			public const int prizeList1 = 2131296790;
			
			// aapt resource value: 0x7f090217
			public const int prizeList2 = 2131296791;
			
			// aapt resource value: 0x7f090218
			public const int prizeList3 = 2131296792;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131165184;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int boardPanel = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int help = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int pager = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int print = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int Selection = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ticketPanel = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int winners = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int GenerateLayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int HelpPage = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int Main = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int option_drawn = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int option_view_1 = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int PrintPage = 2130903052;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f07001b
			public const int app_name = 2131099675;
			
			// aapt resource value: 0x7f070015
			public const int auth_client_needs_enabling_title = 2131099669;
			
			// aapt resource value: 0x7f070016
			public const int auth_client_needs_installation_title = 2131099670;
			
			// aapt resource value: 0x7f070017
			public const int auth_client_needs_update_title = 2131099671;
			
			// aapt resource value: 0x7f070018
			public const int auth_client_play_services_err_notification_msg = 2131099672;
			
			// aapt resource value: 0x7f070019
			public const int auth_client_requested_by_msg = 2131099673;
			
			// aapt resource value: 0x7f070014
			public const int auth_client_using_bad_version_title = 2131099668;
			
			// aapt resource value: 0x7f070040
			public const int banner_ad_unit_id = 2131099712;
			
			// aapt resource value: 0x7f070006
			public const int common_google_play_services_enable_button = 2131099654;
			
			// aapt resource value: 0x7f070005
			public const int common_google_play_services_enable_text = 2131099653;
			
			// aapt resource value: 0x7f070004
			public const int common_google_play_services_enable_title = 2131099652;
			
			// aapt resource value: 0x7f070003
			public const int common_google_play_services_install_button = 2131099651;
			
			// aapt resource value: 0x7f070001
			public const int common_google_play_services_install_text_phone = 2131099649;
			
			// aapt resource value: 0x7f070002
			public const int common_google_play_services_install_text_tablet = 2131099650;
			
			// aapt resource value: 0x7f070000
			public const int common_google_play_services_install_title = 2131099648;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_invalid_account_text = 2131099660;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_play_services_invalid_account_title = 2131099659;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_play_services_network_error_text = 2131099658;
			
			// aapt resource value: 0x7f070009
			public const int common_google_play_services_network_error_title = 2131099657;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_unknown_issue = 2131099661;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_unsupported_date_text = 2131099664;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_unsupported_text = 2131099663;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_play_services_unsupported_title = 2131099662;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_update_button = 2131099665;
			
			// aapt resource value: 0x7f070008
			public const int common_google_play_services_update_text = 2131099656;
			
			// aapt resource value: 0x7f070007
			public const int common_google_play_services_update_title = 2131099655;
			
			// aapt resource value: 0x7f070012
			public const int common_signin_button_text = 2131099666;
			
			// aapt resource value: 0x7f070013
			public const int common_signin_button_text_long = 2131099667;
			
			// aapt resource value: 0x7f070021
			public const int custom_selection = 2131099681;
			
			// aapt resource value: 0x7f07002e
			public const int dialog_cancel = 2131099694;
			
			// aapt resource value: 0x7f070024
			public const int dialog_message = 2131099684;
			
			// aapt resource value: 0x7f070029
			public const int dialog_noconnection = 2131099689;
			
			// aapt resource value: 0x7f070028
			public const int dialog_noconnection_title = 2131099688;
			
			// aapt resource value: 0x7f070026
			public const int dialog_nowifi = 2131099686;
			
			// aapt resource value: 0x7f070027
			public const int dialog_nowifi2 = 2131099687;
			
			// aapt resource value: 0x7f070025
			public const int dialog_nowifi_title = 2131099685;
			
			// aapt resource value: 0x7f07002f
			public const int dialog_ok = 2131099695;
			
			// aapt resource value: 0x7f07002b
			public const int dialog_ticketprint = 2131099691;
			
			// aapt resource value: 0x7f07002a
			public const int dialog_ticketprint_title = 2131099690;
			
			// aapt resource value: 0x7f070023
			public const int dialog_title = 2131099683;
			
			// aapt resource value: 0x7f070031
			public const int drawtext = 2131099697;
			
			// aapt resource value: 0x7f070038
			public const int exit = 2131099704;
			
			// aapt resource value: 0x7f07001a
			public const int hello = 2131099674;
			
			// aapt resource value: 0x7f070036
			public const int marktext = 2131099702;
			
			// aapt resource value: 0x7f070037
			public const int newgame = 2131099703;
			
			// aapt resource value: 0x7f07002d
			public const int no = 2131099693;
			
			// aapt resource value: 0x7f070030
			public const int number_dialog_title = 2131099696;
			
			// aapt resource value: 0x7f070022
			public const int numc = 2131099682;
			
			// aapt resource value: 0x7f07001c
			public const int predifined1 = 2131099676;
			
			// aapt resource value: 0x7f07001d
			public const int predifined2 = 2131099677;
			
			// aapt resource value: 0x7f07001e
			public const int predifined3 = 2131099678;
			
			// aapt resource value: 0x7f07001f
			public const int predifined4 = 2131099679;
			
			// aapt resource value: 0x7f070020
			public const int predifined5 = 2131099680;
			
			// aapt resource value: 0x7f070032
			public const int skip_off = 2131099698;
			
			// aapt resource value: 0x7f070033
			public const int skip_on = 2131099699;
			
			// aapt resource value: 0x7f070039
			public const int ticketnewgame = 2131099705;
			
			// aapt resource value: 0x7f070035
			public const int txtBallDevice = 2131099701;
			
			// aapt resource value: 0x7f070034
			public const int txtTicketDevice = 2131099700;
			
			// aapt resource value: 0x7f07003a
			public const int win1row = 2131099706;
			
			// aapt resource value: 0x7f07003b
			public const int win2row = 2131099707;
			
			// aapt resource value: 0x7f07003c
			public const int win3row = 2131099708;
			
			// aapt resource value: 0x7f07003d
			public const int winner1row = 2131099709;
			
			// aapt resource value: 0x7f07003e
			public const int winner2row = 2131099710;
			
			// aapt resource value: 0x7f07003f
			public const int winner3row = 2131099711;
			
			// aapt resource value: 0x7f07002c
			public const int yes = 2131099692;
			
			// aapt resource value: 0x7f060041
			public const int cancel = 2131099713;
			
			// aapt resource value: 0x7f060042
			public const int dialogNegative = 2131099714;
			
			// aapt resource value: 0x7f060043
			public const int dialogPositive = 2131099715;
			
			// aapt resource value: 0x7f060044
			public const int msg_BB = 2131099716;
			
			// aapt resource value: 0x7f060045
			public const int msg_lostConnection = 2131099717;
			
			// aapt resource value: 0x7f060046
			public const int neutral = 2131099718;
			
			// aapt resource value: 0x7f060047
			public const int ok = 2131099719;
			
			// aapt resource value: 0x7f060048
			public const int quitMessage = 2131099720;
			
			// aapt resource value: 0x7f060049
			public const int quitTitle = 2131099721;
			
			// aapt resource value: 0x7f06004a
			public const int rowFull = 2131099722;
			
			// aapt resource value: 0x7f06004b
			public const int rsDBLWin = 2131099723;
			
			// aapt resource value: 0x7f06004c
			public const int rsRowWin = 2131099724;
			
			// aapt resource value: 0x7f06004d
			public const int save_text = 2131099725;
			
			// aapt resource value: 0x7f06004e
			public const int save_title = 2131099726;
			
			// aapt resource value: 0x7f06004f
			public const int ticketFull = 2131099727;
			
			// aapt resource value: 0x7f060050
			public const int tiGenWin = 2131099728;
			
			// aapt resource value: 0x7f060051
			public const int title_BB = 2131099729;
			
			// aapt resource value: 0x7f060052
			public const int title_lostConnection = 2131099730;
			
			// aapt resource value: 0x7f060053
			public const int twoRowsFull = 2131099731;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Styleable {
			
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			public const int AdsAttrs_adSize = 0;
			
			public const int AdsAttrs_adSizes = 1;
			
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] MapAttrs = new int[] {
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984};
			
			public const int MapAttrs_cameraBearing = 1;
			
			public const int MapAttrs_cameraTargetLat = 2;
			
			public const int MapAttrs_cameraTargetLng = 3;
			
			public const int MapAttrs_cameraTilt = 4;
			public const int MapAttrs_cameraZoom = 5;
			public const int MapAttrs_mapType = 0;
			public const int MapAttrs_uiCompass = 6;
			public const int MapAttrs_uiRotateGestures = 7;
			public const int MapAttrs_uiScrollGestures = 8;
			public const int MapAttrs_uiTiltGestures = 9;
			public const int MapAttrs_uiZoomControls = 10;
			public const int MapAttrs_uiZoomGestures = 11;
			public const int MapAttrs_useViewLifecycle = 12;
			public const int MapAttrs_zOrderOnTop = 13;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
