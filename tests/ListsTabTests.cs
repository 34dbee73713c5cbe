/*
 * Drives the lists tab of an unlocked main window through its handlers: saving, reopening and
 * clearing list files, deleting and editing rows, sorting, exporting keys and importing a CSV with
 * a remembered column layout. File dialogs and Yes answers come from timers that fire inside the
 * dialogs' modal loops, through WybierzPlik and Tak, so each is armed just before the handler that
 * opens the dialog. All files live in one temp folder whose files are deleted after each test, and
 * the registry values for the import layout are removed in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    public class ListsTabTests : OknoProgramu
    {
        // One lasting folder: Mono's file dialog hangs when it starts in a deleted last-used folder.
        readonly string katalog = Path.Combine(Path.GetTempPath(), "ListsTabTests");

        /// <summary>
        /// Runs for each test instance; CreateDirectory does nothing when the folder already
        /// exists.
        /// </summary>
        public ListsTabTests() => Directory.CreateDirectory(katalog);

        public override void Dispose()
        {
            base.Dispose();
            // Only the files are deleted, so the folder itself stays for the next test.
            foreach (string p in Directory.GetFiles(katalog)) File.Delete(p);
        }

        string Plik(string nazwa) => Path.Combine(katalog, nazwa);

        // Types the path into the Mono file dialog that shows next and confirms it.
        static void WybierzPlik(string sciezka)
        {
            // The timer ticks on the UI thread, so it fires while the dialog's modal loop pumps
            // messages; it must be started before the handler that opens the dialog.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (d == null) return;
                // The timer is disposed on the first tick that finds the dialog, so one call
                // answers one dialog.
                t.Dispose();
                // The FileDialog behind the visible form is read from its private owner field, and
                // its private name box and button are reached the same way.
                object fd = d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                Func<string, object> pole = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd);
                ((ComboBox)pole("fileNameComboBox")).Text = sciezka;
                ((Button)pole("openSaveButton")).PerformClick();
            };
            t.Start();
        }

        // Answers the next message box with its first button (Yes); the base closer, which answers Cancel, waits meanwhile.
        void Tak()
        {
            // The base closer is paused so that it cannot answer this box with Cancel first; it
            // starts again once this timer finds the box.
            var zamykacz = (Timer)typeof(OknoProgramu).GetField("zamykacz", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            zamykacz.Stop();
            var t = new Timer { Interval = 20 };
            t.Tick += (s, e) =>
            {
                var m = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (m == null) return;
                t.Dispose();
                zamykacz.Start();
                // The buttons are ordered by their Left position and the leftmost one is clicked.
                m.Controls.OfType<Button>().OrderBy(b => b.Left).First().PerformClick();
            };
            t.Start();
        }

        static void Wiersze(frmMain f, params string[] wiersze)
        {
            // Each string is one row whose cells are separated by ';' and filled in column order,
            // eight cells per row in these tests.
            foreach (string w in wiersze) f.gvLista.Rows.Add(w.Split(';'));
        }

        /// <summary>
        /// An empty cell comes back as null, not as an empty string.
        /// </summary>
        static string[] Kolumna(DataGridView gv, int k) => gv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[k].Value?.ToString()).ToArray();

        [Fact]
        public void ListFile_SavedAsSavedNewAndOpened()
        {
            // The list is saved through the save-as dialog with deleted records included, a row is
            // edited and saved again, a new list is started after a Yes, and the file is reopened
            // to check that the edit and the deleted record survived.
            string plik = Plik("lista.15t");
            using (frmMain f = Odblokowany())
            {
                Wiersze(f, "W1;21000101;CO;Polna;1;Nowak;Jan;Opole", "W2;21000102;CW;Polna;2;Kowal;Ewa;Opole");
                f.skasowaneRekordy = "#W9;21000109;CO;Lipowa;3;Zięba;Ola;Opole" + Environment.NewLine;
                f.chZapiszUsuniete.Checked = true;
                WybierzPlik(plik);
                Klik(f, "btZapiszListe_Click");
                Assert.Equal("lista.15t", f.tbPlik.Text);
                Assert.True(f.timerZapisKomunikat.Enabled);

                f.gvLista[f.colZarzadzanieNazwisko, 1].Value = "Kowalska";
                Klik(f, "btZapisz_Click");
                // Armed before btNowaLista_Click_1, so the box that handler shows is answered Yes
                // rather than Cancel.
                Tak();
                Klik(f, "btNowaLista_Click_1");
                Assert.Equal(0, f.gvLista.Rows.Count);
                Assert.Equal("", f.tbPlik.Text);
                Assert.Equal("", f.skasowaneRekordy);

                WybierzPlik(plik);
                Klik(f, "btOtworzListe_Click");
                Assert.Equal(new[] { "Nowak", "Kowalska" }, Kolumna(f.gvLista, f.colZarzadzanieNazwisko));
                Assert.Equal("W1", f.gvLista[0, 0].Value);
                Assert.StartsWith("#W9;21000109;CO;Lipowa;3;Zięba;Ola;Opole", f.skasowaneRekordy);
                Assert.Equal(plik, f.plikAktualnejListy);
            }
        }

        [Fact]
        public void ListFile_SaveWithoutFileAsksForOneAndNeverOverwrites()
        {
            // The file already exists with other content. After the dialog picks it, two message
            // boxes are counted, the content is unchanged and no current list file is set, so the
            // existing file is not overwritten.
            string plik = Plik("lista.15t");
            File.WriteAllText(plik, "stara");
            using (frmMain f = Odblokowany())
            {
                Wiersze(f, "W1;21000101;CO;Polna;1;Nowak;Jan;Opole");
                int przed = Komunikaty.Count;
                WybierzPlik(plik);
                Klik(f, "btZapisz_Click");
                Assert.Equal(przed + 2, Komunikaty.Count);
                Assert.Equal("stara", File.ReadAllText(plik));
                Assert.Equal("", f.plikAktualnejListy);
            }
        }

        [Fact]
        public void ListFile_OldSevenFieldLinesGetEmptyId()
        {
            string plik = Plik("stara.15t");
            // The lines are an empty line, a header, a seven-field record, a seven-field record
            // starting with '#', and a three-field line. Only the plain seven-field record becomes
            // a row, with an empty first cell. The '#' record goes to the deleted records, with an
            // empty id after the '#'.
            File.WriteAllText(plik, "\r\nnagłówek\r\n21000101;CO;Polna;1;Nowak;Jan;Opole\r\n#21000102;CW;Polna;2;Kowal;Ewa;Opole\r\nśmieci;bez;pól\r\n");
            using (frmMain f = Odblokowany())
            {
                WybierzPlik(plik);
                Klik(f, "btOtworzListe_Click");
                Assert.Equal(1, f.gvLista.Rows.Count);
                Assert.Equal("", f.gvLista[0, 0].Value);
                Assert.Equal("Opole", f.gvLista[f.colZarzadzanieMiasto, 0].Value);
                Assert.Equal("#;21000102;CW;Polna;2;Kowal;Ewa;Opole" + Environment.NewLine, f.skasowaneRekordy);
            }
        }

        [Fact]
        public void Delete_RightClickedRowMarkedInFileAndKeptForRestore()
        {
            string plik = Plik("lista.15t");
            using (frmMain f = Odblokowany())
            {
                // The form is shown and the tab selected so that GetCellDisplayRectangle returns a
                // real rectangle for the click point.
                f.Show();
                f.tabProgram.SelectedTab = f.tabListy;
                Wiersze(f, "W1;21000101;;;;;;", "W2;21000102;;;;;;", "W3;21000103;;;;;;");
                f.plikAktualnejListy = plik;
                f.chNiePytaj.Checked = true;
                Rectangle r = f.gvLista.GetCellDisplayRectangle(2, 1, false);
                // A right click two pixels inside the cell in column 2 of row 1 makes W2 the row
                // that the context menu deletes.
                Klik(f, "gvLista_MouseDown", new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + 2, 0));
                Klik(f, "usuńWodomierzToolStripMenuItem_Click");
                Assert.Equal(new[] { "W1", "W3" }, Kolumna(f.gvLista, 0));
                // The deleted row is written to the list file prefixed with '#' and is kept in
                // skasowaneRekordy for restoring.
                Assert.Contains("#W2;21000102;;;;;;" + Environment.NewLine, File.ReadAllText(plik));
                Assert.StartsWith("#W2;21000102", f.skasowaneRekordy);
                // After the middle row is deleted, the current cell stays at index 1, which now
                // holds W3.
                Assert.Equal(1, f.gvLista.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void Delete_NeedsSavedListAndConfirmation()
        {
            using (frmMain f = Odblokowany())
            {
                Wiersze(f, "W1;21000101;;;;;;");
                int przed = Komunikaty.Count;
                Klik(f, "btUsunWodomierz_Click");
                // With no list file set, the handler only shows one message.
                Assert.Equal(przed + 1, Komunikaty.Count);

                f.plikAktualnejListy = Plik("lista.15t");
                Klik(f, "btUsunWodomierz_Click");
                // With a file set but chNiePytaj unchecked, the base closer answers the
                // confirmation with Cancel, so no row is deleted and no file is written.
                Assert.Equal(1, f.gvLista.Rows.Count);
                Assert.False(File.Exists(f.plikAktualnejListy));

                // Confirmed with no row selected: the list is rewritten and nothing is deleted.
                f.chNiePytaj.Checked = true;
                f.gvLista.ClearSelection();
                Klik(f, "btUsunWodomierz_Click");
                Assert.Equal(new[] { "W1" }, Kolumna(f.gvLista, 0));
                Assert.True(File.Exists(f.plikAktualnejListy));
            }
        }

        [Fact]
        public void Duplicates_MarkedRedUntilEditedAway()
        {
            using (frmMain f = Odblokowany())
            {
                // Rows 3 and 4 share the radio number 2100, yet both checks below expect them to
                // stay black.
                Wiersze(f, "W1;21000101;;;;;;", "W2;21000102;;;;;;", "W3;2100;;;;;;", "W4;2100;;;;;;");
                f.gvLista.CurrentCell = f.gvLista[0, 1];
                // Editing row 1 to row 0's radio number turns both rows red; editing it again to
                // an unused number clears every mark.
                Gdy<formDodajWodomierz>(d => { K<TextBox>(d, "tbNrRadia").Text = "21000101"; K<Button>(d, "btOK").PerformClick(); });
                Klik(f, "btEdytuj_Click");
                Func<Color[]> kolory = () => f.gvLista.Rows.Cast<DataGridViewRow>().Select(w => w.Cells[1].Style.ForeColor).ToArray();
                Assert.Equal(new[] { Color.Red, Color.Red, Color.Black, Color.Black }, kolory());

                Gdy<formDodajWodomierz>(d => { K<TextBox>(d, "tbNrRadia").Text = "21000109"; K<Button>(d, "btOK").PerformClick(); });
                Klik(f, "btEdytuj_Click");
                Assert.All(kolory(), c => Assert.Equal(Color.Black, c));
            }
        }

        [Fact]
        public void HeaderClickSortsByStreetAndHouseNumber()
        {
            using (frmMain f = Odblokowany())
            {
                Wiersze(f, "A;;;Polna;12;;;", "B;;;Polna;9;;;", "C;;;Lipowa;;;;");
                // A click on the header of column 4: C on Lipowa comes first, then Polna 9 before
                // Polna 12. Street names compare first and house numbers compare as numbers, since
                // a text compare would put "12" before "9".
                Klik(f, "gvLista_ColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(4, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new[] { "C", "B", "A" }, Kolumna(f.gvLista, 0));
                Assert.Equal(8, f.gvLista.Columns.Count);
            }
        }

        [Fact]
        public void OmsKeys_OfListedAllocatorsOnly()
        {
            // ListaKluczy is static and shared between tests, so its entries are copied here and
            // put back in finally.
            var klucze = CommunicationManager.ListaKluczy.ToList();
            try
            {
                using (frmMain f = Odblokowany())
                {
                    Wiersze(f, "W1;21000101;;;;;;", "W2;21000102;;;;;;", "W3;123;;;;;;");
                    int przed = Komunikaty.Count;
                    Klik(f, "btSaveOMSkeysIntoTheFile_Click");
                    // The first press, with the key list as it was loaded, only adds one message
                    // box.
                    Assert.Equal(przed + 1, Komunikaty.Count);

                    CommunicationManager.ListaKluczy.Clear();
                    // Of the three keys, only 21000101 is written. 21000102 is listed but carries
                    // BMetersCryyptoHansaB, and 21000199 is not among the list's radio numbers.
                    // The file holds "serial;hex key" ended by a bare \n.
                    CommunicationManager.ListaKluczy.Add(new PodzielnikKlucz("21000101", Enumerable.Repeat((byte)0xA5, 16).ToArray()));
                    CommunicationManager.ListaKluczy.Add(new PodzielnikKlucz("21000102", CommunicationManager.BMetersCryyptoHansaB));
                    CommunicationManager.ListaKluczy.Add(new PodzielnikKlucz("21000199", new byte[16]));
                    f.plikAktualnejListy = Plik("lista.15t");
                    WybierzPlik(Plik("lista.15t.keys"));
                    Klik(f, "btSaveOMSkeysIntoTheFile_Click");
                    Assert.Equal("21000101;" + string.Concat(Enumerable.Repeat("A5", 16)) + "\n", File.ReadAllText(Plik("lista.15t.keys")));
                }
            }
            finally
            {
                CommunicationManager.ListaKluczy.Clear();
                CommunicationManager.ListaKluczy.AddRange(klucze);
            }
        }

        const string Klucz = "Software\\WelnoTix\\Hydroclima";

        /// <summary>
        /// Removes the three values that the import layout is stored under, so later tests start
        /// with no remembered layout. A missing key or a missing value is skipped.
        /// </summary>
        static void UsunUkladImportu()
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Klucz, true))
                foreach (string n in new[] { "importSetup", "importSeparator", "importEncodingEU" }) k?.DeleteValue(n, false);
        }

        /// <summary>
        /// Items look like a two-digit index, a space and the header, e.g. "01 Radio"; First throws
        /// if no item matches.
        /// </summary>
        static void Wybierz(ComboBox c, string naglowek) => c.SelectedItem = c.Items.Cast<string>().First(x => x.EndsWith(" " + naglowek));

        [Fact]
        public void ImportCsv_PreviewAddedToListAndLayoutRemembered()
        {
            string csv = Plik("import.csv");
            // Written in code page 1250 with quoted headers, a blank line and no final newline.
            // The preview drops the quotes, skips the blank line and pads the short radio number
            // 1234 to 00001234.
            File.WriteAllBytes(csv, Encoding.GetEncoding(1250).GetBytes("\"Lokal\";\"Radio\";Ulica;Nazwisko\r\nM1;1234;Żółta;Łoś\r\n\r\nM2;21000102;Polna;Nowak"));
            try
            {
                using (frmMain f = Odblokowany())
                {
                    f.rbKodowanieImportWin.Checked = true;
                    WybierzPlik(csv);
                    Klik(f, "btOtworzPlikDoImportu_Click");
                    // "-" is the first item of each column combo, before the numbered headers.
                    Assert.Equal(new[] { "-", "00 Lokal", "01 Radio", "02 Ulica", "03 Nazwisko" }, f.cbKolumnaNazwisko.Items.Cast<string>());
                    Wybierz(f.cbKolumnaNrWodomierza, "Lokal");
                    Wybierz(f.cbKolumnaRadioNr, "Radio");
                    Wybierz(f.cbKolumnaUlica, "Ulica");
                    Wybierz(f.cbKolumnaNazwisko, "Nazwisko");
                    Klik(f, "btZapamietajUklad_Click");
                    Klik(f, "btImportPodglad_Click");
                    Assert.Equal(new[] { "00001234", "21000102" }, Kolumna(f.gvPodglad, 1));
                    Assert.Equal(new[] { "Łoś", "Nowak" }, Kolumna(f.gvPodglad, 5));
                    // Column 7 is not mapped to any CSV column, so its cells are empty.
                    Assert.Equal(new[] { "", "" }, Kolumna(f.gvPodglad, 7));

                    // Sorting the preview by column 4 puts M2 before M1; the transfer keeps that
                    // order after the row W0 already in the list.
                    Klik(f, "gvPodglad_ColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(4, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Wiersze(f, "W0;21000102;;;;;;");
                    Klik(f, "btPrzerzucDoListy_Click");
                    Assert.Equal(new[] { "W0", "M2", "M1" }, Kolumna(f.gvLista, 0));
                    Assert.Same(f.tabListy, f.tabProgram.SelectedTab);
                    // M2 has W0's radio number, so the duplicate marking turns its radio cell red.
                    Assert.Equal(Color.Red, f.gvLista[1, 1].Style.ForeColor);
                }
                // A second window opening the same file restores the remembered layout and
                // encoding, and the unmapped type column shows "-".
                using (frmMain f = Odblokowany())
                {
                    WybierzPlik(csv);
                    Klik(f, "btOtworzPlikDoImportu_Click");
                    Assert.Equal("01 Radio", f.cbKolumnaRadioNr.Text);
                    Assert.Equal("-", f.cbKolumnaTyp.Text);
                    Assert.True(f.rbKodowanieImportWin.Checked);
                }
            }
            finally
            {
                UsunUkladImportu();
            }
        }

        [Fact]
        public void ImportCsv_RefusesLockedFileAndStopsAtShortRow()
        {
            string csv = Plik("import.csv");
            // The line "M2" has only one field, so the preview stops there: M3 is not read and one
            // more message is shown.
            File.WriteAllText(csv, "Lokal;Radio\r\nM1;21000101\r\nM2\r\nM3;21000103\r\n");
            using (frmMain f = Odblokowany())
            {
                int przed = Komunikaty.Count;
                // While the file is held open here with FileShare.Read, the program's open fails,
                // shows a message and leaves the file box empty.
                using (File.Open(csv, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    WybierzPlik(csv);
                    Klik(f, "btOtworzPlikDoImportu_Click");
                }
                Assert.Equal(przed + 1, Komunikaty.Count);
                Assert.Equal("", f.tbPlikDoImportu.Text);

                WybierzPlik(csv);
                Klik(f, "btOtworzPlikDoImportu_Click");
                Wybierz(f.cbKolumnaRadioNr, "Radio");
                Klik(f, "btImportPodglad_Click");
                Assert.Equal(new[] { "21000101" }, Kolumna(f.gvPodglad, 1));
                Assert.Equal(przed + 2, Komunikaty.Count);
            }
        }
    }
}
