/*
 * These UI tests drive the calendar window against a local Server, running every control access on
 * the UI thread through launcher.On and polling with WaitFor. They check how events from
 * calendar.json mark days, including overlaps and inclusive end dates. They also cover year-end
 * arrow navigation, data that cannot be read, a late reply for an earlier month, the built-in list
 * used when the server is down, and months that need six weeks.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Omega.Launcher.Forms;
using Omega.Launcher.Source_files;
using Xunit;

namespace Omega.Launcher.Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// OnClick is protected on Control, so reflection is used to raise Click on picture boxes
        /// and labels, which have no PerformClick.
        /// </summary>
        private static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly DateTime thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        private static void Click(Launcher launcher, Control control)
        {
            // Running the handler through launcher.On keeps it on the UI thread, as a real click
            // would be.
            launcher.On(() => onClick.Invoke(control, new object[] { EventArgs.Empty }));
        }

        private static string MonthText(DateTime month)
        {
            // Rebuilds the expected header, the current culture's month name then a space and the
            // year, for comparison with lblMonthYear.
            return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month.Month) + " " + month.Year;
        }

        private static Control Part(pCalendar calendar, string name)
        {
            // Searches only direct children of the form; Single throws if the name is missing or
            // appears more than once.
            return calendar.Controls.Find(name, false).Single();
        }

        /// <summary>
        /// Opens the calendar from the main window and waits for the current month
        /// </summary>
        private static pCalendar Open(Launcher launcher)
        {
            launcher.On(launcher.Main.btnCalendar.PerformClick);
            var calendar = launcher.On(() => Application.OpenForms.OfType<pCalendar>().Single());
            // Waiting for the current month's header means the first month has finished loading
            // before the test acts.
            Launcher.WaitFor(() => launcher.On(() => Part(calendar, "lblMonthYear").Text) == MonthText(thisMonth));
            return calendar;
        }

        /// <summary>
        /// Moves one month at a time with the arrows, waiting for each month to load
        /// </summary>
        private static void GoTo(Launcher launcher, pCalendar calendar, DateTime from, DateTime to)
        {
            while (from != to)
            {
                bool forward = from < to;
                Click(launcher, Part(calendar, forward ? "pic_Adv" : "pic_Rtn"));
                from = from.AddMonths(forward ? 1 : -1);
                // Waiting after each click keeps one month's load from overlapping the next arrow
                // click.
                Launcher.WaitFor(() => launcher.On(() => Part(calendar, "lblMonthYear").Text) == MonthText(from));
            }
        }

        /// <summary>
        /// The day cells: the event's name (null on a day without one), and the day-number label
        /// </summary>
        private static (string eventName, Label day) Day(Launcher launcher, pCalendar calendar, int day)
        {
            return launcher.On(() =>
            {
                // A day cell is found by its last control, whose text is the day number.
                var cell = Part(calendar, "tableDate").Controls.Cast<Panel>().Single(p => p.Controls[p.Controls.Count - 1].Text == day.ToString());
                // A cell with an event has two controls, the name first and the day label second.
                // 1 % Count picks index 1 for two controls and index 0 for a lone day label.
                return (cell.Controls.Count == 2 ? cell.Controls[0].Text : null, (Label)cell.Controls[1 % cell.Controls.Count]);
            });
        }

        [Fact]
        public void MarksTheServersEventsAndShowsAClickedDescription()
        {
            using (var server = new Server())
            {
                string month = thisMonth.ToString("yyyy-MM-");
                // Torneio runs from day 3 to 5 and Caça from day 5 to 6. The expected marks show
                // that end days are included and that on day 5 the earlier-listed event is shown.
                File.WriteAllText(Path.Combine(server.Folder, "calendar.json"),
                    $"[{{\"datefrom\": \"{month}03\", \"until\": \"{month}05\", \"name\": \"Torneio\", \"description\": \"Arena aberta\"}}," +
                    $" {{\"datefrom\": \"{month}05\", \"until\": \"{month}06\", \"name\": \"Caça\", \"description\": \"Chefes\"}}]");
                using (var launcher = new Launcher())
                {
                    var calendar = Open(launcher);
                    Assert.Equal(new[] { null, "Torneio", "Torneio", "Torneio", "Caça", null },
                        Enumerable.Range(2, 6).Select(day => Day(launcher, calendar, day).eventName));

                    Click(launcher, Day(launcher, calendar, 4).day);
                    // Clicking day 4 puts the event's name, a CRLF and its description into the
                    // form's only TextBox.
                    Assert.Equal("Torneio\r\nArena aberta", launcher.On(() => calendar.Controls.OfType<TextBox>().Single().Text));

                    Click(launcher, Part(calendar, "pic_Close"));
                    // Closing through pic_Close must dispose the form, not just hide it.
                    Launcher.WaitFor(() => launcher.On(() => calendar.IsDisposed));
                }
            }
        }

        [Fact]
        public void ArrowsWrapDecemberToJanuaryAndBack()
        {
            using (new Server())
            using (var launcher = new Launcher())
            {
                var calendar = Open(launcher);
                var december = new DateTime(thisMonth.Year, 12, 1);
                // Goes forward to this year's December, then to the next January and back. When
                // this month is December, the first GoTo does not move.
                GoTo(launcher, calendar, thisMonth, december);
                GoTo(launcher, calendar, december, december.AddMonths(1));
                GoTo(launcher, calendar, december.AddMonths(1), december);
            }
        }

        [Fact]
        public void UnreadableEventsStillShowTheMonth()
        {
            using (var server = new Server())
            {
                string file = Path.Combine(server.Folder, "calendar.json");
                // The JSON literal null must still give a drawn month, since Open waits for the
                // header.
                File.WriteAllText(file, "null");
                using (var launcher = new Launcher())
                {
                    var calendar = Open(launcher);
                    var next = thisMonth.AddMonths(1);
                    // The file is rewritten after the first load, so the next month only gets
                    // Torneio if changing months downloads the events again. The entry with an
                    // unparsable date must not block the other one.
                    File.WriteAllText(file, $"[{{\"datefrom\": \"em breve\", \"name\": \"Sem data\"}}," +
                        $" {{\"datefrom\": \"{next:yyyy-MM-}02\", \"until\": \"{next:yyyy-MM-}02\", \"name\": \"Torneio\"}}]");
                    GoTo(launcher, calendar, thisMonth, next);
                    Assert.Equal("Torneio", Day(launcher, calendar, 2).eventName);
                }
            }
        }

        [Fact]
        public void MonthChangedAgainDuringADownloadShowsOnlyTheLastMonth()
        {
            using (new Server())
            using (var launcher = new Launcher())
            {
                var calendar = Open(launcher);
                // A calendar server that answers once both months' downloads are waiting
                var slowServer = new HttpListener();
                int port = Server.FreePort();
                slowServer.Prefixes.Add($"http://127.0.0.1:{port}/");
                slowServer.Start();
                // Set after Open, so only the two arrow clicks go to the slow server.
                Globals.calendarUrl = $"http://127.0.0.1:{port}/";
                Click(launcher, Part(calendar, "pic_Adv"));
                Click(launcher, Part(calendar, "pic_Adv"));
                foreach (var request in new[] { slowServer.GetContext(), slowServer.GetContext() })
                    request.Response.Close(Encoding.UTF8.GetBytes("[]"), false);

                var last = thisMonth.AddMonths(2);
                Launcher.WaitFor(() => launcher.On(() => Part(calendar, "lblMonthYear").Text) == MonthText(last));
                // One cell per day of the last month shows that the earlier month's reply did not
                // add cells to the table or replace them.
                Assert.Equal(DateTime.DaysInMonth(last.Year, last.Month), launcher.On(() => Part(calendar, "tableDate").Controls.Count));
                slowServer.Stop();
            }
        }

        [Fact]
        public void ServerDownShowsTheBuiltInList()
        {
            using (new Server())
            using (var launcher = new Launcher())
            {
                // FreePort gives a port with no listener, so the download fails and the built-in
                // list is used.
                Globals.calendarUrl = $"http://127.0.0.1:{Server.FreePort()}/launcher/calendar";
                var calendar = Open(launcher);
                GoTo(launcher, calendar, thisMonth, new DateTime(2025, 7, 1));
                // In the built-in list, July 2025 has Bestiary 5x on days 25 to 28.
                Assert.Equal(new[] { null, "Bestiary 5x", "Bestiary 5x", "Bestiary 5x", "Bestiary 5x", null },
                    Enumerable.Range(24, 6).Select(day => Day(launcher, calendar, day).eventName));
            }
        }

        [Fact]
        public void MonthThatNeedsSixWeeksGetsEveryDay()
        {
            var month = thisMonth;
            // (DayOfWeek + 6) % 7 gives a Monday-first offset: Monday is 0 and Sunday is 6. A
            // 31-day month starting on Saturday gives 5 + 31 = 36, which is over 35 days, so it
            // needs six weeks.
            while (((int)month.DayOfWeek + 6) % 7 + DateTime.DaysInMonth(month.Year, month.Month) <= 35)
                month = month.AddMonths(1);
            int days = DateTime.DaysInMonth(month.Year, month.Month);

            using (new Server())
            using (var launcher = new Launcher())
            {
                var calendar = Open(launcher);
                GoTo(launcher, calendar, thisMonth, month);
                var table = (TableLayoutPanel)Part(calendar, "tableDate");
                Assert.Equal(days, launcher.On(() => table.Controls.Count));
                var last = Day(launcher, calendar, days).day;
                // The month's last day must land in table row 6, so no day past the fifth week is
                // dropped.
                Assert.Equal(6, launcher.On(() => table.GetRow(last.Parent)));
            }
        }
    }
}
