/*
 * Writes five HTML pages of bingo tickets into a NinetyBallTickets folder on external storage when
 * the print button is pressed, then shows a dialog whose button closes the activity. Each page
 * comes from generatePrintableTickets, which builds fresh SingleTicket objects, sorts their
 * per-row lists and renders each ticket as a three-row, nine-column table. The ticketNumber field
 * is shared across the five calls, so ticket headings run on from page to page. The activity also
 * loads a banner ad through an adlistener and AdWrapper.CustomBuild.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using Android.Gms.Ads;

using ninetyBallBingo.rng;
using ninetyBallBingo.rng.ad;
namespace ninetyBallBingo
{
    [Activity(Label = "Help", MainLauncher = false, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Nosensor, Theme = "@android:style/Theme.DeviceDefault.NoActionBar")]
    public class Print : Android.App.Activity
    {
        /// <summary>
        /// The banner view found in OnCreate and handed to AdWrapper.CustomBuild.
        /// </summary>
        AdView _bannerad;
        /// <summary>
        /// Running ticket heading number, post-incremented for every ticket written; with four
        /// tickets per page and five pages, the headings run 1 to 20.
        /// </summary>
        int ticketNumber = 1;
        /// <summary>
        /// Holds the tickets for the page being written; generatePrintableTickets replaces it twice
        /// per page, keyed from 1.
        /// </summary>
        Dictionary<int, SingleTicket> ticketSheetP = new Dictionary<int, SingleTicket>();
        static adlistener.AdLoadedEvent ay;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            SetContentView (Resource.Layout.PrintPage);

            Button BackPrintButton = FindViewById<Button>(Resource.Id.back_button);
            Button PrintTicketsButton = FindViewById<Button>(Resource.Id.print_tickets_button);
            BackPrintButton.Click += (sender, en) => {
                Finish();
            };
            PrintTicketsButton.Click += (sender, en) => {
                // Get the external storage first
                string pathStr;
                // The folder is created only if missing; every page file is written into it, so it
                // must exist before generatePrintableTickets runs.
                if (!Directory.Exists(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/NinetyBallTickets"))
                {
                    pathStr = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "NinetyBallTickets");
                    Directory.CreateDirectory(pathStr);
                }
                // Reset on each press so a second print run numbers its tickets from 1 again, not
                // from 21.
                ticketNumber = 1;
                // i runs from 1 to 5, producing TicketPage1.html through TicketPage5.html, each
                // overwritten on a repeat run.
                for(int i = 1; i < 6; i++)
                {
                    generatePrintableTickets(i);
                }
                // The dialog is shown only after all five files are written; its neutral button
                // closes this activity.
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetTitle(Resource.String.save_title);
                alert.SetMessage(Resource.String.save_text);
                alert.SetNeutralButton(Resource.String.neutral, (s, e) => {
                    Finish();
                });
                alert.Show();
            };
            // The listener's AdLoaded handler does nothing; the listener is attached before
            // CustomBuild so it is in place when the ad request is made.
            _bannerad = (AdView)FindViewById (Resource.Id.adView1);
            adlistener bannerListener = new adlistener ();
            bannerListener.AdLoaded += () => {};
            _bannerad.AdListener = bannerListener;
            AdWrapper.CustomBuild(_bannerad);
        }

        /// <summary>
        /// Builds one page: three fresh tickets are written, then a second fresh set is made and
        /// only its first ticket is written, giving four tickets per page.
        /// </summary>
        private void generatePrintableTickets(int page)
        {
            // Keys run 1 to 3 to match the ticketKey loops below, which index from 1.
            ticketSheetP = new Dictionary<int, SingleTicket>();
            for(int i = 1; i < 4; i++)
            {
                ticketSheetP.Add(i, new SingleTicket());
            }
            foreach(var ticket in ticketSheetP)
            {
                // Numbers and positions of each row are sorted separately; the rendering below
                // pairs them by index e, so a cell shows the e-th smallest number of the row in
                // the column given by the e-th smallest position.
                ticket.Value.numbers[1].Sort();
                ticket.Value.numbers[2].Sort();
                ticket.Value.numbers[3].Sort();
                ticket.Value.positions[1].Sort();
                ticket.Value.positions[2].Sort();
                ticket.Value.positions[3].Sort();
            }

            // For page 3 this gives NinetyBallTickets/TicketPage3.html; CreateText replaces any
            // file already there.
            string pathStr = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/NinetyBallTickets", "TicketPage" + page + ".html");
            using(StreamWriter outputFile = System.IO.File.CreateText(pathStr))
            {
                // Records whether the current cell received a number, so a blank cell is written
                // only when no position matched.
                bool shown = false;
                outputFile.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
                outputFile.WriteLine("<head>");
                outputFile.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                outputFile.WriteLine("<title>90 Ball Bingo</title>");
                // The fixed table layout and the set cell sizes keep every column the same width
                // whether a cell holds a number or is blank.
                outputFile.WriteLine("<style type=\"text/css\">");
                outputFile.WriteLine("table");
                outputFile.WriteLine("{");
                outputFile.WriteLine("\t\tpadding: 0px;");
                outputFile.WriteLine("\t\tborder-collapse: collapse;");
                outputFile.WriteLine("\t\ttable-layout: fixed;");
                outputFile.WriteLine("\t\tmargin: auto;");
                outputFile.WriteLine("}");
                outputFile.WriteLine("td");
                outputFile.WriteLine("{");
                outputFile.WriteLine("\t\theight: 36px;");
                outputFile.WriteLine("\t\twidth: 36px;");
                outputFile.WriteLine("\t\tborder: 1px solid #000;");
                outputFile.WriteLine("\t\tpadding: 0px;");
                outputFile.WriteLine("\t\tempty-cells: show;");
                outputFile.WriteLine("}");
                outputFile.WriteLine("td div");
                outputFile.WriteLine("{");
                outputFile.WriteLine("\t\theight: 50px;");
                outputFile.WriteLine("\t\twidth: 50px;");
                outputFile.WriteLine("\t\toverflow: hidden;");
                outputFile.WriteLine("\t\ttext-align: center;");
                outputFile.WriteLine("\t\tline-height: 50px;");
                outputFile.WriteLine("\t\tvertical-align: middle;");
                outputFile.WriteLine("\t\tfont-size: 35px;");
                outputFile.WriteLine("}");
                outputFile.WriteLine("</style>");
                outputFile.WriteLine("</head>");
                outputFile.WriteLine("<body>");
                // Keys 1 to 3 cover all tickets of the first set; each gets a heading and a table.
                for (int ticketKey = 1; ticketKey < 4; ticketKey++)
                {
                    outputFile.WriteLine("<p style=\"font-size:16px\" align=\"center\" >Ticket " + ticketNumber++ + "</p>");
                    outputFile.WriteLine("<table>");
                    // i selects rows 1 to 3 of positions and numbers, and j walks columns 1 to 9,
                    // so every row gets exactly nine cells.
                    for (int i = 1; i < 4; i++)
                    {
                        outputFile.WriteLine("\t<tr>");
                        for (int j = 1; j < 10; j++)
                        {
                            shown = false;
                            // Scans row i's positions for column j. For example, with positions[1]
                            // = {2,5,9} and numbers[1] = {14,47,83}, j = 5 matches e = 1 and the
                            // cell shows 47, while j = 3 matches nothing and falls through to the
                            // blank cell.
                            for (int e = 0; e < ticketSheetP[ticketKey].positions[i].Count(); e++)
                            {
                                if (ticketSheetP[ticketKey].positions[i][e] == j)
                                {
                                    outputFile.WriteLine("\t\t<td><div>" + ticketSheetP[ticketKey].numbers[i][e] + "</div></td>");
                                    shown = true;
                                }
                            }
                            if (!shown)
                            {
                                // The non-breaking space keeps an empty cell drawn at full size
                                // with its border.
                                outputFile.WriteLine("\t\t<td><div>&nbsp;</div></td>");
                            }
                        }
                        outputFile.WriteLine("\t</tr>");
                    }
                    outputFile.WriteLine("</table>");
                    // The spacer follows each of the first three tables only; the fourth ticket
                    // below ends the page without one.
                    outputFile.WriteLine("<BR>&nbsp;</BR>");
                }
                // A second set of three tickets is built and sorted the same way, but only key 1
                // is rendered.
                ticketSheetP = new Dictionary<int, SingleTicket>();
                for (int i = 1; i < 4; i++)
                {
                    ticketSheetP.Add(i, new SingleTicket());
                }
                foreach (var ticket in ticketSheetP)
                {
                    ticket.Value.numbers[1].Sort();
                    ticket.Value.numbers[2].Sort();
                    ticket.Value.numbers[3].Sort();
                    ticket.Value.positions[1].Sort();
                    ticket.Value.positions[2].Sort();
                    ticket.Value.positions[3].Sort();
                }
                // Reset before the fourth ticket; each cell resets it again anyway.
                shown = false;
                // Runs exactly once, for ticketKey = 1.
                for (int ticketKey = 1; ticketKey < 2; ticketKey++)
                {
                    outputFile.WriteLine("<p style=\"font-size:16px\" align=\"center\" >Ticket " + ticketNumber++ + "</p>");
                    outputFile.WriteLine("<table>");
                    for (int i = 1; i < 4; i++)
                    {
                        outputFile.WriteLine("\t<tr>");
                        for (int j = 1; j < 10; j++)
                        {
                            shown = false;
                            for (int e = 0; e < ticketSheetP[ticketKey].positions[i].Count(); e++)
                            {
                                if (ticketSheetP[ticketKey].positions[i][e] == j)
                                {
                                    outputFile.WriteLine("\t\t<td><div>" + ticketSheetP[ticketKey].numbers[i][e] + "</div></td>");
                                    shown = true;
                                }
                            }
                            if (!shown)
                            {
                                outputFile.WriteLine("\t\t<td><div>&nbsp;</div></td>");
                            }
                        }
                        outputFile.WriteLine("\t</tr>");
                    }
                    outputFile.WriteLine("</table>");
                }
                outputFile.WriteLine("</body>");
                outputFile.WriteLine("</html>");
                outputFile.Write(string.Empty);

                outputFile.Close();
            }
        }
    }
}
