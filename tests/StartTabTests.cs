/*
 * Checks the Start tab of the main form using real current-user registry values, temporary files,
 * and serial ports wired to Unix socket pairs. Each test instance first deletes the program's
 * registry key, creates its own temporary folder and empties the shared readings list. Dispose
 * undoes all of that after the base class is disposed, and also resets the static
 * CommunicationManager flags and values the tests change. Modal dialogs are answered by short
 * WinForms timers started before the click that opens them: WybierzPlik fills Mono's file dialog,
 * and OdpowiedzTak presses Yes on a message box while the base class's closer is paused. Ramka
 * builds an AES-encrypted allocator frame and registers its key in ListaKluczy before Wstrzyknij
 * feeds it in.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    // Jobs of the Start tab: ports, list for readings, buffer file and size, activation, unlock codes, dev options.
    public class StartTabTests : OknoProgramu
    {
        /// <summary>
        /// The key is deleted before and after every test, so a value written by one test, such as
        /// the last opened port, never reaches the next.
        /// </summary>
        const string Klucz = "Software\\WelnoTix\\Hydroclima";
        const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder.
        /// </summary>
        readonly string kat = Path.Combine(Path.GetTempPath(), "t1-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The key holds the bytes 1 through 16.
        /// </summary>
        static readonly byte[] KluczAES = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

        // Radio reading of allocator 10005733 (service mode, ID 0x11) encrypted with KluczAES, which the program holds.
        static string Ramka()
        {
            // The plain data is 2F 2F 0F 11 followed by 28 bytes counting up from 0x40 to 0x5B, 32
            // bytes in all.
            byte[] jawne = new byte[] { 0x2F, 0x2F, 0x0F, 0x11 }.Concat(Enumerable.Range(0x40, 28).Select(i => (byte)i)).ToArray();
            // The address bytes and the 0xAC, 0x83 and 0x08 passed here are the same values as the
            // matching bytes of the header below.
            byte[] szyfr = CommunicationManager.encodeDataAES128(jawne, 0xAC, new byte[] { 0x33, 0x57, 0x00, 0x10 }, 0x83, 0x08, KluczAES);
            // The first byte is left at zero here and set on the next line.
            byte[] r = new byte[] { 0, 0x44, 0xB0, 0x09, 0x33, 0x57, 0x00, 0x10, 0x83, 0x08, 0x8C, 0x20, 0xAC, 0x7A, 0xAC, 0x00, 0x40, 0x25 }.Concat(szyfr).ToArray();
            // The length byte counts the bytes after itself: the 17 remaining header bytes plus
            // the encrypted data.
            r[0] = (byte)(r.Length - 1);
            // Removing the old entry before adding means repeated calls never leave two keys for
            // the same allocator.
            CommunicationManager.ListaKluczy.RemoveAll(k => k.AllocatorNo == "10005733");
            CommunicationManager.ListaKluczy.Add(new PodzielnikKlucz("10005733", KluczAES));
            return CommunicationManager.ByteToHexWithoutSpace(r);
        }

        public StartTabTests()
        {
            // With false, a missing key does not throw.
            Registry.CurrentUser.DeleteSubKeyTree(Klucz, false);
            Directory.CreateDirectory(kat);
            CommunicationManager.listaOdczytow.Clear();
        }

        public override void Dispose()
        {
            base.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(Klucz, false);
            Directory.Delete(kat, true);
            CommunicationManager.listaOdczytow.Clear();
            CommunicationManager.ListaKluczy.RemoveAll(k => k.AllocatorNo == "10005733");
            // Restores 2000, since the buffer-size test sets the value to 500.
            CommunicationManager.rozmiarBufora = 2000;
            // Both super-administrator flags are set by the unlock-code tests, so both are cleared
            // here.
            CommunicationManager.TrybSuperAdministrator = CommunicationManager.TrybSuperAdministratorOkresowiec = false;
            CommunicationManager.TrybPrgBm = CommunicationManager.ConfigurationModeFiltering = false;
            CommunicationManager.UserAllowedToAdditionalKeyUse = false;
            // A fresh PeriodList drops any periods changed while a test ran.
            CommunicationManager.Okresy = new PeriodList();
            CommunicationManager.currentRadioType = Models.RadioTypeEnum.rfmRx2;
        }

        static frmMain Okno()
        {
            frmMain f = Odblokowany();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Reads the control's own private flag instead of Visible, whose getter also depends on
        /// the parents being shown. That way a control on a tab page that is not in front still
        /// counts as shown.
        /// </summary>
        static bool Pokazany(Control c) => (bool)typeof(Control).GetField("is_visible", NP).GetValue(c);

        static object Pole(object o, string nazwa) => o.GetType().GetField(nazwa, NP).GetValue(o);

        // Picks a file in Mono's own file dialog once it shows: filter (1-based) and path, then Open/Save.
        static void WybierzPlik(string sciezka, int filtr = 1)
        {
            var t = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                // Mono shows the file dialog as a form of type DialogForm, and its private owner
                // field holds the FileDialog whose controls are set below.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (f == null) return;
                t.Stop();
                var d = Pole(f, "owner");
                var typ = typeof(FileDialog);
                ((ComboBox)typ.GetField("fileTypeComboBox", NP).GetValue(d)).SelectedIndex = filtr - 1;
                ((ComboBox)typ.GetField("fileNameComboBox", NP).GetValue(d)).Text = sciezka;
                ((Button)typ.GetField("openSaveButton", NP).GetValue(d)).PerformClick();
            };
            t.Start();
        }

        // Answers the next Yes/No message box with Yes (the base closer would answer it with no).
        void OdpowiedzTak(Action akcja)
        {
            // The base class's closer timer is stopped; otherwise it could close the box without
            // Yes before this timer finds it.
            var zamykacz = (Timer)typeof(OknoProgramu).GetField("zamykacz", NP).GetValue(this);
            zamykacz.Stop();
            var t = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                t.Stop();
                ((Button[])Pole(f, "buttons")).First(b => b != null && b.Text.Replace("&", "") == "Yes").PerformClick();
            };
            t.Start();
            akcja();
            // akcja only returns after the box is closed, so disposing the timer then and
            // restarting the closer cannot interfere with it.
            t.Dispose();
            zamykacz.Start();
        }

        [DllImport("libc")] static extern int socketpair(int domain, int type, int protocol, int[] sv);
        [DllImport("libc")] static extern IntPtr recv(int fd, byte[] buf, IntPtr count, int flags);
        [DllImport("libc")] static extern int close(int fd);

        // Mono cannot open a pseudo-terminal as a serial port: the port gets one end of a socket pair and reports open.
        static int Podlacz(SerialPort port)
        {
            var sv = new int[2];
            // Same wiring as in the service-readings tests: sv[1] goes into an unconstructed
            // stream, and sv[0] stays with the test.
            socketpair(1, 1, 0, sv);
            object strumien = FormatterServices.GetUninitializedObject(typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream"));
            strumien.GetType().GetField("fd", NP).SetValue(strumien, sv[1]);
            typeof(SerialPort).GetField("stream", NP).SetValue(port, strumien);
            typeof(SerialPort).GetField("is_open", NP).SetValue(port, true);
            return sv[0];
        }

        static string Odbierz(int fd)
        {
            byte[] b = new byte[64];
            // Reads at most 64 bytes without waiting, then closes the descriptor, so each
            // descriptor can be read only once.
            int n = Math.Max(0, (int)recv(fd, b, (IntPtr)64, 0x40));
            close(fd);
            return CommunicationManager.ByteToHexWithoutSpace(b.Take(n).ToArray());
        }

        static string Rejestr(string nazwa)
        {
            // Returns null when either the key or the value is absent.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Klucz)) return k?.GetValue(nazwa)?.ToString();
        }

        [Fact]
        public void RadioPortFromRegistryFailsToOpenAndCloseRestoresButtons()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Klucz))
            {
                // Points the registry at a device that does not exist, together with a radio type.
                k.SetValue("LastOpenedPortN", "/dev/t1-brak");
                k.SetValue("LastOpenedPortNType", "RFM-RX3");
            }
            using (frmMain f = Okno())
            {
                // The port combo box is filled from the registry value when the form opens.
                Assert.Equal("/dev/t1-brak", f.cboPort.Text);
                f.cboPort.Text = "/dev/t1-inny";
                Klik(f, "cmdOpen_Click");

                // Even after the open fails, the radio type has been taken from the registry
                // value.
                Assert.Equal(Models.RadioTypeEnum.rfmRx3, CommunicationManager.currentRadioType);
                Assert.EndsWith("No such file or directory", f.rtbDisplay.Text);
                Assert.False(f.timerSprawdzPort.Enabled);
                // The failed open did not write the new name, so the registry still holds the old
                // one.
                Assert.Equal("/dev/t1-brak", Rejestr("LastOpenedPortN"));
                // The open button stays disabled after the failure until the close handler
                // re-enables it.
                Assert.False(f.cmdOpen.Enabled);

                Klik(f, "cmdClose_Click");
                Assert.True(f.cmdOpen.Enabled);
                Assert.False(f.cmdClose.Enabled);
                Assert.Contains(f.comm.d["langPortClosed"][0], f.rtbDisplay.Text);
            }
        }

        // Once the radio port is open, the watchdog pings an RFM-RX2 receiver.
        [Fact]
        public void OpenRadioPortIsPingedByWatchdogAndClosed()
        {
            using (frmMain f = Okno())
            {
                CommunicationManager.currentRadioType = Models.RadioTypeEnum.rfmRx2;
                int radio = Podlacz(CommunicationManager.comPort);
                // The tick writes to the open port; the port is closed before the test end is
                // read.
                Klik(f, "timerSprawdzPort_Tick");
                Klik(f, "cmdClose_Click");

                // Exactly one byte, 0x37, was written by the tick.
                Assert.Equal("37", Odbierz(radio));
                Assert.False(CommunicationManager.comPort.IsOpen);
                Assert.True(f.cmdOpen.Enabled);
            }
        }

        [Fact]
        public void SecondPortFailsOnWrongNameAndWhenOpenCarriesOgoCommand()
        {
            using (frmMain f = Okno())
            {
                f.cboPortIR.Text = "/dev/t1-brak";
                Klik(f, "btWlaczIR_Click");
                // After the failed open, the button stays enabled and the registry is left
                // untouched.
                Assert.True(f.btWlaczDrugiPort.Enabled);
                Assert.Null(Rejestr("LastOpenedIRPort"));

                int ir = Podlacz(f.comm.comPortIR);
                // The code typed here changes what closing the port does: four fixed bytes are
                // sent and the text box is cleared.
                f.tbOdblokowanieDev.Text = "ogofwp";
                Klik(f, "btWylaczPortIR_Click");

                Assert.Equal("01F50BE8", Odbierz(ir));
                Assert.Equal("", f.tbOdblokowanieDev.Text);
                Assert.False(f.comm.comPortIR.IsOpen);
                Assert.Contains(f.comm.d["langIRPortClosed"][0], f.rtbDisplay.Text);
            }
        }

        [Fact]
        public void ServicePortFailsOnWrongNameAndClosesWhenOpen()
        {
            using (frmMain f = Okno())
            {
                f.cboPortService.Text = "/dev/t1-brak";
                Klik(f, "btWlaczSerwis_Click");
                Assert.True(f.btWlaczSerwis.Enabled);
                Assert.Null(Rejestr("LastOpenedServicePort"));
                Assert.Contains("No such file or directory", f.rtbDisplay.Text);

                int serwis = Podlacz(CommunicationManager.comPortService);
                // The port was attached without the open handler, so the close button is enabled
                // by hand.
                f.btWylaczSerwis.Enabled = true;
                Klik(f, "btWylaczSerwis_Click");
                // The test end is closed at once, since nothing is read from it.
                close(serwis);

                Assert.False(CommunicationManager.comPortService.IsOpen);
                Assert.False(f.btWylaczSerwis.Enabled);
                Assert.Contains("wyłączono port serwisowy", f.rtbDisplay.Text);
            }
        }

        [Fact]
        public void ListLoadedFromStartGoesToReadingsWithBufferedReading()
        {
            string lista = Path.Combine(kat, "a.15t");
            // The file has an empty first line, a header line and two entries; the grids must end
            // up with exactly those two rows.
            File.WriteAllText(lista, "\nID   Radio\n1;10005733;H2;Polna;1;Nowak;Jan;Opole\n2;10005734;H2;Polna;2;Kowal;Ewa;Opole\n");
            using (frmMain f = Okno())
            {
                // A buffered reading already exists when the list is loaded.
                Wstrzyknij(Ramka());
                WybierzPlik(lista);
                Klik(f, "btWczytajListeDoOdczytow_Click");

                Assert.Equal(2, f.gvLista.Rows.Count);
                Assert.Equal(2, f.odczytyTab.Rows.Count);
                Assert.Same(f.tabOdczyt, f.tabProgram.SelectedTab);
                // Only the file name is shown, not the full path.
                Assert.Equal("a.15t", f.tbPlik.Text);
            }
        }

        [Fact]
        public void WrongListFileLeavesStartTab()
        {
            string lista = Path.Combine(kat, "zla.15t");
            File.WriteAllText(lista, "to nie jest lista\n");
            using (frmMain f = Okno())
            {
                WybierzPlik(lista);
                Klik(f, "btWczytajListeDoOdczytow_Click");
                Assert.Equal(0, f.odczytyTab.Rows.Count);
                // A file that is not a list adds no rows and leaves the Start tab in front.
                Assert.Same(f.tabStart, f.tabProgram.SelectedTab);
            }
        }

        [Fact]
        public void BufferSavedToRawLoadsBackInEveryFormat()
        {
            using (frmMain f = Okno())
            {
                Wstrzyknij(Ramka());
                // Single also asserts that the injected frame produced exactly one buffer entry.
                string wpis = Assert.Single(CommunicationManager.listaOdczytow.Cast<string>());
                string raw = Path.Combine(kat, "b.raw");
                WybierzPlik(raw);
                Klik(f, "btBufferSave_Click");
                Assert.StartsWith("Hydroclima buffer RAW", File.ReadLines(raw).First());

                CommunicationManager.listaOdczytow.Clear();
                // The third filter loads the raw format, and the chosen format is kept in the
                // registry as "3".
                WybierzPlik(raw, 3);
                Klik(f, "btBufferLoad_Click");
                Assert.Equal(new[] { wpis }, CommunicationManager.listaOdczytow.Cast<string>());
                Assert.Equal("3", Rejestr("defaultBufferFormat"));

                string txt = Path.Combine(kat, "b.txt");
                // The text loader accepts the entry without its first 29 characters.
                File.WriteAllText(txt, wpis.Substring(29) + "\n");
                CommunicationManager.listaOdczytow.Clear();
                WybierzPlik(txt, 1);
                Klik(f, "btBufferLoad_Click");
                Assert.Single(CommunicationManager.listaOdczytow);

                string c2 = Path.Combine(kat, "c2.txt");
                // The CSV loader reads the quoted sixth field, which here holds the entry without
                // its first 31 characters.
                File.WriteAllText(c2, "1,2024-01-02 10:00:00,x,y,z,\"" + wpis.Substring(31) + "\"\n");
                CommunicationManager.listaOdczytow.Clear();
                WybierzPlik(c2, 2);
                Klik(f, "btBufferLoad_Click");
                Assert.Single(CommunicationManager.listaOdczytow);
            }
        }

        [Fact]
        public void ShortRawLinesAreDroppedOnLoad()
        {
            string raw = Path.Combine(kat, "k.raw");
            // A raw line this short is dropped, while the header is still echoed to the display.
            File.WriteAllText(raw, "Hydroclima buffer RAW\n1110005733 2024.01.02 10:00:00 51\n");
            using (frmMain f = Okno())
            {
                WybierzPlik(raw, 3);
                Klik(f, "btBufferLoad_Click");
                Assert.Empty(CommunicationManager.listaOdczytow);
                Assert.Contains("Hydroclima buffer RAW", f.rtbDisplay.Text);
            }
        }

        [Fact]
        public void BufferSizeIsSetAndBufferClearedOnlyAfterYes()
        {
            using (frmMain f = Okno())
            {
                f.nudWielkoscBufora.Value = 500;
                // Changing the control updates the shared buffer size at once; the value is
                // unsigned.
                Assert.Equal(500u, CommunicationManager.rozmiarBufora);

                Wstrzyknij(Ramka());
                Klik(f, "btCzyscBufor_Click");
                // The base closer answers the question without Yes, so the buffer is kept.
                Assert.NotEmpty(CommunicationManager.listaOdczytow);

                OdpowiedzTak(() => Klik(f, "btCzyscBufor_Click"));
                Assert.Empty(CommunicationManager.listaOdczytow);
            }
        }

        // Typed key; the key from the registry is in MainWindowTests.
        [Fact]
        public void TypedWrongActivationKeyKeepsButtonDisabled()
        {
            // A plain frmMain rather than the unlocked one, so the program starts locked.
            using (frmMain f = new frmMain())
            {
                f.Show();
                // The key is typed in four boxes of 6, 6, 6 and 2 characters.
                f.tbKey1.Text = "0123AB";
                f.tbKey2.Text = "CDEF01";
                f.tbKey3.Text = "234567";
                f.tbKey4.Text = "89";
                Assert.False(f.btAktywacjaPodzielniki.Enabled);
                Assert.Equal("", f.tbPodzielniki.Text);
                Assert.True(f.blokadaProgramu);
            }
        }

        [Fact]
        public void UnlockCodesShowTheirFunctions()
        {
            using (frmMain f = Okno())
            {
                // Each new text in the box is checked as an unlock code, and it can show or hide
                // groups of functions.
                f.tbOdblokowanieDev.Text = "4422";
                Assert.True(Pokazany(f.btResetTemperatureAlarm));
                f.tbOdblokowanieDev.Text = "4444";
                Assert.False(Pokazany(f.btResetTemperatureAlarm));
                Assert.True(Pokazany(f.btPortalSend));

                f.tbOdblokowanieDev.Text = f.hasloAdmin;
                Assert.True(Pokazany(f.grPortForSending));
                Assert.True(f.comm.TrybAdministrator);
                Assert.False(Pokazany(f.grDeszyfrujAES));

                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin;
                Assert.True(Pokazany(f.grPortSerwisowy) && Pokazany(f.grDeszyfrujAES) && Pokazany(f.labSuperUser));
                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin + "okresy";
                Assert.True(CommunicationManager.TrybSuperAdministratorOkresowiec);
                Assert.True(Pokazany(f.panOkresRozliczeniowySuperUser));

                // Any other text turns the administrator mode off again and hides its groups.
                f.tbOdblokowanieDev.Text = "x";
                Assert.False(f.comm.TrybAdministrator);
                Assert.False(Pokazany(f.grDeszyfrujAES));

                // Setting the minimum first shows that the code below refreshes the timestamp to
                // the current time.
                CommunicationManager.ostatnioOdebranyPojedynczyPakiet = DateTime.MinValue;
                f.tbOdblokowanieDev.Text = "inject1";
                Assert.True(CommunicationManager.ostatnioOdebranyPojedynczyPakiet > DateTime.Now.AddMinutes(-1));

                f.tbOdblokowanieDev.Text = "prgBM@1";
                // Some codes clear the box once they are accepted.
                Assert.Equal("", f.tbOdblokowanieDev.Text);
                Assert.True(CommunicationManager.TrybPrgBm);
                Assert.True(Pokazany(f.btOdczytCFG));

                f.tbOdblokowanieDev.Text = "AdamW";
                Assert.True(Pokazany(f.groupBoxOMSKeyGen));
                f.tbOdblokowanieDev.Text = "showbuf debug logger";
                Assert.Contains(Application.OpenForms.Cast<Form>(), x => x is formPodgladBuforow);
                Assert.Contains(Application.OpenForms.Cast<Form>(), x => x is DEBUG_window);
                Assert.True(Pokazany(f.btLoggerShow));
                // The extra windows are closed so they do not outlive the test.
                foreach (Form o in Application.OpenForms.Cast<Form>().Where(x => x is formPodgladBuforow || x is DEBUG_window).ToList()) o.Close();

                int wiersze = f.gvLista.Rows.Count;
                f.tbOdblokowanieDev.Text = "dev123";
                // This code adds exactly two rows to the list grid.
                Assert.Equal(wiersze + 2, f.gvLista.Rows.Count);
                Assert.Equal("", f.tbOdblokowanieDev.Text);

                // Comes last because it deletes the program's registry key.
                f.tbOdblokowanieDev.Text = "removehydroclima";
                Assert.Null(Registry.CurrentUser.OpenSubKey(Klucz));
            }
        }

        [Fact]
        public void TimingOptionsShowWithLagsCodeAndSetSendDelays()
        {
            using (frmMain f = Okno())
            {
                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin;
                Assert.False(Pokazany(f.grH2Timings));
                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin + "lags";
                Assert.True(Pokazany(f.grH2Timings));

                // The timings and the send flag are static. They are saved here and restored
                // before the asserts, so the changed values never leak even when an assert fails.
                ushort[] przed = { CommunicationManager.configH2lag1, CommunicationManager.configH2lag2, CommunicationManager.configH2lag3 };
                bool w3 = CommunicationManager.wysylka3;
                f.nudLag1.Value = 7; f.nudLag2.Value = 8; f.nudLag3.Value = 9;
                f.chWysylka3.Checked = !f.chWysylka3.Checked;
                ushort[] po = { CommunicationManager.configH2lag1, CommunicationManager.configH2lag2, CommunicationManager.configH2lag3 };
                bool w3po = CommunicationManager.wysylka3;
                CommunicationManager.configH2lag1 = przed[0]; CommunicationManager.configH2lag2 = przed[1]; CommunicationManager.configH2lag3 = przed[2];
                CommunicationManager.wysylka3 = w3;

                Assert.Equal(new ushort[] { 7, 8, 9 }, po);
                Assert.Equal(f.chWysylka3.Checked, w3po);
            }
        }

        [Fact]
        public void DevButtonsInjectReadingAndShowTestResults()
        {
            using (frmMain f = Okno())
            {
                f.tbOdblokowanieDev.Text = f.hasloSuperAdmin;
                f.cboPort.Text = "/dev/t1-brak";
                Klik(f, "cmdOpen_Click"); // the frames are shown in the window the radio port writes to
                Klik(f, "btDEV_alloc_list_Click");
                Assert.Contains("> 5144B0093357001083088C20AC7AAC00", f.rtbDisplay.Text);

                Klik(f, "button4_Click_4");
                // The label shows the CRC16 of these 12 fixed bytes, formatted by ByteToHex.
                Assert.Equal(CommunicationManager.ByteToHex(f.comm.CRC16(new byte[] { 0x0b, 0x61, 0x44, 0x44, 0x44, 0x10, 0x20, 0x08, 0x0E, 0x5A, 0x33, 0xED })), f.labDevStart.Text);
                Klik(f, "devPodajDate_Click");
                Assert.NotEqual("", f.devPodajDate.Text);
            }
        }
    }
}
