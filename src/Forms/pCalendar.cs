/*
 * Shows one month as a grid of day cells and marks the days covered by events downloaded as JSON
 * from Globals.calendarUrl. The constructor adds a read-only text box under the grid and sets the
 * month to today's. The Load event and both arrow handlers call LoadCalendar, which empties the
 * grid, fetches the events and rebuilds every cell. The calendarLoads counter is shared by these
 * calls so that only the newest load fills the grid. Clicking the day number of a marked day
 * writes that event's name and description into the text box.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Omega.Launcher.Source_files;

namespace Omega.Launcher.Forms
{
    public partial class pCalendar : Form
    {
        /// <summary>
        /// Runs from 1 to 12 and is kept in step with currentYear by the arrow handlers.
        /// </summary>
        int currentMonth;
        int currentYear;
        /// <summary>
        /// Each LoadCalendar call takes the next value as its own number, which lets a slower,
        /// older call see that it is stale.
        /// </summary>
        int calendarLoads;
        TextBox eventTextBox;

        public pCalendar()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the text box is placed from tableDate's
            // position and size.
            InitCalendarUI();
            currentMonth = DateTime.Today.Month;
            currentYear = DateTime.Today.Year;
        }

        private void InitCalendarUI()
        {
            eventTextBox = new TextBox();
            eventTextBox.Multiline = true;
            eventTextBox.ReadOnly = true;
            // Sits 7 pixels below the grid: a top of 78 plus a height of 405 gives a bottom of
            // 483, so the box starts at y 490.
            eventTextBox.Location = new Point(tableDate.Left, tableDate.Bottom + 7);
            eventTextBox.Width = 700;
            eventTextBox.Height = 60;
            eventTextBox.BackColor = Color.Black;
            eventTextBox.ForeColor = Color.White;
            eventTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(eventTextBox);
        }

        private async void pCalendar_Load(object sender, EventArgs e)
        {
            await LoadCalendar(currentMonth, currentYear);
        }

        private async Task LoadCalendar(int month, int year)
        {
            int load = ++calendarLoads;
            // Disposing a child also removes it from tableDate.Controls, so index 0 always holds
            // the next cell until the collection is empty.
            while (tableDate.Controls.Count > 0)
                tableDate.Controls[0].Dispose();
            // Clears the previous month's event text before the new month is drawn.
            eventTextBox.Text = "";

            var eventos = new List<CalendarEvent>();

            // Runs on every month change. Any failure, whether network or JSON, falls back to the
            // built-in list; a null body gives no events.
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers.Add("User-Agent", "Omega_launcher");
                    string json = await client.DownloadStringTaskAsync(Globals.calendarUrl);
                    eventos = JsonConvert.DeserializeObject<List<CalendarEvent>>(json) ?? new List<CalendarEvent>();
                }
            }
            catch
            {
                string contingencia = @"[
                    {""datefrom"": ""2025-07-25"", ""until"": ""2025-07-28"", ""name"": ""Bestiary 5x"", ""description"": ""Bestiario 5x (padrao e 3x).""}
                ]";
                eventos = JsonConvert.DeserializeObject<List<CalendarEvent>>(contingencia);
            }

            // A month change made while this download was pending has started a newer load.
            if (load != calendarLoads)
                return;

            DateTime firstDay = new DateTime(year, month, 1);
            // Turns DayOfWeek, where Sunday is 0, into a Monday-first column. A month starting on
            // Wednesday (3) gives (3+6)%7 = 2, the third column, and Sunday (0) gives 6, the last
            // column.
            int startDayOfWeek = ((int)firstDay.DayOfWeek + 6) % 7;
            int daysInMonth = DateTime.DaysInMonth(year, month);

            // Days are placed from row 1, so row 0 never gets a cell. Once day passes daysInMonth,
            // the inner loop adds nothing to the rows left.
            int row = 1;
            int day = 1;
            for (; row < 7; row++)
            {
                // Only the first week starts at startDayOfWeek. Every later row starts at column
                // 0.
                for (int col = startDayOfWeek; col < 7 && day <= daysInMonth; col++, day++)
                {
                    Panel panel = new Panel();
                    panel.Dock = DockStyle.Fill;
                    panel.Margin = new Padding(1);
                    panel.BackColor = Color.Transparent;

                    Label label = new Label();
                    label.Text = day.ToString();
                    label.Dock = DockStyle.Top;
                    label.TextAlign = ContentAlignment.TopLeft;
                    label.AutoSize = true;
                    label.Padding = new Padding(2);
                    label.ForeColor = Color.White;
                    label.Font = new Font("Arial", 8);

                    DateTime atual = new DateTime(year, month, day);
                    CalendarEvent evento = null;

                    // Ranges are inclusive at both ends, and the first matching event in list
                    // order wins, so an overlapping later event is not shown on that day. An event
                    // whose dates can't be read is skipped.
                    foreach (var ev in eventos)
                    {
                        // The date strings are parsed again for every cell, using the current
                        // culture's date rules.
                        if (!DateTime.TryParse(ev.datefrom, out DateTime de) || !DateTime.TryParse(ev.until, out DateTime ate))
                            continue;
                        if (de.Date <= atual.Date && ate.Date >= atual.Date)
                        {
                            evento = ev;
                            break;
                        }
                    }

                    if (evento != null)
                    {
                        // The darker background is what marks a day as having an event.
                        panel.BackColor = Color.FromArgb(80, 20, 20);
                        Label nomeEvento = new Label();
                        nomeEvento.Text = evento.name;
                        nomeEvento.Dock = DockStyle.Fill;
                        nomeEvento.TextAlign = ContentAlignment.MiddleCenter;
                        nomeEvento.Font = new Font("Verdana", 7, FontStyle.Italic);
                        nomeEvento.ForeColor = Color.Gold;
                        panel.Controls.Add(nomeEvento);

                        // Only the day-number label gets this handler. evento is declared inside
                        // the loop, so each cell's lambda keeps its own event.
                        label.Click += (sender, args) =>
                        {
                            eventTextBox.Text = evento.name + "\r\n" + evento.description;
                        };
                    }

                    panel.Controls.Add(label);
                    tableDate.Controls.Add(panel, col, row);
                }
                startDayOfWeek = 0;
            }

            // The month name follows the current culture.
            lblMonthYear.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month) + " " + year;
        }

        private async void pic_Adv_Click(object sender, EventArgs e)
        {
            // Going forward from 12 wraps to month 1 of the next year.
            currentMonth++;
            if (currentMonth > 12)
            {
                currentMonth = 1;
                currentYear++;
            }
            await LoadCalendar(currentMonth, currentYear);
        }

        private async void pic_Rtn_Click(object sender, EventArgs e)
        {
            // Going back from 1 wraps to month 12 of the previous year.
            currentMonth--;
            if (currentMonth < 1)
            {
                currentMonth = 12;
                currentYear--;
            }
            await LoadCalendar(currentMonth, currentYear);
        }

        private void pic_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Property names match the JSON keys; datefrom and until are date strings parsed with
        /// DateTime.TryParse.
        /// </summary>
        public class CalendarEvent
        {
            public string datefrom { get; set; }
            public string until { get; set; }
            public string name { get; set; }
            public string description { get; set; }
        }
    }
}
