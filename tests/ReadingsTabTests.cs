/*
 * Tests the readings tab of the main window: frames received for a loaded list of allocators
 * filling the grid, registering and moving meters that are off the list, exports to CSV, XLSX and
 * XML, autosave, filtering, sorting and editing. ZListą builds the window with two listed
 * allocators, and Odbierz feeds sample frames and then waits for the window's timers. ZapiszJako
 * answers Mono's modal save dialog from a polling timer armed before the click that opens it. The
 * constructor and Dispose save and restore two registry values, clear the static reading lists and
 * delete the per-instance output folder, so tests do not see each other's results.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using NPOI.XSSF.UserModel;
using Xunit;

namespace PCComm.Tests
{
    // Tab "Odczyty": radio readings of the loaded list (SampleData frames: 21000101..103, zero key).
    public class ReadingsTabTests : OknoProgramu
    {
        /// <summary>
        /// Private instance fields, used to reach inside Mono's file dialog.
        /// </summary>
        const BindingFlags W = BindingFlags.Instance | BindingFlags.NonPublic;
        const string Klucz = "Software\\WelnoTix\\Hydroclima";
        /// <summary>
        /// Registry values these tests change, among them defaultReadingsFormat set by the export
        /// test.
        /// </summary>
        static readonly string[] Wartosci = { "defaultReadingsFormat", "outlistedVisible" };
        /// <summary>
        /// Values held before the test, with null for a value that did not exist.
        /// </summary>
        readonly object[] zapamietane;
        /// <summary>
        /// Starts as an unused timer so Dispose always has something to dispose; ZapiszJako
        /// replaces it with the timer it arms.
        /// </summary>
        Timer dialog = new Timer();
        /// <summary>
        /// One folder per test instance, removed with its files in Dispose.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "odczyty-" + Guid.NewGuid().ToString("N"))).FullName;

        public ReadingsTabTests()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Klucz))
                zapamietane = Wartosci.Select(n => k.GetValue(n)).ToArray();
            CommunicationManager.listaOdczytow.Clear();
            CommunicationManager.listaBezposrednia.Clear();
        }

        public override void Dispose()
        {
            base.Dispose();
            dialog.Dispose();
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Klucz))
                for (int i = 0; i < Wartosci.Length; i++)
                    if (zapamietane[i] == null) k.DeleteValue(Wartosci[i], false); else k.SetValue(Wartosci[i], zapamietane[i]);
            CommunicationManager.listaOdczytow.Clear();
            CommunicationManager.listaBezposrednia.Clear();
            Directory.Delete(folder, true);
        }

        // The window behind the licence with a list of two allocators loaded into the readings tab ("Wczytaj").
        static frmMain ZListą()
        {
            frmMain f = Odblokowany();
            f.gvLista.Rows.Add("W1", "21000101", "CO", "Polna", "1", "Nowak", "Jan", "Opole");
            f.gvLista.Rows.Add("W2", "21000102", "CO", "Akacjowa", "2", "Kowal", "Ewa", "Opole");
            // Loads the two rows into the readings tab, so odczytyTab starts with rows for
            // 21000101 and 21000102 and no values yet.
            Klik(f, "btWczytaj_Click");
            return f;
        }

        // Frames arrive over the radio; the window's timers assign them to the grid.
        static void Odbierz(params int[] ramki)
        {
            foreach (int r in ramki) Wstrzyknij(SampleData.H2Readings[r]);
            // The pause gives the timers time to assign the frames before the test reads the grid.
            Czekaj(1300);
        }

        // Fills in Mono's own save dialog (a file type and a path) and presses Save, as a user would,
        // once the dialog has listed its folder (its lister thread must not outlive it).
        void ZapiszJako(string plik, int typ = 1)
        {
            // Polls every 100 ms; the dialog is modal, so this must be armed before the click that
            // opens it.
            var t = dialog = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (d == null) return;
                // Looks a private field up the class chain, because the field may be declared on a
                // base class.
                Func<object, string, object> pole = (o, n) =>
                {
                    Type x = o.GetType();
                    while (x.GetField(n, W) == null) x = x.BaseType;
                    return x.GetField(n, W).GetValue(o);
                };
                object fd = pole(d, "owner");
                var typy = (ComboBox)pole(fd, "fileTypeComboBox");
                // worker is the thread that lists the folder; null or finished means the listing
                // is done.
                var lista = (System.Threading.Thread)pole(pole(pole(fd, "mwfFileView"), "vfs"), "worker");
                // typ is 1-based, so 1 picks the first file type. Setting the type and filling in
                // the name happen on separate ticks, so the worker is checked again after the type
                // changes.
                if (typy.SelectedIndex != typ - 1) typy.SelectedIndex = typ - 1;
                else if (lista == null || !lista.IsAlive)
                {
                    t.Stop();
                    ((ComboBox)pole(fd, "fileNameComboBox")).Text = plik;
                    ((Button)pole(fd, "openSaveButton")).PerformClick();
                }
            };
            t.Start();
        }

        string Plik(string nazwa) => Path.Combine(folder, nazwa);

        [Fact]
        public void RadioReadingOfListedAllocatorIsDecodedIntoTheGrid()
        {
            using (frmMain f = ZListą())
            {
                Odbierz(0);
                Assert.Equal("1234", f.gvOdczyty[f.colOdczytyC.Index, 0].FormattedValue);
                Assert.Equal("1.3", f.gvOdczyty[f.colOdczytyRev.Index, 0].FormattedValue);
                Assert.Equal("20.5", f.gvOdczyty[f.colOdczytyTONI1.Index, 0].FormattedValue);
                // Frame 0 fills row 0 for 21000101 while row 1 stays empty, so one of two
                // allocators is complete: 1/2.
                Assert.Equal("", f.gvOdczyty[f.colOdczytyC.Index, 1].FormattedValue);
                Assert.Equal("1/2", f.tbLicznikOdczytowKompletow.Text);
            }
        }

        [Fact]
        public void MeterOffTheListIsRegisteredSavedAndAddedToTheList()
        {
            using (frmMain f = ZListą())
            {
                f.chRejestrujSpozaListy.Checked = true;
                // Frame 2 is from 21000103, which is not on the list, so it goes to the off-list
                // grid.
                Odbierz(2);
                Assert.Equal("21000103", f.gvSpozaListy[0, 0].Value);

                ZapiszJako(Plik("spoza.csv"));
                Klik(f, "btZapiszSpozaListy_Click");
                Assert.StartsWith("21000103;;", File.ReadAllLines(Plik("spoza.csv"))[1]);

                f.gvSpozaListy.CurrentCell = f.gvSpozaListy[0, 0];
                // Accepting the add dialog unchanged moves the selected off-list meter onto the
                // list as its third row.
                Gdy<formDodajWodomierz>(d => K<Button>(d, "btOK").PerformClick());
                Klik(f, "btNieskojarzonyDoListy_Click");
                Assert.Equal("21000103", f.gvLista[f.colZarzadzanieRadioNR, 2].Value);
                Assert.Equal(0, f.gvSpozaListy.Rows.Count);
                // Its reading comes along: row 2 of the readings table carries C = 512.
                Assert.Equal("512", f.odczytyTab.Rows[2][f.colOdczytyC.Index].ToString());
            }
        }

        [Fact]
        public void ReadingsAreExportedToCsvXlsxAndXml()
        {
            using (frmMain f = ZListą())
            {
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(Klucz, true));
                Odbierz(0);
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(Klucz, true));
                f.lbExportSelected.Items.Clear();
                f.lbExportSelected.Items.AddRange(new object[] { "001. Nr radiowy", "013. C" });
                // With rbWin checked, the CSV and XML are read back as code page 1250.
                f.rbWin.Checked = true;

                // The second argument picks the dialog's file type: 1 is CSV, 2 is XLSX and 3 is
                // XML here.
                ZapiszJako(Plik("odczyty.csv"), 1);
                Klik(f, "btZapiszWlasnyFormatOdczytow_Click");
                // The header holds the selected column names in quotes; 21000102 has no C yet, so
                // its value is empty.
                Assert.Equal(new[] { "\"colOdczytyRadioNR\";\"colOdczytyC\"", "21000101;1234", "21000102;" },
                    File.ReadAllLines(Plik("odczyty.csv"), Encoding.GetEncoding(1250)));

                ZapiszJako(Plik("odczyty.xlsx"), 2);
                Klik(f, "btZapiszWlasnyFormatOdczytow_Click");
                using (var s = File.OpenRead(Plik("odczyty.xlsx")))
                {
                    // The XLSX has the street in cell 1 although only radio number and C were
                    // selected, so its layout does not follow the selection; data starts at row
                    // index 2.
                    var r = new XSSFWorkbook(s).GetSheetAt(0).GetRow(2);
                    Assert.Equal("Polna", r.GetCell(1).StringCellValue);
                    Assert.Equal(21000101, r.GetCell(6).NumericCellValue);
                    Assert.Equal(1234, r.GetCell(11).NumericCellValue);
                }

                f.lbExportSelected.Items.Add("003. Ulica");
                ZapiszJako(Plik("odczyty.xml"), 3);
                Klik(f, "btZapiszWlasnyFormatOdczytow_Click");
                string xml = File.ReadAllText(Plik("odczyty.xml"), Encoding.GetEncoding(1250));
                // XML cells carry their type: C as Number, street as String.
                Assert.Contains("<ss:Data ss:Type=\"Number\">1234</ss:Data>", xml);
                Assert.Contains("<ss:Data ss:Type=\"String\">Polna</ss:Data>", xml);
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Klucz))
                    Assert.Equal("3", k.GetValue("defaultReadingsFormat"));
            }
        }

        [Fact]
        public void AutosaveRewritesTheLastExportedCsv()
        {
            using (frmMain f = ZListą())
            {
                f.lbExportSelected.Items.Clear();
                f.lbExportSelected.Items.AddRange(new object[] { "001. Nr radiowy", "013. C" });
                f.rbWin.Checked = f.chAutozapisOdczytow.Checked = true;
                // PlikOdczytow is set directly, standing for the file of an earlier export.
                f.PlikOdczytow = Plik("odczyty.csv");
                Odbierz(1);
                Klik(f, "timerAutozapisOdczyty_Tick");
                Assert.Equal("21000102;2310", File.ReadAllLines(Plik("odczyty.csv"))[2]);
                Assert.Equal(System.Drawing.Color.Red, f.btZapiszWlasnyFormatOdczytow.BackColor);
            }
        }

        [Fact]
        public void GridIsFilteredByStreetSortedUnlockedAndItsListRecordEdited()
        {
            using (frmMain f = ZListą())
            {
                f.cbSpisUlic.SelectedItem = "Polna";
                f.chFiltrujUlice.Checked = true;
                // Filtering on Polna leaves only 21000101 in the grid.
                Assert.Equal("21000101", Assert.Single(f.gvOdczyty.Rows.Cast<DataGridViewRow>()).Cells[1].Value);
                f.chFiltrujUlice.Checked = false;

                // A left click on the header of column 4 sorts the rows; the street column then
                // reads Akacjowa before Polna.
                Klik(f, "gvOdczyty_ColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(4, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new object[] { "Akacjowa", "Polna" }, f.gvOdczyty.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));

                Assert.True(f.gvOdczyty.Columns[f.colOdczytyC.Index].ReadOnly);
                Klik(f, "btUnlockReadings_Click");
                Assert.False(f.gvOdczyty.Columns[f.colOdczytyC.Index].ReadOnly);

                // After the sort, row 1 is Polna, that is 21000101, which is row 0 of the list;
                // that is why the edit shows up in list row 0.
                f.gvOdczyty.CurrentCell = f.gvOdczyty[1, 1];
                Gdy<formDodajWodomierz>(d => { K<TextBox>(d, "tbNazwisko").Text = "Lis"; K<Button>(d, "btOK").PerformClick(); });
                Klik(f, "gvOdczyty_CellDoubleClick", new DataGridViewCellEventArgs(1, 1));
                Assert.Equal("Lis", f.gvLista[f.colZarzadzanieNazwisko, 0].Value);
                Assert.Equal("Lis", f.gvOdczyty[5, 1].Value);
            }
        }

        // Rules and mistakes the jobs above check for.

        [Fact]
        public void HiddenOffTheListPanelStaysHiddenAfterRestart()
        {
            using (frmMain f = Odblokowany())
                Klik(f, "btPrzelaczSpozaListy_Click");
            using (frmMain f = Odblokowany())
                Assert.True(f.SpozaListyUkryte);
        }

        [Fact]
        public void ExportIsRefusedWhileNoReadingsAreLoaded()
        {
            using (frmMain f = Odblokowany())
            {
                // The dialog is armed, but no file may appear because there are no readings to
                // export.
                ZapiszJako(Plik("puste.csv"));
                Klik(f, "btZapiszWlasnyFormatOdczytow_Click");
                Assert.False(File.Exists(Plik("puste.csv")));
            }
        }

        [Fact]
        public void SelectedOnlyExportWritesSelectedRowsAndAutosaveLeavesIt()
        {
            using (frmMain f = ZListą())
            {
                Odbierz(0, 1);
                f.lbExportSelected.Items.Clear();
                f.lbExportSelected.Items.AddRange(new object[] { "001. Nr radiowy", "013. C" });
                f.rbWin.Checked = f.chZaznaczone.Checked = f.chAutozapisOdczytow.Checked = true;
                f.gvOdczyty.ClearSelection();
                // Only the second row, 21000102, is selected for the export.
                f.gvOdczyty.Rows[1].Selected = true;
                ZapiszJako(Plik("wybrane.csv"));
                Klik(f, "btZapiszWlasnyFormatOdczytow_Click");
                // The autosave tick after a selected-only export must leave the file with its
                // single selected row.
                Klik(f, "timerAutozapisOdczyty_Tick");
                Assert.Equal(new[] { "\"colOdczytyRadioNR\";\"colOdczytyC\"", "21000102;2310" }, File.ReadAllLines(Plik("wybrane.csv")));
            }
        }

        [Fact]
        public void MeterOffTheListIsIgnoredWhileRegisteringIsOff()
        {
            using (frmMain f = ZListą())
            {
                Odbierz(2);
                Assert.Equal(0, f.gvSpozaListy.Rows.Count);
                // The frame from 21000103 is dropped: no off-list row is added, and the readings
                // table keeps its two rows.
                Assert.Equal(2, f.odczytyTab.Rows.Count);
            }
        }

        [Fact]
        public void AllMetersOffTheListMoveIntoTheReadings()
        {
            using (frmMain f = ZListą())
            {
                f.chRejestrujSpozaListy.Checked = true;
                Odbierz(2);
                Klik(f, "btPrzerzucWszystkie_Click");
                Assert.Equal(0, f.gvSpozaListy.Rows.Count);
                // Moving all of them puts 21000103 into the readings table as its third row,
                // reading included.
                Assert.Equal("21000103", f.odczytyTab.Rows[2][f.colOdczytyRadioNR.Index]);
                Assert.Equal("512", f.odczytyTab.Rows[2][f.colOdczytyC.Index].ToString());
            }
        }

        [Fact]
        public void CompleteReadingsLeaveTheGridWhenHidingIsOn()
        {
            using (frmMain f = ZListą())
            {
                f.chUkrywajOdczytane.Checked = true;
                Odbierz(0);
                // Row 0 is complete after frame 0 and leaves the grid, so only 21000102 remains.
                Assert.Equal("21000102", Assert.Single(f.gvOdczyty.Rows.Cast<DataGridViewRow>()).Cells[1].Value);
            }
        }
    }
}
