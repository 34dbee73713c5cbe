/*
 * Drives the programming tab of the main window through its event handlers while a local socket
 * pair stands in for the radio serial port. PodlaczRadio fits one socket end into
 * CommunicationManager.comPort by reflection. Nadaj writes an allocator frame built by Ramka into
 * the other end and runs the receive handler, and Wyslane picks up whatever the program answered.
 * CommunicationManager keeps its state in static fields shared by all tests, so Dispose resets
 * them, stops its main timer and deletes the programming values the tests leave in the registry.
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
using PCComm.Models;
using Xunit;

namespace PCComm.Tests
{
    public class ProgrammingTabTests : OknoProgramu
    {
        const string Klucz = "Software\\WelnoTix\\Hydroclima";
        const string Serial = "10005734";
        /// <summary>
        /// Test-side socket descriptor; -1 means no radio was connected, so Dispose has nothing to
        /// close.
        /// </summary>
        int urzadzenie = -1;
        /// <summary>
        /// Radio type captured when the test instance is created; Dispose puts it back after
        /// PodlaczRadio has changed it.
        /// </summary>
        readonly RadioTypeEnum typRadia = CommunicationManager.currentRadioType;

        /// <summary>
        /// xUnit builds a new instance for every test and disposes it afterwards, so each reset
        /// here keeps one test's static state from reaching the next.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            // The main timer is private and static, so it is stopped through reflection and does
            // not keep running while the static fields are reset.
            typeof(CommunicationManager).GetMethod("StopMainTimer", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // The port is detached before the socket end is closed, so comPort no longer holds a
            // stream over it.
            if (urzadzenie >= 0) { UstawPort(null); close(urzadzenie); CommunicationManager.currentRadioType = typRadia; }
            CommunicationManager.TrybTransmisji = CommunicationManager.TrybTransmisjiEnum.BrakAkcji;
            CommunicationManager.komunikatyKonfiguracjiH2.Clear();
            CommunicationManager.komunikatyACK.Clear();
            CommunicationManager.semafor = false;
            CommunicationManager.keyPolicy = KeyPolicy.Global;
            CommunicationManager.UserAllowedToAdditionalKeyUse = CommunicationManager.TrybPrgBm = CommunicationManager.ConfigurationModeFiltering = false;
            // A missing key means nothing was saved, so nothing is deleted.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Klucz, true))
                if (k != null)
                    foreach (string n in k.GetValueNames().Where(n => n.StartsWith("confsettings") || n == "DefaultProgrammingConfigH2"))
                        k.DeleteValue(n);
        }

        // Allocator 10005734 (service mode, v1.3) frame with the given C field and ID, AES with the zero key the program tries.
        static string Ramka(byte c, byte id)
        {
            // The plaintext is 4 bytes ending in the given ID, followed by the 28 bytes 0x40 to
            // 0x5B: 32 bytes in all.
            byte[] jawne = new byte[] { 0x2F, 0x2F, 0x0F, id }.Concat(Enumerable.Range(0x40, 28).Select(i => (byte)i)).ToArray();
            byte[] szyfr = CommunicationManager.encodeDataAES128(jawne, 0xAC, new byte[] { 0x34, 0x57, 0x00, 0x10 }, 0x83, 0x08, new byte[16]);
            // The C field goes at index 1; index 0 is a placeholder until the length is known.
            byte[] r = new byte[] { 0, c, 0xB0, 0x09, 0x34, 0x57, 0x00, 0x10, 0x83, 0x08, 0x8C, 0x20, 0xAC, 0x7A, 0xAC, 0x00, 0x40, 0x25 }.Concat(szyfr).ToArray();
            // The length byte counts everything after itself: 18 header bytes plus, say, 32 bytes
            // of ciphertext make 50 bytes and r[0] = 49.
            r[0] = (byte)(r.Length - 1);
            return CommunicationManager.ByteToHexWithoutSpace(r);
        }

        [DllImport("libc")] static extern int socketpair(int domain, int type, int protocol, int[] sv);
        [DllImport("libc")] static extern IntPtr recv(int fd, byte[] buf, IntPtr count, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);

        // Mono cannot open a pseudo-terminal as a serial port; the radio port gets one end of a socket pair instead.
        void PodlaczRadio()
        {
            var sv = new int[2];
            // 1 and 1 are AF_UNIX and SOCK_STREAM on Linux; sv[0] and sv[1] are the two connected
            // ends.
            socketpair(1, 1, 0, sv);
            // GetUninitializedObject skips the constructor, so no device is opened; only the
            // private fd field is set, to the program's end of the pair.
            object strumien = FormatterServices.GetUninitializedObject(typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream"));
            strumien.GetType().GetField("fd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(strumien, sv[1]);
            UstawPort(strumien);
            urzadzenie = sv[0];
            // bufor is static, so it is emptied to keep bytes left by an earlier test out of the
            // next frame.
            CommunicationManager.bufor = new byte[0];
            CommunicationManager.currentRadioType = RadioTypeEnum.rfmRx2;
        }

        static void UstawPort(object strumien)
        {
            typeof(SerialPort).GetField("stream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(CommunicationManager.comPort, strumien);
            // Passing null detaches the stream and marks the port closed; Dispose relies on this.
            typeof(SerialPort).GetField("is_open", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(CommunicationManager.comPort, strumien != null);
        }

        // The allocator sends the frame over the radio port; the program's receive handler reads it.
        void Nadaj(string ramka)
        {
            byte[] b = CommunicationManager.HexToByte(ramka);
            write(urzadzenie, b, (IntPtr)b.Length);
            // The receive handler is called directly instead of waiting for a port event; the
            // bytes are already in the socket when it runs.
            CommunicationManager.ObslugaPrzerwania();
        }

        byte[] Wyslane()
        {
            byte[] b = new byte[300];
            // With MSG_DONTWAIT, recv returns -1 when the program sent nothing, and Math.Max turns
            // that into an empty array instead of blocking the test.
            int n = Math.Max(0, (int)recv(urzadzenie, b, (IntPtr)b.Length, 0x40)); // MSG_DONTWAIT
            return b.Take(n).ToArray();
        }

        [Fact]
        public void Configure_AnnouncementGetsConfigFrameAndAckShowsSuccess()
        {
            var f = Odblokowany();
            f.chAktualizacjaWspKor.Checked = true;
            f.nudWMM.Value = 1.5m;
            PodlaczRadio();
            Klik(f, "btWywolajIRREQ_Click");
            // The call button puts the program in configuration mode, which the next announcement
            // answers.
            Assert.Equal(CommunicationManager.TrybTransmisjiEnum.Konfiguracja, CommunicationManager.TrybTransmisji);

            // A frame with C field 0x44 and ID 0x21 is the announcement; the program answers it
            // with a configuration frame and keeps that frame for resending.
            Nadaj(Ramka(0x44, 0x21));
            byte[] kfg = Wyslane();
            Assert.Equal(CommunicationManager.MessageForResend.Message, kfg);
            Assert.Equal(MessageTypeEnum.Configuration, CommunicationManager.MessageForResend.MessageType);
            Assert.Equal("53B009010000008308", CommunicationManager.ByteToHexWithoutSpace(kfg.Skip(1).Take(9).ToArray()));
            // The allocator's address, the four bytes Ramka sends at offsets 4 to 7, must come
            // back at offsets 15 to 18 of the configuration frame.
            Assert.Equal("34570010", CommunicationManager.ByteToHexWithoutSpace(kfg.Skip(15).Take(4).ToArray()));
            Assert.Contains("0006", CommunicationManager.ByteToHexWithoutSpace(kfg.Skip(29).ToArray())); // WMM 1.5

            // The 0x08/0xFB frame is taken as the acknowledgement; the two timer ticks are run by
            // hand to process what it queued and to update the window.
            Nadaj(Ramka(0x08, 0xFB));
            Klik(f, "timerObrobkaH2komunikaty_Tick");
            Klik(f, "timerObrobkaKB_Tick");
            Assert.Equal(Serial, f.mtbNumerSeryjny.Text);
            Assert.Equal(System.Drawing.Color.Lime, f.rtbStatusProgramowania.BackColor);
            Assert.Contains(f.ed("langSukcesKomunikacji"), f.rtbStatusProgramowania.Text); // "SUCC CFG" follows the ACK
            // The serial also lands in the first row of the acknowledged configurations grid.
            Assert.Equal(Serial, f.gvAckKonfiguracje[f.colOdczytyKonfiguracje_RadioNr.Index, 0].Value);
            f.Dispose();
        }

        // Default parameters (no default saved): identifier 7F (all blocks and OMS), no function; then, from byte 44:
        // period 1.01-31.12 with DOL Jun-Aug and DPT May-Sep, WMG 1 and WMM 1, transmission word, 8-18 h, days 1-31, all months.
        [Fact]
        public void Defaults_SentAfterFreshStartAndAfterRestore()
        {
            // Static fields survive earlier tests, so they are set back to the values a freshly
            // started program has.
            CommunicationManager._identyfikatorKonfiguracjiRamki_H2_FW1 = 0; // as in a fresh program
            CommunicationManager._aktualizacjaParametrowOkresu = CommunicationManager._aktualizacjaWspolczynnikow = false;
            var f = Odblokowany();
            PodlaczRadio();
            Klik(f, "btWywolajIRREQ_Click");
            // Pass 1 checks the defaults with none saved. Between passes WMM is set to 1.7 and the
            // defaults are restored, so pass 2 must send the very same bytes, showing the restore
            // undid the change.
            for (int i = 0; i < 2; i++)
            {
                // Each announcement gets a fresh configuration frame while the program stays in
                // configuration mode.
                Nadaj(Ramka(0x44, 0x21));
                byte[] kfg = Wyslane();
                Assert.Equal("2C7F00", CommunicationManager.ByteToHexWithoutSpace(kfg.Skip(29).Take(3).ToArray()));
                Assert.Equal("011F010000080000E000F0010004000480010812011FFF0F", CommunicationManager.ByteToHexWithoutSpace(kfg.Skip(44).Take(24).ToArray()));
                f.nudWMM.Value = 1.7m;
                Klik(f, "brPrzywrocDomyslneParametryProgramowania_Click");
            }
            f.Dispose();
        }

        [Theory]
        [InlineData("brResetOpenAlarm_Click", MessageTypeEnum.CfgOpenReset)]
        [InlineData("btResetTemperatureAlarm_Click", MessageTypeEnum.GroupCReset)]
        [InlineData("btWlaczTrybDwuczujnikowy_Click", MessageTypeEnum.CFGReq)]
        public void ServiceCommand_AnnouncementGetsItsFrame(string przycisk, MessageTypeEnum typ)
        {
            var f = Odblokowany();
            PodlaczRadio();
            // The button sets up the command, and the next announcement then gets that command's
            // frame.
            Klik(f, przycisk);
            Nadaj(Ramka(0x44, 0x21));
            Assert.Equal(typ, CommunicationManager.MessageForResend.MessageType);
            Assert.Equal(CommunicationManager.MessageForResend.Message, Wyslane());
            if (typ == MessageTypeEnum.CFGReq)
            {
                Nadaj(Ramka(0x08, 0xFB)); // the allocator's answer with its configuration
                // For CFGReq the answer is not the end: the program sets up a CFGRemoteSensor
                // frame as the next message to resend.
                Assert.Equal(MessageTypeEnum.CFGRemoteSensor, CommunicationManager.MessageForResend.MessageType);
            }
            // A second click on the same button cancels the command and leaves the program idle.
            Klik(f, przycisk);
            Assert.Equal(CommunicationManager.TrybTransmisjiEnum.BrakAkcji, CommunicationManager.TrybTransmisji);
            f.Dispose();
        }

        [Fact]
        public void FactoryMode_AddsProgrammedModuleToList()
        {
            var f = Odblokowany();
            f.chFactoryMode.Checked = true;
            f.plikAktualnejListy = Path.GetTempFileName();
            // The same ACK arrives twice, with one tick each, and the list must still get a single
            // row.
            CommunicationManager.komunikatyKonfiguracjiH2.Add("ACK from " + Serial);
            Klik(f, "timerObrobkaH2komunikaty_Tick");
            CommunicationManager.komunikatyKonfiguracjiH2.Add("ACK from " + Serial);
            Klik(f, "timerObrobkaH2komunikaty_Tick");
            Assert.Equal(1, f.gvLista.Rows.Count);
            Assert.Equal(Serial, f.gvLista[f.colZarzadzanieRadioNR, 0].Value);
            // Modules added in factory mode are marked "F" in the surname column and written to
            // the current list file between semicolons.
            Assert.Equal("F", f.gvLista[f.colZarzadzanieNazwisko, 0].Value);
            Assert.Contains(";" + Serial + ";", File.ReadAllText(f.plikAktualnejListy));
            File.Delete(f.plikAktualnejListy);
            f.Dispose();
        }

        [Fact]
        public void FactorCalculator_SetsWmmAndCapsAtTwo()
        {
            var f = Odblokowany();
            Klik(f, "btObliczWsp_Click");
            f.nudMocReferencyjna.Value = 1000;
            f.nudMocGrzejnika.Value = 1500;
            // WMM follows the power ratio: 1500 / 1000 = 1.5.
            Assert.Equal(1.5m, f.nudWMM.Value);
            f.nudMocGrzejnika.Value = 2500;
            // 2500 / 1000 = 2.5 is over the cap, so WMM is held at 2 while the computed field
            // still shows 2.500; the comma replace covers cultures with a decimal comma.
            Assert.Equal(2m, f.nudWMM.Value);
            Assert.Equal("2.500", f.tbWspolczynnikWyliczony.Text.Replace(",", "."));
            f.Dispose();
        }

        [Fact]
        public void KeyPolicy_SecretKeyOnlyAfterPrgBm()
        {
            var f = Odblokowany();
            Assert.Equal(2, f.cbKeyType.Items.Count);
            f.cbKeyType.SelectedIndex = 1;
            Assert.Equal(KeyPolicy.Individual, CommunicationManager.keyPolicy);
            // Choosing the individual key also locks the combo box.
            Assert.False(f.cbKeyType.Enabled);
            // The unlock text switches the policy back to global and must add a third entry, since
            // SelectedIndex = 2 would throw on a two-item list.
            f.tbOdblokowanieDev.Text = "prgBM@1";
            Assert.Equal(KeyPolicy.Global, CommunicationManager.keyPolicy);
            f.cbKeyType.SelectedIndex = 2;
            Assert.Equal(KeyPolicy.Additional, CommunicationManager.keyPolicy);
            f.Dispose();
        }

        [Fact]
        public void Presets_NamedListInRegistryAndFileAndDefaults()
        {
            var f = Odblokowany();
            f.nudWMM.Value = 1.25m;
            f.tbNazwaKonfiguracji.Text = "Blok A";
            Klik(f, "btZachowajUstawieniaProgramowania_Click");
            string plik = Path.Combine(Path.GetTempPath(), "t5-" + Guid.NewGuid().ToString("N") + ".acfgs");
            // The dialog is modal, so its answer is arranged before the click that opens it.
            Plik(plik);
            Klik(f, "btZapiszKonfiguracjeDoPliku_Click");
            // Preset files are UTF-16 text starting with CFG01:.
            Assert.StartsWith("CFG01:", File.ReadAllText(plik, System.Text.Encoding.Unicode));

            f.cbListaKonfiguracji.SelectedIndex = 0;
            Klik(f, "btUsunWybranaKonfiguracje_Click");
            Assert.Empty(f.cbListaKonfiguracji.Items);
            // After the only preset is deleted, the same file brings it back.
            Plik(plik);
            Klik(f, "btWczytajKonfiguracjeZPliku_Click");
            File.Delete(plik);
            f.nudWMM.Value = 1m;
            // Selecting a preset applies it, so WMM returns from 1 to the saved 1.25, and the list
            // shows the preset numbered as "01 Blok A".
            f.cbListaKonfiguracji.SelectedIndex = 0;
            Assert.Equal(1.25m, f.nudWMM.Value);
            Assert.StartsWith("01 Blok A", f.cbListaKonfiguracji.Text);
            // What this stores is what the next window starts with: one preset and WMM 1.25.
            Klik(f, "btZapamietajParametry_Click");
            f.Dispose();

            f = Odblokowany();
            Assert.Single(f.cbListaKonfiguracji.Items);
            Assert.Equal(1.25m, f.nudWMM.Value);
            // Restoring defaults goes back to the built-in WMM of 1, not to the remembered 1.25.
            Klik(f, "brPrzywrocDomyslneParametryProgramowania_Click");
            Assert.Equal(1m, f.nudWMM.Value);
            f.Dispose();
        }

        [Fact]
        public void Factors_ProductAboveLimitIsRefused()
        {
            var f = Odblokowany();
            f.nudWMM.Value = 1.5m;
            f.nudWMG.Value = 2m;
            // 1.5 × 2 = 3 is accepted; 1.9 × 2 = 3.8 is not, so WMM snaps back to 1.5 with a
            // policy message. The limit therefore lies between 3 and 3.8.
            f.nudWMM.Value = 1.9m;
            Assert.Equal(1.5m, f.nudWMM.Value);
            Assert.Contains(f.ed("langWMMWMGpolicy"), f.rtbStatusProgramowania.Text);
            f.Dispose();
        }

        [Fact]
        public void SaveSelectedPreset_NothingSelectedIsTold()
        {
            var f = Odblokowany();
            int n = Komunikaty.Count;
            Klik(f, "btZapiszWybranaKonfiguracjeDoPliku_Click"); // a message box, no file dialog
            Assert.Equal(n + 1, Komunikaty.Count);
            f.Dispose();
        }

        // Types the path into Mono's file dialog once it shows and confirms it.
        static void Plik(string sciezka) => Gdy<Form>(d =>
        {
            // Potomne flattens the whole control tree, so controls nested at any depth are found.
            var wszystkie = d.Controls.Cast<Control>().SelectMany(Potomne).ToList();
            // The path box is the first editable combo box, the one in DropDown style.
            wszystkie.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = sciezka;
            // Button texts are matched both with and without the & mnemonic marker.
            wszystkie.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open" || b.Text == "&Save" || b.Text == "&Open").PerformClick();
        });

        /// <summary>
        /// Pre-order: the control itself, then each child's subtree in turn.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Potomne(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Potomne));
    }
}
