/*
 * Drives the service-readings tab of the main form against an allocator simulated by the test. The
 * radio port and the service port of CommunicationManager each get one end of a Unix socket pair.
 * The test writes allocator frames into the other end and calls the receive handler itself, so
 * each frame is parsed before the next assertion runs. Wyslane then reads back, without blocking,
 * the request the program wrote in reply, and Obrobka moves the parsed messages into the KB, KA
 * and configuration grids. The constructor and Dispose set up and reset the static
 * CommunicationManager state these tests share: ports, display window, buffer, transmission mode
 * and message queues.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    // Odczyty serwisowe: the allocator 10005733 (v1.3, type 08, public key 0x12345678) answers over the radio
    // or the service cable; both ports are socket pairs whose far end plays the allocator.
    public class ServiceReadingsTests : OknoProgramu
    {
        /// <summary>
        /// Raw libc calls give the test plain file descriptors, which the serial port stream can be
        /// pointed at and which the test can read and write directly.
        /// </summary>
        [DllImport("libc")] static extern int socketpair(int domain, int type, int protocol, int[] sv);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr recv(int fd, byte[] buf, IntPtr count, int flags);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// Every request the program sends in these tests ends with this value, so the assertions
        /// put it right after the two-byte prefix they expect.
        /// </summary>
        const string Hash = "955812D7"; // calcAuthHash of the announcement below
        /// <summary>
        /// Builds 70 bytes as 140 hex characters, with 0x39 and 0x30 at indexes 16 and 17 and zero
        /// everywhere else. Read low byte first, that is 0x3039 = 12345, which is the value the C
        /// column of the KB grid must show.
        /// </summary>
        static readonly string Apl = string.Concat(Enumerable.Range(0, 70).Select(i => i == 16 ? "39" : i == 17 ? "30" : "00")); // C = 0x3039
        readonly frmMain f;
        readonly int radio, kabel;
        /// <summary>
        /// Keeps the communication manager's original display window so Dispose can put it back.
        /// </summary>
        readonly RichTextBox okno;

        public ServiceReadingsTests()
        {
            f = Odblokowany();
            f.Show();
            // Lets the shown form handle its pending messages before any handler is invoked on it.
            Application.DoEvents();
            okno = f.comm.DisplayWindow;
            f.comm.DisplayWindow = f.rtbDisplay; // as cmdOpen_Click / btWlaczSerwis_Click do
            CommunicationManager.currentRadioType = Models.RadioTypeEnum.rfmRx2;
            // Each test starts from an empty shared buffer, so bytes left over from an earlier
            // test cannot join the first frame.
            CommunicationManager.bufor = new byte[0];
            // radio and kabel are the test's ends of the two socket pairs; the program's ends sit
            // inside the ports' streams.
            radio = Podlacz(CommunicationManager.comPort);
            kabel = Podlacz(CommunicationManager.comPortService);
        }

        public override void Dispose()
        {
            // The transmission mode goes to no action and the main timer stops before the ports
            // are detached, so no tick runs against a port that is being taken away.
            CommunicationManager.TrybTransmisji = CommunicationManager.TrybTransmisjiEnum.BrakAkcji;
            // StopMainTimer is private and static, so it is reached through reflection and invoked
            // with a null target.
            typeof(CommunicationManager).GetMethod("StopMainTimer", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // These queues are static and outlive the form; clearing them keeps messages from one
            // test out of the next.
            foreach (var k in new[] { CommunicationManager.komunikatyACK, CommunicationManager.komunikatyID, CommunicationManager.komunikatyKB, CommunicationManager.komunikatyKAserwisowe, CommunicationManager.komunikatySTATUS, CommunicationManager.komunikatyKonfiguracjiH2 }) k.Clear();
            // A null stream also sets is_open to false, so both ports report closed before their
            // descriptors are closed below.
            UstawPort(CommunicationManager.comPort, null);
            UstawPort(CommunicationManager.comPortService, null);
            f.comm.DisplayWindow = okno;
            close(radio);
            close(kabel);
            f.Dispose();
            base.Dispose();
        }

        // Mono cannot open a pseudo-terminal as a serial port; the port gets one end of a socket pair instead.
        static int Podlacz(SerialPort port)
        {
            var sv = new int[2];
            // With AF_UNIX and SOCK_STREAM (both 1), this fills sv with two connected descriptors.
            // sv[1] goes to the port and sv[0] is returned to the test.
            socketpair(1, 1, 0, sv);
            // The stream object is created without running any constructor, so no device is
            // opened; only its private fd field is set, on the next line.
            object strumien = FormatterServices.GetUninitializedObject(typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream"));
            strumien.GetType().GetField("fd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(strumien, sv[1]);
            UstawPort(port, strumien);
            return sv[0];
        }

        /// <summary>
        /// Sets the port's private stream and is_open together, so the port reports open only while
        /// a stream is attached; null detaches it and marks it closed.
        /// </summary>
        static void UstawPort(SerialPort port, object strumien)
        {
            typeof(SerialPort).GetField("stream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(port, strumien);
            typeof(SerialPort).GetField("is_open", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(port, strumien != null);
        }

        // What the program has written to the allocator since the last call.
        static string Wyslane(int fd)
        {
            var b = new byte[4096];
            // With MSG_DONTWAIT, recv returns -1 when nothing is waiting. Math.Max turns that into
            // 0, so the method returns an empty string instead of failing. One call reads at most
            // 4096 bytes.
            int n = Math.Max(0, (int)recv(fd, b, (IntPtr)b.Length, 0x40)); // MSG_DONTWAIT
            return CommunicationManager.ByteToHexWithoutSpace(b.Take(n).ToArray());
        }

        // Radio frame of the allocator (C = 0x44 announcement, 0x08 reply), plain APL: 2F 2F 0F <id> <data>.
        void Radio(byte c, byte id, string dane)
        {
            // The fixed header part is 19 bytes, so the whole frame is 21 bytes plus the data. For
            // example, Radio(0x44, 0x21, "0000000078563412") gives 29 bytes and the prefix 1D, and
            // a frame carrying Apl gives 91 bytes and the prefix 5B.
            string r = c.ToString("X2") + "B0093357001083088C20AC7AAC0000002F2F0F" + id.ToString("X2") + dane;
            // The length byte counts the bytes after itself and is written as two hex digits.
            byte[] b = CommunicationManager.HexToByte((r.Length / 2).ToString("X2") + r);
            write(radio, b, (IntPtr)b.Length);
            // The receive handler is called directly, so the frame is consumed before the method
            // returns and the next Wyslane sees the program's reply.
            CommunicationManager.ObslugaPrzerwania();
        }

        // Service-cable frame [len][marker][...][CRC].
        string Kabel(string ramka)
        {
            // Adds a length prefix, as Radio does; for example, Kabel("FA") writes 01 FA.
            byte[] b = CommunicationManager.HexToByte((ramka.Length / 2).ToString("X2") + ramka);
            // The CRC16 is computed over the length byte and the frame together, then appended
            // after them.
            b = b.Concat(f.comm.CRC16(b)).ToArray();
            write(kabel, b, (IntPtr)b.Length);
            // The service receive handler is a private instance method of f.comm, so it is invoked
            // through reflection. Whatever the program writes in response is then returned at
            // once.
            typeof(CommunicationManager).GetMethod("ObslugaPrzerwaniaSerwisowego", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.comm, null);
            return Wyslane(kabel);
        }

        // The form's timers timerObrobkaSerwisowe and timerObrobkaH2komunikaty, run at once.
        void Obrobka()
        {
            // The processing handlers are called by name through Klik, so parsed messages reach
            // the grids without waiting for the timers.
            Klik(f, "timerObrobkaKB_Tick");
            Klik(f, "timerObrobkaH2komunikaty_Tick");
        }

        /// <summary>
        /// Each read over the cable starts with this frame from the allocator, and the program
        /// answers it with a reply that starts with 0522.
        /// </summary>
        const string Zgloszenie = "21" + "33570010" + "8308" + "00000000" + "78563412"; // cable 0x21
        /// <summary>
        /// The step value appears twice in the expected request. It counts 11, 12, 13 within one
        /// read sequence: the KA read in the complete-read test uses 11, 12 and 13, and the KB read
        /// that follows starts again at 11.
        /// </summary>
        static string RadioZadanie(string krok, string komenda) =>
            "2153B009" + "01000000" + "8308" + "8E88" + krok + "B009335700108308" + "7A" + krok + "0004C02F2F0F" + komenda + Hash;

        [Fact]
        public void KbReadOverServiceCableFillsKbGrid()
        {
            f.panKolorMiesiecznaAktualizacja.BackColor = System.Drawing.Color.Navy;
            Klik(f, "btOdczytKB_Click");
            // Once the read is armed, the button shows the waiting text.
            Assert.Equal(f.comm.ed("langOczekiwanie"), f.btOdczytKB.Text);

            // Each allocator answer triggers the next request. The second byte of the reply steps
            // by one per answer, from 22 to 66 and then 67, 68 and 69; the answer to 64 gets a
            // shorter reply starting 032C0000.
            Assert.StartsWith("0522" + Hash, Kabel(Zgloszenie));
            Assert.StartsWith("0566" + Hash, Kabel("FA"));
            Assert.StartsWith("0567" + Hash, Kabel("61" + Apl));
            // Replaces hex characters 28 to 31 (bytes 14 and 15) of the APL with 01 32.
            Assert.StartsWith("0568" + Hash, Kabel("62" + Apl.Remove(28, 4).Insert(28, "0132"))); // monthly DOP 2025-01-01
            Assert.StartsWith("0569" + Hash, Kabel("63" + Apl));
            Assert.StartsWith("032C0000", Kabel("64" + Apl));
            // The FB frame ends the sequence; Obrobka then turns the collected answers into a grid
            // row.
            Kabel("FB000000000000" + Apl);
            Obrobka();

            // Single also asserts that the whole KB read produced exactly one row.
            DataGridViewRow w = f.gvOdczytyKB.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("10005733", w.Cells[f.colOdczytyKBradio.Index].Value);
            Assert.Equal(12345.0, w.Cells[f.colOdczytyKB_C.Index].Value);
            Assert.Equal("2025.01.01", w.Cells[f.colOdczytyKB_DOPm.Index].Value);
            // The KB read also fills the configuration grid for the same allocator.
            Assert.Equal("10005733", f.gvAckKonfiguracje[f.colOdczytyKonfiguracje_RadioNr.Index, 0].Value);
        }

        [Fact]
        public void KaReadOverServiceCableFillsKaGrid()
        {
            Klik(f, "btOdczytKA_Click");

            Assert.StartsWith("0522" + Hash, Kabel(Zgloszenie));
            // The KA read uses its own reply series (6C, 6D, 6E), where the KB read used 66 to 69.
            Assert.StartsWith("056C" + Hash, Kabel("FA"));
            Assert.StartsWith("056D" + Hash, Kabel("14" + Apl));
            Assert.StartsWith("056E" + Hash, Kabel("16" + Apl));
            Kabel("18" + Apl);
            Obrobka();

            Assert.Equal("10005733", f.gvOdczytyKA[f.colOdczytyKA_RadioNo.Index, 0].Value);
            Assert.Equal(1, f.gvOdczytyKA.Rows.Count);
        }

        [Fact]
        public void KaReadOverRadioAsksForKa45()
        {
            Klik(f, "btOdczytKA_Click");
            Radio(0x44, 0x21, "0000000078563412");
            // Over the radio, the request is sent right after the announcement, with step 11 and
            // command 6C.
            Assert.Equal(RadioZadanie("11", "6C"), Wyslane(radio));
        }

        [Fact]
        public void CompleteReadOverRadioFillsKaAndKbGridsAndStatus()
        {
            Klik(f, "btOdczytKomplet_Click");

            Radio(0x44, 0x21, "0000000078563412");
            Assert.Equal(RadioZadanie("11", "6C"), Wyslane(radio));
            Radio(0x08, 0x14, Apl);
            // Each answer is followed by exactly one request, in step order.
            Assert.Equal(RadioZadanie("12", "6D"), Wyslane(radio));
            Radio(0x08, 0x16, Apl);
            Assert.Equal(RadioZadanie("13", "6E"), Wyslane(radio));
            Radio(0x08, 0x18, Apl);
            Assert.Equal(RadioZadanie("11", "66"), Wyslane(radio));
            Radio(0x08, 0x61, Apl);
            Radio(0x08, 0x62, Apl);
            Radio(0x08, 0x63, Apl);
            // Three answers arrive before any reading, so Wyslane returns the three requests
            // concatenated in the order they were sent.
            Assert.Equal(RadioZadanie("12", "67") + RadioZadanie("13", "68") + RadioZadanie("14", "69"), Wyslane(radio));
            Radio(0x08, 0x64, Apl);
            // After the answer to 64, the last request is kept as MessageForResend of type
            // EmptyCFG, and its bytes are exactly what was written to the radio.
            Assert.Equal(Models.MessageTypeEnum.EmptyCFG, CommunicationManager.MessageForResend.MessageType);
            Assert.Equal(Wyslane(radio), CommunicationManager.ByteToHexWithoutSpace(CommunicationManager.MessageForResend.Message));
            Radio(0x08, 0xFB, Apl);
            Obrobka();

            Assert.Equal(12345.0, f.gvOdczytyKB[f.colOdczytyKB_C.Index, 0].Value);
            Assert.Equal("10005733", f.gvOdczytyKA[f.colOdczytyKA_RadioNo.Index, 0].Value);
            // A complete read fills both grids and ends with the success status.
            Assert.Equal(f.comm.ed("langSukcesKomunikacji"), f.tbStatusKomunikacji.Text);
        }
    
        [Fact]
        public void IdConfigurationAndStatusReadsFillConfigurationGrid()
        {
            Klik(f, "btOdczytID_Click");
            Radio(0x44, 0x21, "0000000078563412");
            // The ID read sends command F2, and the allocator answers it with F8.
            Assert.Equal(RadioZadanie("11", "F2"), Wyslane(radio));
            Radio(0x08, 0xF8, Apl);
            Obrobka();
            Assert.Equal(f.comm.ed("langSukcesKomunikacji"), f.tbStatusKomunikacji.Text);
            Assert.Equal("10005733", f.gvAckKonfiguracje[f.colOdczytyKonfiguracje_RadioNr.Index, 0].Value);

            Klik(f, "btOdczytCFG_Click");
            Radio(0x44, 0x21, "0000000078563412");
            // The configuration request does not follow the RadioZadanie pattern, so the full
            // expected frame is spelled out here.
            Assert.Equal("2353B0090100000083088E8811B0093357001083087A11000480" + "2F2F0F2C0100" + Hash, Wyslane(radio));
            Radio(0x08, 0xFB, Apl);
            Klik(f, "btOdczytStatus_Click");
            Kabel(Zgloszenie);
            // The status read goes over the cable and uses reply prefix 05F0; its answer is F6.
            Assert.StartsWith("05F0" + Hash, Kabel("FA"));
            Kabel("F6000000000000" + Apl);
            Obrobka();

            // The ID, configuration and status reads all land in one row for the allocator.
            Assert.Equal(1, f.gvAckKonfiguracje.Rows.Count);
            Assert.NotNull(f.gvAckKonfiguracje[f.colOdczytyKonfiguracje_TC.Index, 0].Value);
        }

        // Answers the program's save dialog (a Mono form owned by the FileDialog) with the given path.
        static void ZapiszJako(string sciezka)
        {
            var W = BindingFlags.Instance | BindingFlags.NonPublic;
            // The dialog runs a modal loop, so this timer is started before the click that opens
            // the dialog and then ticks inside that loop. It checks every 50 ms until a visible
            // form has a FileDialog in its private owner field.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                object fd = Application.OpenForms.Cast<Form>().Where(d => d.Visible).Select(d => d.GetType().GetField("owner", W)?.GetValue(d)).OfType<FileDialog>().FirstOrDefault();
                if (fd == null) return;
                // Stopping the timer first means the path is typed and confirmed only once.
                t.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", W).GetValue(fd)).Text = sciezka;
                ((Button)typeof(FileDialog).GetField("openSaveButton", W).GetValue(fd)).PerformClick();
            };
            t.Start();
        }

        [Fact]
        public void ServiceReadingsAreSavedToCsv()
        {
            // A unique temporary folder keeps parallel or repeated runs apart; the finally block
            // deletes it.
            string folder = Path.Combine(Path.GetTempPath(), "t3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The rows are added straight to the grids, with an index, a date and an allocator
            // number in the first three columns.
            f.gvOdczytyKB.Rows.Add("1", "2026.01.01 10:00:00", "10005733");
            f.gvOdczytyKA.Rows.Add("1", "2026.01.01 10:00:00", "10005734");
            f.gvAckKonfiguracje.Rows.Add("1", "2026.01.01 10:00:00", "10005735");
            f.tbSeparator.Text = ";";
            try
            {
                ZapiszJako(Path.Combine(folder, "kb.csv"));
                Klik(f, "btZapiszOdczytyKB_Click");
                ZapiszJako(Path.Combine(folder, "komplet.csv"));
                // The complete save derives three files from the chosen name komplet.csv, one for
                // each grid; the asserts below check each of them.
                Klik(f, "btZapiszKompletCSV_Click");

                string[] kb = File.ReadAllLines(Path.Combine(folder, "kb.csv"));
                // The header line starts with the quoted header of column 1 followed by the
                // separator.
                Assert.StartsWith("\"" + f.gvOdczytyKB.Columns[1].HeaderText + "\";", kb[0]);
                // Data lines start with column 1, so the index in column 0 is not written.
                Assert.StartsWith("2026.01.01 10:00:00;10005733;", kb[1]);
                Assert.Contains(";10005734;", File.ReadAllText(Path.Combine(folder, "komplet_dane_historyczne.csv")));
                Assert.Contains(";10005733;", File.ReadAllText(Path.Combine(folder, "komplet_dane_rozliczeniowe.csv")));
                Assert.Contains(";10005735;", File.ReadAllText(Path.Combine(folder, "komplet_konfiguracje.csv")));
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void RemoveRecordsClearsOnlyTheGridOfTheOpenSubTab()
        {
            f.gvOdczytyKB.Rows.Add("1", "", "10005733");
            f.gvOdczytyKA.Rows.Add("1", "", "10005733");
            f.gvOdczytyKA.Rows[0].Selected = true;
            // The KA sub-tab must be in front, because removal follows the open sub-tab.
            f.tabControlSerwisowe.SelectedTab = f.tabOdczytyKA;

            Klik(f, "toolStripMenuItem1_Click"); // the question is closed without "Yes"
            Assert.Equal(1, f.gvOdczytyKA.Rows.Count);
            // Only the KA grid is cleared; the KB row stays.
            Klik(f, "btUsunRekordy_Click_1");

            Assert.Equal(0, f.gvOdczytyKA.Rows.Count);
            Assert.Equal(1, f.gvOdczytyKB.Rows.Count);
        }
    }
}
