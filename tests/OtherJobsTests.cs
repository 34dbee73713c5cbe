/*
 * Checks the about and analysis tabs, the hidden codes typed into tbOdblokowanieDev and the
 * closing of the main window. Most tests show an unlocked window first, so typed codes and tab
 * changes run their handlers. A test that changes a static of CommunicationManager saves it first
 * and restores it in finally, and it clears the code box, because statics outlive the window. The
 * IR-port test puts a socket into the SerialPort by reflection, and the closing tests point the
 * buffer file at paths of their own.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    // About tab, analysis tab, hidden windows and codes, closing the program.
    public class OtherJobsTests : OknoProgramu
    {
        const string Klucz = "Software\\WelnoTix\\Hydroclima";

        /// <summary>
        /// The window is shown and pumped once so that Visible on child controls reports true; an
        /// unshown parent makes them report false.
        /// </summary>
        static frmMain Pokazany()
        {
            frmMain f = Odblokowany();
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void AboutTabShowsNameAndVersion()
        {
            using (frmMain f = Pokazany())
            {
                f.tabProgram.SelectedTab = f.tabOProgramie;
                Assert.Same(f.tabOProgramie, f.tabProgram.SelectedTab);
                // Both version labels show the translated program name and the version, joined by
                // a space.
                Assert.Equal(f.ed("langNazwaGlownejFormatki") + " " + f.wersja, f.labWersjaProgramu.Text);
                Assert.Equal(f.labWersjaProgramu.Text, f.labWersjaProgramu2.Text);
                Assert.Equal(f.ed("langOProgramieLabOProgramie"), f.labOProgramie.Text);
            }
        }

        [Fact]
        public void OmsKeyGeneratorGivesKeyOfSerial()
        {
            using (frmMain f = Pokazany())
            {
                f.tabProgram.SelectedTab = f.tabOProgramie;
                // Typing this code into the unlock box makes the key generator group visible.
                f.tbOdblokowanieDev.Text = "AdamW";
                Assert.True(f.groupBoxOMSKeyGen.Visible);
                f.tbSerialNo.Text = "12345678";
                Klik(f, "btOMSKeyGenerate_Click");

                // AES-128 with a zero key over "HYDRORFM" + the serial digits (one block, zero IV).
                using (Aes aes = Aes.Create())
                {
                    aes.Key = new byte[16]; aes.Mode = CipherMode.ECB; aes.Padding = PaddingMode.None;
                    byte[] klucz = aes.CreateEncryptor().TransformFinalBlock(Encoding.ASCII.GetBytes("HYDRORFM12345678"), 0, 16);
                    // The generated key replaces the serial in the same text box, formatted by
                    // ByteToHex.
                    Assert.Equal(CommunicationManager.ByteToHex(klucz), f.tbSerialNo.Text);
                }

                f.tbSerialNo.Text = "1234567";
                Klik(f, "btOMSKeyGenerate_Click");
                // A seven-digit serial is rejected with a message in the same box.
                Assert.Equal("Serial must be 8 digit number", f.tbSerialNo.Text);
            }
        }

        [Fact]
        public void TelegramDecodersDecryptWithTheAesKey()
        {
            byte[] kluczAES = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
            // The plain text is 2F 2F, then 0F 11, then 28 counting bytes from 0x40: 32 bytes in
            // all, two AES blocks.
            byte[] jawne = new byte[] { 0x2F, 0x2F, 0x0F, 0x11 }.Concat(Enumerable.Range(0x40, 28).Select(i => (byte)i)).ToArray();
            // The 15-byte header stays in clear text; its bytes 4 to 7 equal the address passed to
            // encodeDataAES128, bytes 8 and 9 equal 0x83 and 0x08, and byte 11 equals 0x20.
            byte[] naglowek = { 0x2F, 0x44, 0xB0, 0x09, 0x33, 0x57, 0x00, 0x10, 0x83, 0x08, 0x8C, 0x20, 0xAC, 0x7A, 0xAC };
            byte[] ramka = naglowek.Concat(CommunicationManager.encodeDataAES128(jawne, 0x20, new byte[] { 0x33, 0x57, 0x00, 0x10 }, 0x83, 0x08, kluczAES)).ToArray();
            // The expected output is the header followed by the decrypted plain text.
            string wynik = CommunicationManager.ByteToHexWithoutSpace(naglowek.Concat(jawne).ToArray());
            // AES_Key is static, so its value is put back in finally.
            byte[] poprzedni = CommunicationManager.AES_Key;
            using (frmMain f = Pokazany())
                try
                {
                    f.tabProgram.SelectedTab = f.tabOProgramie;
                    f.tbKeyAES.Text = CommunicationManager.ByteToHexWithoutSpace(kluczAES);
                    f.tbSerialNo.Text = CommunicationManager.ByteToHexWithoutSpace(ramka);
                    Klik(f, "btDecodeReading_Click");
                    Assert.Equal(wynik, f.tbSerialNo.Text);

                    f.tbOdblokowanieDev.Text = f.hasloSuperAdmin;
                    Assert.True(f.grDeszyfrujAES.Visible);
                    f.tbCipheredString.Text = CommunicationManager.ByteToHex(ramka);
                    Klik(f, "devDecodeTest_Click");
                    Assert.Equal(wynik, f.tbCipheredString.Text.Replace(" ", ""));

                    // A three-byte input gives "wrong data".
                    f.tbCipheredString.Text = "2F44B0";
                    Klik(f, "devDecodeTest_Click");
                    Assert.Equal("wrong data", f.tbCipheredString.Text);
                }
                finally
                {
                    f.tbOdblokowanieDev.Text = "";
                    CommunicationManager.AES_Key = poprzedni;
                }
        }

        // Mono's Chart has no Legends/Titles and ChartAreas.Add throws NotImplementedException, so the
        // window stays hidden (no row selection, no drawing): this checks what the analysis puts in gvAnalizy.
        [Fact]
        public void AnalysisMergesRadioKbAndKaReadingsBySerial()
        {
            using (frmMain f = Odblokowany())
            {
                // One radio row, one full KB row, one KB row with only its number and one KA row.
                // The analysis lists the serials in the order radio, KB, KA, and the KB values 3
                // and 4 add up to 7.
                System.Data.DataRow r = f.odczytyTab.NewRow();
                r[f.colOdczytyRadioNR.DataPropertyName] = "21000101";
                r[f.colOdczytyTONI1.DataPropertyName] = "21";
                f.odczytyTab.Rows.Add(r);
                // Every KB cell starts as "1", so the columns not set below still hold a number.
                f.gvOdczytyKB.Rows.Add(Enumerable.Repeat((object)"1", f.gvOdczytyKB.Columns.Count).ToArray());
                f.gvOdczytyKB[f.colOdczytyKBradio.Index, 0].Value = "21000101";
                f.gvOdczytyKB[f.colOdczytyKB_C2R.Index, 0].Value = "3";
                f.gvOdczytyKB[f.colOdczytyKB_C3R.Index, 0].Value = "4";
                f.gvOdczytyKB.Rows.Add(); // a KB row with its number only, as a follow-up packet without its 0x61 leaves it
                f.gvOdczytyKB[f.colOdczytyKBradio.Index, 1].Value = "21000103";
                f.gvOdczytyKA.Rows.Add();
                f.gvOdczytyKA[f.colOdczytyKA_RadioNo.Index, 0].Value = "21000102";
                f.gvOdczytyKA[f.colOdczytyKA_TON1.Index, 0].Value = "18";
                Klik(f, "btAnalizaPobierz_Click");

                Assert.Equal(new object[] { "21000101", "21000103", "21000102" }, f.gvAnalizy.Rows.Cast<DataGridViewRow>().Select(w => w.Cells[f.colAnalizy_RadioNr.Index].Value));
                // The text "21" from the table comes back as the double 21.0.
                Assert.Equal(21.0, f.gvAnalizy[f.colAnalizy_RFM_TON1.Index, 0].Value);
                Assert.Equal(7, f.gvAnalizy[f.colAnalizy_KB_C2R_and_C3R.Index, 0].Value);
                Assert.Equal(18.0, f.gvAnalizy[f.colAnalizy_KA_TON1.Index, 2].Value);
            }
        }

        [Fact]
        public void DebugWindowListsAndHighlightsChangedSettings()
        {
            byte poprzedni = CommunicationManager._dzienOkresStart;
            using (frmMain f = Pokazany())
                try
                {
                    f.tbOdblokowanieDev.Text = "debug";
                    f.tbOdblokowanieDev.Text = "debugx";
                    // Single fails unless exactly one debug window opened from the typed code.
                    DEBUG_window okno = Application.OpenForms.OfType<DEBUG_window>().Single();
                    DataGridView gv = K<DataGridView>(okno, "gv1");
                    // Czekaj pumps messages for 700 ms so the window's timer can fill and refresh
                    // the grid.
                    Czekaj(700);
                    DataGridViewRow w = gv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "comm._dzienOkresStart");

                    // XOR with 0x05 always changes the byte (1 becomes 4, for example), so the row
                    // must show the new hex and turn OrangeRed; Reset turns it White again.
                    CommunicationManager._dzienOkresStart = (byte)(poprzedni ^ 0x05);
                    Czekaj(700);
                    Assert.StartsWith(CommunicationManager.ByteToHex(new[] { CommunicationManager._dzienOkresStart }), (string)w.Cells[1].Value);
                    Assert.Equal(System.Drawing.Color.OrangeRed, w.Cells[1].Style.BackColor);
                    K<Button>(okno, "btReset").PerformClick();
                    Assert.Equal(System.Drawing.Color.White, w.Cells[1].Style.BackColor);

                    okno.Close();
                    // Closing the debug window clears the form's flag for it.
                    Assert.False(f.oknoDebugWidoczne);
                }
                finally { CommunicationManager._dzienOkresStart = poprzedni; f.tbOdblokowanieDev.Text = ""; }
        }

        [Fact]
        public void BufferPreviewShowsRadioBuffer()
        {
            byte[] poprzedni = CommunicationManager.bufor;
            using (frmMain f = Pokazany())
                try
                {
                    CommunicationManager.bufor = new byte[] { 0x2F, 0x44, 0xB0 };
                    f.tbOdblokowanieDev.Text = "showbuf";
                    f.tbOdblokowanieDev.Text = "showbufx";
                    formPodgladBuforow okno = Application.OpenForms.OfType<formPodgladBuforow>().Single();
                    // The three buffer bytes are shown as spaced hex with a trailing space.
                    Assert.Equal("2F 44 B0 ", K<TextBox>(okno, "tbBufor").Text);
                    okno.Close();
                    Assert.False(f.oknoBuforaWyswietlone);
                }
                finally { CommunicationManager.bufor = poprzedni; f.tbOdblokowanieDev.Text = ""; }
        }

        [Fact]
        public void LoggerPanelShowsAgainAndTakesA3A4Serial()
        {
            string poprzedni = CommunicationManager.A3A4_SerialNumber;
            using (frmMain f = Pokazany())
                try
                {
                    f.tbOdblokowanieDev.Text = "logger";
                    Assert.True(f.btLoggerShow.Visible);
                    // The logger is hidden with its own button, then the form's button shows it
                    // again.
                    K<Button>(f.multilogger, "btUkryj").PerformClick();
                    Klik(f, "btLoggerShow_Click");
                    Assert.True(f.multilogger.Visible);
                    // The spaces around the number are trimmed when it is copied into
                    // A3A4_SerialNumber.
                    f.tbA3A4allocatorNumber.Text = " 17000020 ";
                    Assert.Equal("17000020", CommunicationManager.A3A4_SerialNumber);
                }
                finally { CommunicationManager.A3A4_SerialNumber = poprzedni; f.tbOdblokowanieDev.Text = ""; }
        }

        [Fact]
        public void RemoveHydroclimaCodeClearsUserRegistry()
        {
            using (frmMain f = Pokazany())
            {
                // Flush writes the value out before the code that should clear it is typed.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Klucz)) { k.SetValue("BufferSize", "500"); k.Flush(); }
                f.tbOdblokowanieDev.Text = "removehydroclima";
                // (Mono may flush a pending write of an earlier SetValue and so recreate the key, empty.)
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Klucz)) Assert.Empty(k?.GetValueNames() ?? new string[0]);
                f.tbOdblokowanieDev.Text = "";
            }
        }

        [DllImport("libc")] static extern int socketpair(int domain, int type, int protocol, int[] sv);
        [DllImport("libc")] static extern IntPtr recv(int fd, byte[] buf, IntPtr count, int flags);

        // Mono cannot open a pseudo-terminal as a serial port; the port gets one end of a socket pair.
        static void Podlacz(SerialPort port, int fd)
        {
            object strumien = null;
            // A negative fd sets the stream to null and marks the port closed; the finally block
            // uses this to detach the socket.
            if (fd >= 0)
            {
                // GetUninitializedObject builds the internal stream without running its
                // constructor; only its fd field is set.
                strumien = FormatterServices.GetUninitializedObject(typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream"));
                strumien.GetType().GetField("fd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(strumien, fd);
            }
            typeof(SerialPort).GetField("stream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(port, strumien);
            typeof(SerialPort).GetField("is_open", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(port, strumien != null);
        }

        [Fact]
        public void OgoCodeSendsFirmwareSwitchOnIrPort()
        {
            using (frmMain f = Pokazany())
            {
                var sv = new int[2];
                // sv[1] becomes the IR port's descriptor, and the test reads what the program
                // writes from sv[0].
                socketpair(1, 1, 0, sv);
                Podlacz(f.comm.comPortIR, sv[1]);
                try
                {
                    f.tbOdblokowanieDev.Text = "ogofwp";
                    byte[] odebrane = new byte[8];
                    // recv returns -1 when nothing was read; Math.Max keeps the count at zero, so
                    // the check fails on an empty string instead of throwing.
                    int n = Math.Max(0, (int)recv(sv[0], odebrane, (IntPtr)8, 0x40));
                    Assert.Equal("01F50BE8", CommunicationManager.ByteToHexWithoutSpace(odebrane.Take(n).ToArray()));
                    // The code box is cleared after the command is sent.
                    Assert.Equal("", f.tbOdblokowanieDev.Text);
                }
                finally { Podlacz(f.comm.comPortIR, -1); }
            }
        }

        [Fact]
        public void ClosingDumpsBufferAndWritesLog()
        {
            // A fresh folder per run; it ends in "/" because the buffer path below is built by
            // plain concatenation.
            string katalog = Path.Combine(Path.GetTempPath(), "t7-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(katalog);
            // No using here: Close is expected to dispose the window, which IsDisposed then
            // checks.
            frmMain f = Pokazany();
            f.plikBufora = katalog + "bufor.buff";
            f.chSprawdzajUpdaty.Checked = false;
            f.chLogowanieBufora.Checked = true;
            f.tbFolderLogow.Text = katalog;
            CommunicationManager.listaOdczytow.Clear();
            Wstrzyknij(SampleData.H2Readings[0]);
            string wpis = CommunicationManager.listaOdczytow[0].ToString();
            f.Close();
            Assert.True(f.IsDisposed);
            // The buffer file starts with a line beginning "RAW ", followed by the reading exactly
            // as its ToString gives it; the log folder gets one "Log *.raw" file that holds it.
            string[] bufor = File.ReadAllLines(f.plikBufora);
            Assert.StartsWith("RAW ", bufor[0]);
            Assert.Equal(wpis, bufor[1]);
            Assert.Contains(wpis, File.ReadAllText(Directory.GetFiles(katalog, "Log *.raw").Single()));
            CommunicationManager.listaOdczytow.Clear();
            Directory.Delete(katalog, true);
        }

        [Fact]
        public void ClosingWithUnsavedListIsCancelledWhenNotConfirmed()
        {
            using (frmMain f = Pokazany())
            {
                // GetTempFileName creates a file; deleting it leaves a path that does not exist,
                // so the final check shows that no buffer was written.
                f.plikBufora = Path.GetTempFileName();
                File.Delete(f.plikBufora);
                f.gvLista.Rows.Add("W1", "21000101", "", "", "", "", "", "");
                // The unsaved row makes Close ask first; the base closer answers Cancel, so the
                // window stays open and undisposed.
                f.Close();
                Assert.False(f.IsDisposed);
                Assert.Contains(Komunikaty, k => k.Contains("nie została zapisana"));
                Assert.False(File.Exists(f.plikBufora));
                f.gvLista.Rows.Clear();
            }
        }
    }
}
