/*
 * Exercises the main window's secondary dialogs and developer features. Dialogs are scripted with
 * Gdy before the handler that opens them is clicked; the callback fills controls found by name and
 * then confirms or closes the dialog. The remaining tests cover packet filtering, periods, the
 * list backup, the logger and injected readings. They check the grid, static CommunicationManager
 * state or written files, and Dispose restores the period state changed through static fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class DialogsTests : OknoProgramu
    {
        public override void Dispose()
        {
            base.Dispose();
            CommunicationManager.TrybSuperAdministratorOkresowiec = false; // the period code stays on until the program restarts
            // A fresh PeriodList replaces the one the period test changed, so later tests do not
            // see its entries.
            CommunicationManager.Okresy = new PeriodList();
        }

        /// <summary>
        /// One record goes through add, edit and restore. The edit fills only the surname, so the
        /// meter number must stay and daneDoPrzekazania must stay empty. The restore dialog offers
        /// the line in skasowaneRekordy; checking it adds a second row and clears that text.
        /// </summary>
        [Fact]
        public void ListRecord_AddEditRestore_ThroughDialog()
        {
            var f = Nowy();
            Gdy<formDodajWodomierz>(d => { K<TextBox>(d, "tbNrWodomierza").Text = "W1"; K<TextBox>(d, "tbNrRadia").Text = "21000101"; K<Button>(d, "btOK").PerformClick(); });
            Klik(f, "btDodajWodomierz_Click");
            Assert.Equal("21000101", f.gvLista[f.colZarzadzanieRadioNR, 0].Value);

            Gdy<formDodajWodomierz>(d => { K<TextBox>(d, "tbNazwisko").Text = "Nowak"; K<Button>(d, "btOK").PerformClick(); });
            Klik(f, "btEdytuj_Click");
            Assert.Equal("Nowak", f.gvLista[f.colZarzadzanieNazwisko, 0].Value);
            Assert.Equal("W1", f.gvLista[f.colZarzadzanieNrWodomierza, 0].Value);
            Assert.Empty(f.daneDoPrzekazania);

            f.skasowaneRekordy = "#W2;21000102;CO;Polna;3;Kowal;Jan;Opole" + Environment.NewLine;
            Gdy<formOdzyskajDane>(d => { K<CheckedListBox>(d, "clbSkasowane").SetItemChecked(0, true); K<Button>(d, "btOdzyskaj").PerformClick(); });
            Klik(f, "btOdzyskSkasowanych_Click");
            Assert.Equal(2, f.gvLista.Rows.Count);
            Assert.Equal("W2", f.gvLista[f.colZarzadzanieNrWodomierza, 1].Value);
            Assert.Equal("Opole", f.gvLista[f.colZarzadzanieMiasto, 1].Value);
            Assert.Equal("", f.skasowaneRekordy);
        }

        /// <summary>
        /// Searching 'kowal' must match regardless of case and by substring. The first press
        /// selects row 1 (Kowal) and the second row 2 (Kowalski), skipping row 0 (Nowak).
        /// </summary>
        [Fact]
        public void Search_FindsRecordAndNextOnRepeat()
        {
            var f = Nowy();
            f.gvLista.Rows.Add("W1", "21000101", "", "", "", "Nowak", "", "");
            f.gvLista.Rows.Add("W2", "21000102", "", "", "", "Kowal", "", "");
            f.gvLista.Rows.Add("W3", "21000103", "", "", "", "Kowalski", "", "");
            var znalezione = new List<int>();
            Gdy<formWyszukiwanie>(d =>
            {
                K<TextBox>(d, "tbSzukaj").Text = "kowal";
                K<Button>(d, "btSzukaj").PerformClick();
                znalezione.Add(f.gvLista.CurrentCell.RowIndex);
                K<Button>(d, "btSzukaj").PerformClick();
                znalezione.Add(f.gvLista.CurrentCell.RowIndex);
                d.Close();
            });
            Klik(f, "btSzukajNaLiscie_Click");
            Assert.Equal(new[] { 1, 2 }, znalezione);
        }

        /// <summary>
        /// With filtering on and only 21000101 on the module list, injecting two readings must
        /// buffer the first serial and not the second. Characters 2–9 of a buffered entry hold the
        /// serial. The finally block resets both static flags: the dialog set one and the test set
        /// the other.
        /// </summary>
        [Fact]
        public void PacketFilter_RefusesSerialOffTheModuleList()
        {
            var f = Nowy();
            CommunicationManager.ConfigurationModeFiltering = true;
            try
            {
                Gdy<formFiltrowaniePakietow>(d => { K<CheckBox>(d, "chFiltrujModuly").Checked = true; K<TextBox>(d, "tbModuly").Text = "21000101"; K<Button>(d, "btOK").PerformClick(); });
                Klik(f, "btFIltrowanie_Click");
                CommunicationManager.listaOdczytow.Clear();
                Wstrzyknij(SampleData.H2Readings[0]);
                Wstrzyknij(SampleData.H2Readings[1]);
                var numery = CommunicationManager.listaOdczytow.Cast<object>().Select(x => x.ToString().Substring(2, 8)).ToList();
                Assert.Contains("21000101", numery);
                Assert.DoesNotContain("21000102", numery);
            }
            finally
            {
                CommunicationManager.FilterByModulesList = false;
                CommunicationManager.ConfigurationModeFiltering = false;
            }
        }

        [Fact]
        public void Period_AddedAndRemoved()
        {
            var f = Nowy();
            // The superadmin password followed by 'okresy' enables period editing. Adding months 3
            // to 12 yields '3-12' beside the existing '1-2', and removing index 0 leaves only
            // '3-12'.
            f.tbOdblokowanieDev.Text = f.hasloSuperAdmin + "okresy";
            Gdy<formAddPeriod>(d => { K<NumericUpDown>(d, "nudMiesiacStart").Value = 3; K<NumericUpDown>(d, "nudMiesiacKoniec").Value = 12; K<Button>(d, "btOK").PerformClick(); });
            Klik(f, "btOkresyAdd_Click");
            Assert.Equal(new[] { "1-2", "3-12" }, CommunicationManager.Okresy.Items.Select(x => x.ToString()));
            Assert.Equal(2, f.lbOkresySuperAdmin.Items.Count);

            f.lbOkresySuperAdmin.SelectedIndex = 0;
            Klik(f, "btOkresyRemove_Click");
            f.tbOdblokowanieDev.Text = ""; // drops the superadmin mode the code switched on
            Assert.Equal("3-12", CommunicationManager.Okresy.Items.Single().ToString());
        }

        /// <summary>
        /// SaveList followed by Close must write the row, joined by ';', into the list file in the
        /// backup folder. Once BACKUP_LOCK_GVLISTA is set, a further save must leave the new serial
        /// out of that file.
        /// </summary>
        [Fact]
        public void Backup_WritesListAndLockSuspendsIt()
        {
            var f = Nowy();
            string plik = f.backupDirectory + "lista" + CommunicationManager.applicationDataFilesSuffix + ".15t";
            f.gvLista.Rows.Add("W1", "21000101", "CO", "Polna", "1", "Nowak", "Jan", "Opole");
            f.backupManager.SaveList();
            f.backupManager.Close();
            Assert.Contains("W1;21000101;CO;Polna;1;Nowak;Jan;Opole", File.ReadAllText(plik));

            f.backupManager.BACKUP_LOCK_GVLISTA = true;
            f.gvLista.Rows.Add("W2", "21000999", "", "", "", "", "", "");
            f.backupManager.SaveList();
            f.backupManager.Close();
            Assert.DoesNotContain("21000999", File.ReadAllText(plik));
        }

        /// <summary>
        /// A logger registered for 21000101 must write rows added to odczytyTab for that serial
        /// into a CSV named from the serial and the start time to the second. Rows for other
        /// serials must stay out, and the 1.5-second wait gives it time to write.
        /// </summary>
        [Fact]
        public void Logger_RecordsMatchingRow()
        {
            var f = Nowy();
            f.tbOdblokowanieDev.Text = "logger";
            DateTime start = DateTime.Now;
            Assert.Equal(UserControls.Logger.Models.LoggerAddingResult.Added, f.multilogger.DodajLogger("21000101", start));
            f.odczytyTab.Rows.Add("W1", "21000101");
            f.odczytyTab.Rows.Add("W2", "21000102");
            Czekaj(1500);
            string log = File.ReadAllText(Path.Combine(f.multilogger.logDirectory, "21000101_" + start.ToString("yyyyMMdd_HHmmss") + ".csv"));
            Assert.Contains("W1;21000101", log);
            Assert.DoesNotContain("21000102", log);
        }

        /// <summary>
        /// Typing 'inject99' must fill the buffer at once with three entries. Their first ten
        /// characters are '11' followed by the serials 21000101 to 21000103 in order.
        /// </summary>
        [Fact]
        public void Inject99_FillsReadingsBuffer()
        {
            var f = Nowy();
            CommunicationManager.listaOdczytow.Clear();
            f.tbOdblokowanieDev.Text = "inject99";
            var wpisy = CommunicationManager.listaOdczytow.Cast<object>().Select(x => x.ToString().Substring(0, 10)).ToList();
            Assert.Equal(new[] { "1121000101", "1121000102", "1121000103" }, wpisy);
        }
    }
}
