/*
 * A one-second timer calls Sprawdz for every logger. Sprawdz starts a waiting logger once its
 * start time has passed. For a working logger, it appends to the CSV file each matching row whose
 * joined values differ from the last ones remembered. Starting a logger records the current rows
 * without writing them, so the file gets only later changes. The list view mirrors the loggers
 * list by index, and Wybrany relies on that. logDirectory is used when a logger is added, and a
 * null dataTable makes every logger match no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PCComm.UserControls.Logger.Models;
using PCComm.UserControls.Logger.Models.GUI;

namespace PCComm.UserControls
{
    /// <summary>
    /// Multi-logger panel (code "logger"): each logger watches one radio number and, while it is
    /// working, appends every new content of the matching dataTable rows (matched on the column
    /// filteringFieldIndex) to its own file in logDirectory. A logger may wait for a delayed start.
    /// </summary>
    public class LoggersGUI : UserControl
    {
        public DataTable dataTable { get; set; }
        /// <summary>
        /// Column index into dataTable. The cell's trimmed text must equal the logger's number
        /// exactly, with case counted.
        /// </summary>
        public int filteringFieldIndex { get; set; }
        public string logDirectory { get; set; }

        /// <summary>
        /// State of one logger. Ostatnie maps each row object to the last line remembered for it,
        /// so a row replaced by a new DataRow counts as new and is written.
        /// </summary>
        private class PojedynczyLogger
        {
            public string Numer;
            public DateTime Start;
            public LoggerState Stan;
            public string Plik;
            /// <summary>
            /// Number of data lines appended. The header line is not counted.
            /// </summary>
            public int Zapisanych;
            public Dictionary<DataRow, string> Ostatnie = new Dictionary<DataRow, string>();
        }

        private List<PojedynczyLogger> loggery = new List<PojedynczyLogger>();
        private FormMode tryb;

        public LoggersGUI()
        {
            InitializeComponent();
            UstawTryb(FormMode.View);
        }

        /// <summary>
        /// The trimmed number must not already be used, or nothing changes. The file name is
        /// number_yyyyMMdd_HHmmss.csv, built from the start time. The immediate Sprawdz makes a
        /// logger whose start time has already passed Working at once.
        /// </summary>
        public LoggerAddingResult DodajLogger(string numer, DateTime start)
        {
            numer = numer.Trim();
            if (loggery.Any(x => x.Numer == numer))
                return LoggerAddingResult.AlreadyExists;
            PojedynczyLogger l = new PojedynczyLogger();
            l.Numer = numer;
            l.Start = start;
            l.Plik = Path.Combine(logDirectory, numer + "_" + start.ToString("yyyyMMdd_HHmmss") + ".csv");
            l.Stan = LoggerState.WaitingForDelayedStart;
            loggery.Add(l);
            Sprawdz(l);
            Odswiez();
            return LoggerAddingResult.Added;
        }

        private IEnumerable<DataRow> Pasujace(string numer)
        {
            if (dataTable == null) return new DataRow[0];
            // Deleted rows are skipped, because reading their current values throws.
            return dataTable.Rows.Cast<DataRow>().Where(w => w.RowState != DataRowState.Deleted && w[filteringFieldIndex].ToString().Trim() == numer);
        }

        private void Uruchom(PojedynczyLogger l)
        {
            // Rows as they are at the start are only remembered; the file gets what comes after.
            l.Ostatnie.Clear();
            foreach (DataRow w in Pasujace(l.Numer))
                l.Ostatnie[w] = string.Join(";", w.ItemArray.Select(x => x.ToString()));
            // The header "Time;" plus the column names is written only when the file does not
            // exist yet. A restart through Start/Stop keeps appending to the same file with no
            // second header.
            if (!File.Exists(l.Plik) && dataTable != null)
                File.WriteAllText(l.Plik, "Time;" + string.Join(";", dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + Environment.NewLine);
            l.Stan = LoggerState.Working;
        }

        private void Sprawdz(PojedynczyLogger l)
        {
            // Example: if the start time is still in the future, the logger stays waiting and the
            // check below returns.
            if (l.Stan == LoggerState.WaitingForDelayedStart && DateTime.Now >= l.Start)
                Uruchom(l);
            if (l.Stan != LoggerState.Working) return;
            foreach (DataRow w in Pasujace(l.Numer))
            {
                string linia = string.Join(";", w.ItemArray.Select(x => x.ToString()));
                string poprzednia;
                // Unchanged rows are skipped. Rows never seen before and changed rows are stored
                // and written with the current time in front.
                if (l.Ostatnie.TryGetValue(w, out poprzednia) && poprzednia == linia) continue;
                l.Ostatnie[w] = linia;
                File.AppendAllText(l.Plik, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";" + linia + Environment.NewLine);
                l.Zapisanych++;
            }
        }

        private void timerLoggery_Tick(object sender, EventArgs e)
        {
            foreach (PojedynczyLogger l in loggery)
            {
                // An exception for one logger is shown in labKomunikat and does not stop the
                // checks of the others.
                try { Sprawdz(l); }
                catch (Exception ex) { labKomunikat.Text = l.Numer + ": " + ex.Message; }
            }
            Odswiez();
        }

        /// <summary>
        /// The list view is updated by index: items are added for new loggers, only subitem texts
        /// that differ are set, and extra items are removed from the end. Example: 3 loggers and 4
        /// items leaves 3 items, with the texts shifted up.
        /// </summary>
        private void Odswiez()
        {
            for (int i = 0; i < loggery.Count; i++)
            {
                string[] pola = { loggery[i].Numer, loggery[i].Stan.ToString(), loggery[i].Zapisanych.ToString(), Path.GetFileName(loggery[i].Plik) };
                if (i >= lvLoggery.Items.Count)
                    lvLoggery.Items.Add(new ListViewItem(pola));
                else
                    for (int k = 0; k < pola.Length; k++)
                        if (lvLoggery.Items[i].SubItems[k].Text != pola[k]) lvLoggery.Items[i].SubItems[k].Text = pola[k];
            }
            while (lvLoggery.Items.Count > loggery.Count)
                lvLoggery.Items.RemoveAt(lvLoggery.Items.Count - 1);
        }

        /// <summary>
        /// Edit mode enables only the add fields and disables the list and its buttons. Entering
        /// Edit clears the number, the delayed-start box and the date.
        /// </summary>
        private void UstawTryb(FormMode nowy)
        {
            tryb = nowy;
            bool edycja = tryb == FormMode.Edit;
            tbNumer.Enabled = chOpoznionyStart.Enabled = dtStart.Enabled = btDodaj.Enabled = btAnuluj.Enabled = edycja;
            btNowy.Enabled = btStartStop.Enabled = btUsun.Enabled = lvLoggery.Enabled = !edycja;
            if (edycja)
            {
                tbNumer.Text = "";
                chOpoznionyStart.Checked = false;
                dtStart.Value = DateTime.Now;
                tbNumer.Focus();
            }
        }

        private PojedynczyLogger Wybrany()
        {
            // The selected index is used directly in loggery, which works because Odswiez keeps
            // both lists in the same order.
            return lvLoggery.SelectedIndices.Count == 0 ? null : loggery[lvLoggery.SelectedIndices[0]];
        }

        private void btNowy_Click(object sender, EventArgs e)
        {
            UstawTryb(FormMode.Edit);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (tbNumer.Text.Trim().Length == 0) return;
            // Without a delayed start, DateTime.Now is passed, so the logger starts within
            // DodajLogger.
            if (DodajLogger(tbNumer.Text, chOpoznionyStart.Checked ? dtStart.Value : DateTime.Now) == LoggerAddingResult.AlreadyExists)
            {
                labKomunikat.Text = tbNumer.Text.Trim() + ": logger already exists";
                return;
            }
            labKomunikat.Text = "";
            UstawTryb(FormMode.View);
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            UstawTryb(FormMode.View);
        }

        private void btStartStop_Click(object sender, EventArgs e)
        {
            PojedynczyLogger l = Wybrany();
            if (l == null) return;
            // A stopped logger starts again and takes a fresh record of the rows, so changes made
            // while it was stopped are not written. A waiting or working logger is stopped, and
            // starting it later begins at once without waiting.
            if (l.Stan == LoggerState.Stopped)
                Uruchom(l);
            else
                l.Stan = LoggerState.Stopped;
            Odswiez();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            PojedynczyLogger l = Wybrany();
            if (l == null) return;
            // Removing a logger leaves its CSV file on disk.
            loggery.Remove(l);
            Odswiez();
        }

        private void btUkryj_Click(object sender, EventArgs e)
        {
            // Hiding the panel does not stop logging, because the timer keeps ticking.
            Hide();
        }

        private System.ComponentModel.IContainer components = null;
        private GroupBox grLoggery;
        private ListView lvLoggery;
        private ColumnHeader colNumer;
        private ColumnHeader colStan;
        private ColumnHeader colZapisanych;
        private ColumnHeader colPlik;
        private Button btNowy;
        private Button btStartStop;
        private Button btUsun;
        private Button btUkryj;
        private Label labNumer;
        private TextBox tbNumer;
        private CheckBox chOpoznionyStart;
        private DateTimePicker dtStart;
        private Button btDodaj;
        private Button btAnuluj;
        private Label labKomunikat;
        private Timer timerLoggery;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is enabled here at 1000 ms, so polling starts when the control is created.
        /// tbNumer accepts at most 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grLoggery = new GroupBox();
            this.lvLoggery = new ListView();
            this.colNumer = new ColumnHeader();
            this.colStan = new ColumnHeader();
            this.colZapisanych = new ColumnHeader();
            this.colPlik = new ColumnHeader();
            this.btNowy = new Button();
            this.btStartStop = new Button();
            this.btUsun = new Button();
            this.btUkryj = new Button();
            this.labNumer = new Label();
            this.tbNumer = new TextBox();
            this.chOpoznionyStart = new CheckBox();
            this.dtStart = new DateTimePicker();
            this.btDodaj = new Button();
            this.btAnuluj = new Button();
            this.labKomunikat = new Label();
            this.timerLoggery = new Timer(this.components);
            this.grLoggery.SuspendLayout();
            this.SuspendLayout();
            // 
            // grLoggery
            // 
            this.grLoggery.Controls.Add(this.lvLoggery);
            this.grLoggery.Controls.Add(this.btNowy);
            this.grLoggery.Controls.Add(this.btStartStop);
            this.grLoggery.Controls.Add(this.btUsun);
            this.grLoggery.Controls.Add(this.btUkryj);
            this.grLoggery.Controls.Add(this.labNumer);
            this.grLoggery.Controls.Add(this.tbNumer);
            this.grLoggery.Controls.Add(this.chOpoznionyStart);
            this.grLoggery.Controls.Add(this.dtStart);
            this.grLoggery.Controls.Add(this.btDodaj);
            this.grLoggery.Controls.Add(this.btAnuluj);
            this.grLoggery.Controls.Add(this.labKomunikat);
            this.grLoggery.Dock = DockStyle.Fill;
            this.grLoggery.Name = "grLoggery";
            this.grLoggery.TabIndex = 0;
            this.grLoggery.TabStop = false;
            this.grLoggery.Text = "Loggers";
            // 
            // lvLoggery
            // 
            this.lvLoggery.Columns.AddRange(new ColumnHeader[] { this.colNumer, this.colStan, this.colZapisanych, this.colPlik });
            this.lvLoggery.FullRowSelect = true;
            this.lvLoggery.HideSelection = false;
            this.lvLoggery.Location = new System.Drawing.Point(8, 20);
            this.lvLoggery.MultiSelect = false;
            this.lvLoggery.Name = "lvLoggery";
            this.lvLoggery.Size = new System.Drawing.Size(344, 130);
            this.lvLoggery.TabIndex = 0;
            this.lvLoggery.View = View.Details;
            this.colNumer.Text = "Radio no.";
            this.colNumer.Width = 75;
            this.colStan.Text = "State";
            this.colStan.Width = 100;
            this.colZapisanych.Text = "Records";
            this.colZapisanych.Width = 55;
            this.colPlik.Text = "File";
            this.colPlik.Width = 200;
            // 
            // btNowy
            // 
            this.btNowy.Location = new System.Drawing.Point(8, 156);
            this.btNowy.Name = "btNowy";
            this.btNowy.Size = new System.Drawing.Size(80, 24);
            this.btNowy.TabIndex = 1;
            this.btNowy.Text = "New";
            this.btNowy.UseVisualStyleBackColor = true;
            this.btNowy.Click += new EventHandler(this.btNowy_Click);
            // 
            // btStartStop
            // 
            this.btStartStop.Location = new System.Drawing.Point(94, 156);
            this.btStartStop.Name = "btStartStop";
            this.btStartStop.Size = new System.Drawing.Size(80, 24);
            this.btStartStop.TabIndex = 2;
            this.btStartStop.Text = "Start/Stop";
            this.btStartStop.UseVisualStyleBackColor = true;
            this.btStartStop.Click += new EventHandler(this.btStartStop_Click);
            // 
            // btUsun
            // 
            this.btUsun.Location = new System.Drawing.Point(180, 156);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(80, 24);
            this.btUsun.TabIndex = 3;
            this.btUsun.Text = "Remove";
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new EventHandler(this.btUsun_Click);
            // 
            // btUkryj
            // 
            this.btUkryj.Location = new System.Drawing.Point(272, 156);
            this.btUkryj.Name = "btUkryj";
            this.btUkryj.Size = new System.Drawing.Size(80, 24);
            this.btUkryj.TabIndex = 4;
            this.btUkryj.Text = "Hide";
            this.btUkryj.UseVisualStyleBackColor = true;
            this.btUkryj.Click += new EventHandler(this.btUkryj_Click);
            // 
            // labNumer
            // 
            this.labNumer.AutoSize = true;
            this.labNumer.Location = new System.Drawing.Point(8, 193);
            this.labNumer.Name = "labNumer";
            this.labNumer.TabIndex = 5;
            this.labNumer.Text = "Radio no.:";
            // 
            // tbNumer
            // 
            this.tbNumer.Location = new System.Drawing.Point(80, 190);
            this.tbNumer.MaxLength = 8;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(90, 20);
            this.tbNumer.TabIndex = 6;
            // 
            // chOpoznionyStart
            // 
            this.chOpoznionyStart.AutoSize = true;
            this.chOpoznionyStart.Location = new System.Drawing.Point(8, 220);
            this.chOpoznionyStart.Name = "chOpoznionyStart";
            this.chOpoznionyStart.TabIndex = 7;
            this.chOpoznionyStart.Text = "Delayed start:";
            this.chOpoznionyStart.UseVisualStyleBackColor = true;
            // 
            // dtStart
            // 
            this.dtStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtStart.Format = DateTimePickerFormat.Custom;
            this.dtStart.Location = new System.Drawing.Point(110, 218);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(130, 20);
            this.dtStart.TabIndex = 8;
            // 
            // btDodaj
            // 
            this.btDodaj.Location = new System.Drawing.Point(186, 188);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(80, 24);
            this.btDodaj.TabIndex = 9;
            this.btDodaj.Text = "Add";
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new EventHandler(this.btDodaj_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(272, 188);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(80, 24);
            this.btAnuluj.TabIndex = 10;
            this.btAnuluj.Text = "Cancel";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new EventHandler(this.btAnuluj_Click);
            // 
            // labKomunikat
            // 
            this.labKomunikat.AutoSize = true;
            this.labKomunikat.ForeColor = System.Drawing.Color.Red;
            this.labKomunikat.Location = new System.Drawing.Point(8, 246);
            this.labKomunikat.Name = "labKomunikat";
            this.labKomunikat.TabIndex = 11;
            // 
            // timerLoggery
            // 
            this.timerLoggery.Enabled = true;
            this.timerLoggery.Interval = 1000;
            this.timerLoggery.Tick += new EventHandler(this.timerLoggery_Tick);
            // 
            // LoggersGUI
            // 
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.grLoggery);
            this.Name = "LoggersGUI";
            this.Size = new System.Drawing.Size(362, 270);
            this.grLoggery.ResumeLayout(false);
            this.grLoggery.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
