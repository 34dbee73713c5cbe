/*
 * Drives the program's main window through its configuration controls and checks that settings
 * survive a save-and-restart cycle through the per-user registry key. The constructor and Dispose
 * both delete that key, so each test starts and ends without stored settings. Static
 * CommunicationManager state changed by the tests is captured in field initialisers and put back
 * in Dispose: the AES key, the decode key, the key list and the superadmin flags. Odpowiedz
 * answers dialogs and must be armed before the click that opens one. Serwer stands up a one-shot
 * loopback HTTP server so the update check on closing can be observed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    // Tab "Konfiguracja": settings saved with btZapiszUstawienia and read back by the next start.
    public class ConfigurationTabTests : OknoProgramu
    {
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER that Rejestr writes, ZRejestru reads, and the
        /// constructor and Dispose delete; the restart tests rely on the program reading its stored
        /// settings from here.
        /// </summary>
        const string Klucz = "Software\\WelnoTix\\Hydroclima";
        /// <summary>
        /// Reaches public and private instance fields; used to read private members of Mono's
        /// WinForms classes and of the base test class.
        /// </summary>
        const BindingFlags W = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// A fresh temporary folder for each test instance, ending in '/' so file names can be
        /// appended by plain concatenation; Dispose removes it recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "t6-" + Guid.NewGuid().ToString("N")) + "/";

        /// <summary>
        /// Snapshots taken when the instance is built, before the test body runs, so Dispose can
        /// restore the statics. ListaKluczy is copied with ToArray because Dispose clears the live
        /// list before refilling it from this copy.
        /// </summary>
        readonly byte[] kluczAES = CommunicationManager.AES_Key;
        readonly ushort kluczOdczytow = CommunicationManager.DecodeKey;
        readonly PodzielnikKlucz[] klucze = CommunicationManager.ListaKluczy.ToArray();

        public ConfigurationTabTests()
        {
            // Passing false means an absent key does not throw, so a run that starts with no
            // stored settings works too.
            Registry.CurrentUser.DeleteSubKeyTree(Klucz, false);
            Directory.CreateDirectory(folder);
        }

        public override void Dispose()
        {
            // xUnit builds one instance per test, but the CommunicationManager statics outlive it.
            // So every value a test may change is reset or restored here.
            base.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(Klucz, false);
            CommunicationManager.AES_Key = kluczAES;
            CommunicationManager.DecodeKey = kluczOdczytow;
            // Typing the superadmin password into the form can switch these modes on, so both are
            // forced back to false.
            CommunicationManager.TrybSuperAdministrator = CommunicationManager.UserAllowedToAdditionalKeyUse = false;
            CommunicationManager.ListaKluczy.Clear();
            CommunicationManager.ListaKluczy.AddRange(klucze);
            // The reading buffer is emptied rather than restored; tests that use it clear it
            // themselves before injecting.
            CommunicationManager.listaOdczytow.Clear();
            // A recursive delete removes the folder together with any log or key files a test
            // wrote into it.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Creates the settings key if it is absent and stores a string value, so a test can seed a
        /// setting before the form starts.
        /// </summary>
        static void Rejestr(string nazwa, string wartosc)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Klucz)) k.SetValue(nazwa, wartosc);
        }

        /// <summary>
        /// Reads a stored setting back as a string; an absent value yields "", which tests compare
        /// against directly.
        /// </summary>
        static string ZRejestru(string nazwa)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Klucz)) return k.GetValue(nazwa, "").ToString();
        }

        /// <summary>
        /// Runs the save button's handler by name. Restart tests call this before the form is
        /// disposed so the next Odblokowany form finds the values.
        /// </summary>
        static void Zapisz(frmMain f) => Klik(f, "btZapiszUstawienia_Click_1");

        // Visibility of the control itself (Mono's own flag), whatever its parents show.
        static bool Widoczny(Control c) => (bool)typeof(Control).GetField("is_visible", W).GetValue(c);

        // Answers the next dialog that opens: a Mono file/folder dialog gets the path and its OK
        // button, an input box (a plain Form) gets the text and OK, a message box gets "Yes".
        void Odpowiedz(string tekst)
        {
            // Pauses the base class's zamykacz timer while the dialog is pending; it is restarted
            // at the end of the tick that answers.
            var zamykacz = (Timer)typeof(OknoProgramu).GetField("zamykacz", W).GetValue(this);
            zamykacz.Stop();
            // Polling is needed because the dialog only appears after the caller's next handler
            // starts its modal loop. A WinForms timer ticks from that loop's message pump, on the
            // UI thread.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Picks the first visible form other than the main window; until one shows up, the
                // tick returns and polling continues.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !(x is frmMain));
                if (d == null) return;
                // Stopped before answering so a later tick cannot act on the same dialog or on a
                // following one.
                t.Stop();
                // Reads a private owner field of the shown form. When it is a Mono file or folder
                // dialog, that dialog's own controls are driven. Otherwise the form is handled as
                // an input box or a message box.
                object wlasciciel = d.GetType().GetField("owner", W)?.GetValue(d);
                // A file dialog gets tekst as its file name, while a folder dialog is only
                // confirmed, so tekst is ignored there and callers pass null.
                if (wlasciciel is FileDialog)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", W).GetValue(wlasciciel)).Text = tekst;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", W).GetValue(wlasciciel)).PerformClick();
                }
                else if (wlasciciel is FolderBrowserDialog)
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", W).GetValue(wlasciciel)).PerformClick();
                else if (d.GetType() == typeof(Form))
                {
                    // Single throws if the input box has no text box or several, so a changed
                    // layout fails the test instead of filling the wrong box.
                    d.Controls.OfType<TextBox>().Single().Text = tekst;
                    ((Button)d.AcceptButton).PerformClick();
                }
                else
                    d.Controls.OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick();
                // The timer is restarted only after a dialog has been found and answered; if none
                // appears, it stays stopped.
                zamykacz.Start();
            };
            // Arming returns at once; the caller must then invoke the handler that opens the
            // dialog, which blocks until the answer closes it.
            t.Start();
        }

        /// <summary>
        /// Both checkboxes are flipped from whatever default they had. The check after restart
        /// therefore proves the stored value is read back rather than matching a default. The
        /// encoding and allocator number make the same round trip.
        /// </summary>
        [Fact]
        public void SaveSettings_EncodingAutosaveAndCompletenessComeBack()
        {
            bool autozapis, komplet;
            using (frmMain f = Odblokowany())
            {
                autozapis = f.chAutozapisOdczytow.Checked = !f.chAutozapisOdczytow.Checked;
                komplet = f.chKompletCU.Checked = !f.chKompletCU.Checked;
                f.rbDOS.Checked = true;
                f.tbA3A4allocatorNumber.Text = "21000101";
                Zapisz(f);
            }
            using (frmMain f = Odblokowany())
            {
                Assert.True(f.rbDOS.Checked);
                Assert.Equal(autozapis, f.chAutozapisOdczytow.Checked);
                Assert.Equal(komplet, f.chKompletCU.Checked);
                Assert.Equal("21000101", f.tbA3A4allocatorNumber.Text);
            }
        }

        /// <summary>
        /// The right is withdrawn after Show, then the tab is selected. The assertion requires
        /// another tab to remain selected, so the tab control must have refused the change.
        /// </summary>
        [Fact]
        public void WithoutConfigurationRightTheTabStaysClosed()
        {
            using (frmMain f = Odblokowany())
            {
                f.Show();
                f.uprawnienia_KonfiguracjaProgramu = false;
                f.tabProgram.SelectedTab = f.tabKonfiguracja;
                Assert.NotSame(f.tabKonfiguracja, f.tabProgram.SelectedTab);
            }
        }

        /// <summary>
        /// With English stored, the Polish encoding panel is hidden and the other-language panel
        /// shown. After saving with Polish chosen, the key must hold 'pl'. The next start shows the
        /// reverse and takes the tab caption from column 0 of the dictionary entry, matching
        /// wybranyJezyk 0.
        /// </summary>
        [Fact]
        public void BackToPolish_ShowsPolishEncodingPanelsAfterRestart()
        {
            Rejestr("language", "en");
            using (frmMain f = Odblokowany())
            {
                Assert.False(Widoczny(f.pnKodowanie));
                Assert.True(Widoczny(f.panEncodingOTHERLANG));
                f.rbPolski.Checked = true;
                Zapisz(f);
            }
            Assert.Equal("pl", ZRejestru("language"));
            using (frmMain f = Odblokowany())
            {
                Assert.Equal(0, f.comm.wybranyJezyk);
                Assert.True(Widoczny(f.pnKodowanie));
                Assert.False(Widoczny(f.panEncodingOTHERLANG));
                Assert.Equal(f.comm.d["langKonfiguracjaTab"][0], f.tabKonfiguracja.Text);
            }
        }

        [Fact]
        public void ColumnsMovedWithTheArrowsHideTheRestAndKeepTheirOrder()
        {
            // Trace with items a, b, c at positions 0–2: b is moved to the other list and straight
            // back, and must land at position 1 again. Then c at 2 is moved up to 1, pushing b to
            // 2, and a is moved out. The expected state is the other list holding only a and the
            // chosen list starting c, b.
            string a, b, c;
            using (frmMain f = Odblokowany())
            {
                a = f.lbExportSelected.Items[0].ToString();
                b = f.lbExportSelected.Items[1].ToString();
                c = f.lbExportSelected.Items[2].ToString();
                f.lbExportSelected.SelectedIndex = 1;
                Klik(f, "btNaLewo_Click");
                f.lbExportAll.SelectedIndex = 0;
                Klik(f, "button4_Click_2");
                Assert.Equal(b, f.lbExportSelected.Items[1].ToString());
                f.lbExportSelected.SelectedIndex = 2;
                Klik(f, "btDoGory_Click");
                f.lbExportSelected.SelectedIndex = 0;
                Klik(f, "btNaLewo_Click");
                f.chNiezaznaczoneUkrywaj.Checked = true;
                Zapisz(f);
                // The first three characters of a list item are parsed as the index of its grid
                // column, so a's column must be hidden once unselected columns are hidden.
                Assert.False(f.gvOdczyty.Columns[int.Parse(a.Substring(0, 3))].Visible);
            }
            // Only the tail of the stored column setting is checked; with the hide option saved it
            // must end in ';1'.
            Assert.EndsWith(";1", ZRejestru("ExportColumns30"));
            using (frmMain f = Odblokowany())
            {
                Assert.True(f.chNiezaznaczoneUkrywaj.Checked);
                Assert.Equal(a, f.lbExportAll.Items.Cast<object>().Single().ToString());
                Assert.Equal(new[] { c, b }, f.lbExportSelected.Items.Cast<object>().Take(2).Select(x => x.ToString()));
                Assert.False(f.gvOdczyty.Columns[int.Parse(a.Substring(0, 3))].Visible);
            }
        }

        [Fact]
        public void GlobalKey_UnlockedTypedAndSavedIsTheKeyAfterRestart()
        {
            using (frmMain f = Odblokowany())
            {
                // The unlock handler opens a dialog that needs no text, so null is armed.
                Odpowiedz(null);
                Klik(f, "btAESoptionsUnlocker_Click");
                Assert.True(f.grKluczAES.Enabled);
                // Typing keeps only the hex digits, so '1a-2B' becomes '1a2B'. Leaving the box
                // left-pads to 32 digits (16 bytes), which gives 28 zeros followed by '1a2B'.
                f.tbKeyAES.Text = "1a-2B";
                Assert.Equal("1a2B", f.tbKeyAES.Text);
                Klik(f, "tbKeyAES_Leave");
                Assert.Equal("1a2B".PadLeft(32, '0'), f.tbKeyAES.Text);
                Zapisz(f);
                // A second click with no answer armed has to lock the group again.
                Klik(f, "btAESoptionsUnlocker_Click");
                Assert.False(f.grKluczAES.Enabled);
            }
            // The static key is zeroed before the restart, so the assertion can only pass if the
            // key is loaded from the saved setting. It comes back as upper-case hex.
            CommunicationManager.AES_Key = new byte[16];
            using (frmMain f = Odblokowany())
                Assert.Equal("1A2B".PadLeft(32, '0'), CommunicationManager.ByteToHexWithoutSpace(CommunicationManager.AES_Key));
        }

        /// <summary>
        /// Choosing a key file path that does not exist yet must create the file. Merging then has
        /// to add the other file's entries. After the static list is cleared, the restart must find
        /// serial 21000102 at index 1, behind 21000101, loaded from the chosen file.
        /// </summary>
        [Fact]
        public void KeysFile_ChosenThenMergedIsLoadedAtNextStart()
        {
            string plik = folder + "moje.keys", dodatkowy = folder + "nowe.keys";
            File.WriteAllText(dodatkowy, "21000101;00112233445566778899AABBCCDDEEFF\n21000102;FFEEDDCCBBAA99887766554433221100\n");
            CommunicationManager.ListaKluczy.Clear(); // as at a first start: no key from an earlier test is carried into the new file
            using (frmMain f = Odblokowany())
            {
                Odpowiedz(plik);
                Klik(f, "btWybierzPlikKluczyAES_Click");
                Assert.Equal(plik, f.tbPlikKluczyAES.Text);
                Assert.True(File.Exists(plik));
                Odpowiedz(dodatkowy);
                Klik(f, "btDoczytajKluczeZPliku_Click");
                Assert.Contains("21000102;FFEEDDCCBBAA99887766554433221100", File.ReadAllLines(plik));
                Zapisz(f);
            }
            CommunicationManager.ListaKluczy.Clear();
            using (frmMain f = Odblokowany())
            {
                Assert.Equal(plik, f.tbPlikKluczyAES.Text);
                Assert.Equal(1, CommunicationManager.indeksKluczaDeszyfrujacego("21000102"));
            }
        }

        /// <summary>
        /// The main file already holds a key for 21000101, so merging a file with another key for
        /// that serial must leave the known key as it was. A line with a serial but no key must
        /// change neither the list nor the file.
        /// </summary>
        [Fact]
        public void MergeKeepsKnownKeysAndAWrongFileChangesNothing()
        {
            string plik = folder + "a.keys", zly = folder + "zly.keys", dodatkowy = folder + "b.keys";
            File.WriteAllText(plik, "21000101;00000000000000000000000000000001\n");
            File.WriteAllText(dodatkowy, "21000101;FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF\n");
            File.WriteAllText(zly, "21000103\n");
            // Pointing the stored setting at plik makes the form load it at start; that is why
            // ListaKluczy holds exactly its one key later.
            Rejestr("AESKeysFile", plik);
            using (frmMain f = Odblokowany())
            {
                f.comm.doczytajPlikKluczy(dodatkowy);
                Assert.Equal(new[] { "21000101;00000000000000000000000000000001" }, File.ReadAllLines(plik));
                f.comm.doczytajPlikKluczy(zly);
                Assert.Single(CommunicationManager.ListaKluczy);
                Assert.Equal(new[] { "21000101;00000000000000000000000000000001" }, File.ReadAllLines(plik));
            }
        }

        [Fact]
        public void SaveLogNow_WritesTheBufferIntoTheChosenFolder()
        {
            CommunicationManager.listaOdczytow.Clear();
            using (frmMain f = Odblokowany())
            {
                f.Show();
                // The form is shown and its display box attached before a reading is injected into
                // the buffer.
                f.comm.DisplayWindow = f.rtbDisplay;
                Wstrzyknij(SampleData.H2Readings[0]);
                // The folder is given without its trailing separator; after the folder dialog is
                // confirmed, the handler must leave a path ending in a backslash.
                f.tbFolderLogow.Text = folder.TrimEnd('/');
                Odpowiedz(null);
                Klik(f, "btWybierzFolderLogow_Click");
                Assert.EndsWith("\\", f.tbFolderLogow.Text);
                Klik(f, "btZapiszLog_Click");
            }
            // Single fails if no log or more than one was written. The file starts with a 'RAW '
            // header line, followed by the buffered reading.
            string log = Directory.GetFiles(folder, "Log *.raw").Single();
            string[] linie = File.ReadAllLines(log);
            Assert.StartsWith("RAW ", linie[0]);
            Assert.Equal(CommunicationManager.listaOdczytow[0].ToString(), linie[1]);
        }

        /// <summary>
        /// Two attempts must write nothing: one with an empty buffer, and one with a reading but a
        /// folder that does not exist. The final search covers subdirectories, so a log written
        /// into a newly created 'brak' folder would fail it too.
        /// </summary>
        [Fact]
        public void EmptyBufferOrMissingFolderWritesNoLog()
        {
            CommunicationManager.listaOdczytow.Clear();
            using (frmMain f = Odblokowany())
            {
                f.tbFolderLogow.Text = folder;
                Klik(f, "btZapiszLog_Click");
                f.Show();
                f.comm.DisplayWindow = f.rtbDisplay;
                Wstrzyknij(SampleData.H2Readings[0]);
                f.tbFolderLogow.Text = folder + "brak/";
                Klik(f, "btZapiszLog_Click");
            }
            Assert.Empty(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void LogEnable_WritesTheBufferEveryInterval()
        {
            CommunicationManager.listaOdczytow.Clear();
            using (frmMain f = Odblokowany())
            {
                f.Show();
                f.comm.DisplayWindow = f.rtbDisplay;
                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin;
                f.tbFolderLogow.Text = folder;
                Wstrzyknij(SampleData.H2Readings[0]);
                Wstrzyknij(SampleData.H2Readings[1]);
                // The value 10 is set as the log interval. The loop polls up to 150 times at 100
                // ms, about 15 seconds, for the first log file. After that the label must read
                // 'Last write: ' followed by a non-space character.
                f.numericUpDown1.Value = 10;
                Klik(f, "btWlaczLog_Click");
                for (int i = 0; i < 150 && Directory.GetFiles(folder, "Log *.raw").Length == 0; i++) Czekaj(100);
                Assert.Matches(@"^Last write: \S", f.labOstatniZapisLoga.Text);
            }
            string[] linie = File.ReadAllLines(Directory.GetFiles(folder, "Log *.raw").Single());
            // Skip(1) drops the header line; the two readings must follow in the order they were
            // injected.
            Assert.Equal(new[] { CommunicationManager.listaOdczytow[0].ToString(), CommunicationManager.listaOdczytow[1].ToString() }, linie.Skip(1));
        }

        /// <summary>
        /// The superadmin password must reveal the decode-key group. After unlocking, a new value
        /// reaches the static DecodeKey as soon as it is set. Leaving the box locks both the box
        /// and its unlock button. Zeroing the static before the restart proves 4321 comes from the
        /// saved setting.
        /// </summary>
        [Fact]
        public void DecodeKey_SuperadminSetsItLocksItAndItComesBack()
        {
            using (frmMain f = Odblokowany())
            {
                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin;
                Assert.True(Widoczny(f.grKluczDeszyfrowanie));
                Klik(f, "btReadingsKeyUnlock_Click");
                Assert.True(f.nudKluczDeszyfrujacyOdczyty.Enabled);
                Klik(f, "nudKluczDeszyfrujacyOdczyty_Enter");
                f.nudKluczDeszyfrujacyOdczyty.Value = 4321;
                Assert.Equal(4321, CommunicationManager.DecodeKey);
                Klik(f, "nudKluczDeszyfrujacyOdczyty_Leave");
                Assert.False(f.nudKluczDeszyfrujacyOdczyty.Enabled);
                Assert.False(f.btReadingsKeyUnlock.Enabled);
                Zapisz(f);
            }
            CommunicationManager.DecodeKey = 0;
            using (frmMain f = Odblokowany())
                Assert.Equal(4321, CommunicationManager.DecodeKey);
        }

        [Fact]
        public void AdminPasswordIsStoredHashedAndLogOutForgetsTheUser()
        {
            // The seeded user list holds one entry, 'Jan|1', and Jan is the default user, so Jan
            // is logged in at start.
            Rejestr("defaultUser", "Jan");
            Rejestr("user1", "Jan|1");
            using (frmMain f = Odblokowany())
            {
                Assert.Equal("Jan", f.labZalogowanyUzytkownik.Text);
                Assert.Single(f.Uzytkownicy);
                // The registry must hold the hex of haslo2hash("Admin1"), not the typed text.
                Odpowiedz("Admin1");
                Klik(f, "btZarzadzanieUzytkownikami_Click");
                Assert.Equal(CommunicationManager.ByteToHexWithoutSpace(f.haslo2hash("Admin1")), ZRejestru("adminpwd"));
                Klik(f, "btWyloguj_Click");
                Assert.Equal("", f.labZalogowanyUzytkownik.Text);
            }
            // Nobody may be logged in after restart, so the logout must reach the stored default
            // user and not only the label.
            using (frmMain f = Odblokowany())
            {
                Assert.Equal("", f.labZalogowanyUzytkownik.Text);
                Assert.Equal(ZRejestru("adminpwd"), f.hasloAdmina);
            }
        }

        /// <summary>
        /// '-' is the only character in 'ab-1' besides letters and digits, and with it in the text
        /// nothing may be stored, so the value reads back as "".
        /// </summary>
        [Fact]
        public void PasswordWithAForbiddenCharacterIsNotStored()
        {
            using (frmMain f = Odblokowany())
            {
                Odpowiedz("ab-1");
                Klik(f, "btZarzadzanieUzytkownikami_Click");
            }
            Assert.Equal("", ZRejestru("adminpwd"));
        }

        /// <summary>
        /// Each mailbox control must reach the communication object's parameters at once, before
        /// any save: user, password, IMAP domain item, day range and the one-buffer-per-day flag.
        /// </summary>
        [Fact]
        public void Mailbox_PushedToOnlineModeAndBackAfterRestart()
        {
            using (frmMain f = Odblokowany())
            {
                Klik(f, "btHydroWalkby_Click");
                f.tbMailUserName.Text = "odczyty";
                f.tbMailPassword.Text = "tajne";
                f.cbImapDomain.SelectedIndex = 1;
                f.nudHydrolinkOnlineZakresDni.Value = 7;
                f.chHydrolinkOnline1BuforNaDobe.Checked = !f.chHydrolinkOnline1BuforNaDobe.Checked;
                var o = f.communication;
                Assert.Equal(new object[] { "odczyty", "tajne", f.cbImapDomain.Items[1], 7, f.chHydrolinkOnline1BuforNaDobe.Checked },
                    new object[] { o.Param_MailUser, o.Param_MailPassword, o.Param_MailDomain, o.Param_Range, o.OneBufferFor24h });
                Zapisz(f);
            }
            using (frmMain f = Odblokowany())
            {
                Assert.Equal("odczyty", f.tbMailUserName.Text);
                Assert.Equal("tajne", f.tbMailPassword.Text);
                Assert.Equal(f.cbImapDomain.Items[1], f.cbImapDomain.Text);
                Assert.Equal(7, f.nudHydrolinkOnlineZakresDni.Value);
                // The restored checkbox must match whether the stored MailSingleBufferDaily value
                // equals '1'.
                Assert.Equal(ZRejestru("MailSingleBufferDaily") == "1", f.chHydrolinkOnline1BuforNaDobe.Checked);
            }
        }

        // Serves one request on 127.0.0.1; the task gives the path asked for.
        static (string url, Task<string> sciezka) Serwer(string odpowiedz)
        {
            // Port 0 lets the system pick a free port. The TCP listener is stopped right after
            // reading it so HttpListener can take that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            var http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            // The task blocks on GetContext until the one request arrives and replies with the
            // given text as ASCII with an explicit length. It then stops the listener and returns
            // the request path, so the test can check which file was asked for.
            return (url, Task.Run(() =>
            {
                var ctx = http.GetContext();
                byte[] b = System.Text.Encoding.ASCII.GetBytes(odpowiedz);
                ctx.Response.ContentLength64 = b.Length;
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
                http.Stop();
                return ctx.Request.Url.AbsolutePath;
            }));
        }

        /// <summary>
        /// Calls the closing handler directly with a user-close reason, running the update check
        /// without actually closing the form.
        /// </summary>
        static void Zamknij(frmMain f) => Klik(f, "frmMain_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));

        /// <summary>
        /// With English stored, closing must request the version file from update_patch_en, not
        /// from the local address set for the Polish path. The reply text is then saved as the
        /// first line of the version file in the update folder.
        /// </summary>
        [Fact]
        public void ClosingInEnglishAsksTheEnglishUpdatePathForTheVersion()
        {
            Rejestr("language", "en");
            var (url, sciezka) = Serwer("\"0.0.1\"\r\n");
            using (frmMain f = Odblokowany())
            {
                f.update_patch_pl = "http://127.0.0.1:1/";
                f.update_patch_en = url;
                Zamknij(f);
                // Wait returns false after 5 seconds if no request came, which fails the test
                // instead of hanging it.
                Assert.True(sciezka.Wait(5000));
                Assert.Equal("/Hydroclima2.ver", sciezka.Result);
                Assert.Equal("\"0.0.1\"", File.ReadAllLines(f.folderUpdatow + "\\Hydroclima2.ver")[0]);
                // The version file lands in the program's update folder, not the temporary folder,
                // so it is deleted here.
                File.Delete(f.folderUpdatow + "\\Hydroclima2.ver");
            }
        }

        /// <summary>
        /// With UpdateCheck stored as '0', closing must leave the version file alone, so the marker
        /// text written beforehand has to survive.
        /// </summary>
        [Fact]
        public void UpdateCheckOffLeavesTheVersionFileAlone()
        {
            Rejestr("UpdateCheck", "0");
            using (frmMain f = Odblokowany())
            {
                f.update_patch_pl = "http://127.0.0.1:1/";
                string ver = f.folderUpdatow + "\\Hydroclima2.ver";
                File.WriteAllText(ver, "zostaje");
                Zamknij(f);
                Assert.Equal("zostaje", File.ReadAllText(ver));
                File.Delete(ver);
            }
        }
    }
}
