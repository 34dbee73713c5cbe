/*
 * Tests the portal mail path end to end. A send from the main form is caught by a local SMTP
 * listener, and its zip attachment is read back with PortalReader. An import pulls messages from a
 * local IMAP mailbox into the readings table. Server settings reach the form through the registry
 * key named in its kluczRejestru field and are written before the handlers run; private fields and
 * methods are reached by reflection.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Security;
using Microsoft.Win32;
using MimeKit;
using PCComm.Portal;
using Xunit;

namespace PCComm.Tests
{
    // IMAP: the dovecot that .ci/run starts (ci-online.sh) on 127.0.0.1:1143 with this user.
    public class OnlineModeTests : OknoProgramu
    {
        const BindingFlags W = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        const string Login = "reader@vendor-mail.example", Haslo = "testpass";

        static T Pole<T>(object o, string n) => (T)o.GetType().GetField(n, W).GetValue(o);
        static void Wywolaj(object o, string n, params object[] a) => o.GetType().GetMethod(n, W).Invoke(o, a);

        static void Rejestr(frmMain form, string nazwa, object wartosc)
        {
            // CreateSubKey opens the key or creates it, so the value can be written even on a
            // profile with no settings yet.
            using (var k = Registry.CurrentUser.CreateSubKey(Pole<string>(form, "kluczRejestru")))
                k.SetValue(nazwa, wartosc);
        }

        // A one-message SMTP sink; returns the DATA it received.
        static byte[] OdbierzSmtp(TcpListener l)
        {
            // Blocks until one client connects; it runs on a pool thread while the form sends from
            // the test thread.
            using (var c = l.AcceptTcpClient())
            {
                var r = new StreamReader(c.GetStream(), Encoding.ASCII);
                var w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                var dane = new StringBuilder();
                w.WriteLine("220 sink");
                // Each command gets 250, except DATA, which gets 354, and QUIT, which gets 221.
                // The DATA body is read up to the lone "." line, and a line starting with ".."
                // loses one dot, so "..x" is stored as ".x".
                for (string linia; (linia = r.ReadLine()) != null;)
                {
                    if (linia.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                    if (linia.StartsWith("DATA"))
                    {
                        w.WriteLine("354 go");
                        while ((linia = r.ReadLine()) != ".") dane.Append(linia.StartsWith("..") ? linia.Substring(1) : linia).Append("\r\n");
                    }
                    // Also sent after the closing "." of the data, as the reply to the message.
                    w.WriteLine("250 ok");
                }
                l.Stop();
                return Encoding.ASCII.GetBytes(dane.ToString());
            }
        }

        [Fact]
        public void PortalSend_DeliversFramesPortalReaderReadsBack()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the form's settings.
            var sink = new TcpListener(IPAddress.Loopback, 0);
            sink.Start();
            var poczta = Task.Run(() => OdbierzSmtp(sink));
            var ramki = SampleData.H2Readings.Take(2).ToList();
            using (var form = new frmMain())
            {
                Rejestr(form, "MailSmtpServer", "127.0.0.1");
                Rejestr(form, "MailSmtpPort", ((IPEndPoint)sink.LocalEndpoint).Port.ToString());
                Rejestr(form, "MailUserName", "reader");
                Rejestr(form, "MailDomain", "@vendor-mail.example");
                CommunicationManager.listaOdczytow.Clear();
                foreach (var h in ramki)
                {
                    CommunicationManager.bufor = CommunicationManager.HexToByte(h);
                    CommunicationManager.buffer_injection = true;
                    CommunicationManager.ObslugaPrzerwania();
                }
                Wywolaj(form, "btPortalSend_Click", null, EventArgs.Empty);
            }

            // poczta.Result waits for the sink to finish; Single fails unless exactly one
            // attachment arrived.
            var zalacznik = (MimePart)MimeMessage.Load(new MemoryStream(poczta.Result)).Attachments.Single();
            Assert.Equal("readings.zip", zalacznik.FileName);
            var plik = Path.GetTempFileName();
            using (var fs = File.Create(plik)) zalacznik.Content.DecodeTo(fs);
            // ProcessZipAttachment is static, so it is invoked with a null target and the saved
            // zip's path.
            var odczyty = (System.Collections.Generic.List<ZipFileReadings>)typeof(PortalReader).GetMethod("ProcessZipAttachment", W).Invoke(null, new object[] { plik, false });
            Assert.StartsWith("WALKBY", odczyty.Single().MessageSubject);
            // The readings come back as bytes and are compared, as hex without spaces, with the
            // two frames that were injected.
            Assert.Equal(ramki, odczyty.Single().Readings.Select(CommunicationManager.ByteToHexWithoutSpace));
        }

        // Empties the mailbox and puts one message per frame in it, each with a portal-format zip.
        static void Skrzynka(params string[] ramki)
        {
            using (var imap = new ImapClient())
            {
                imap.Connect("127.0.0.1", 1143, SecureSocketOptions.None);
                imap.Authenticate(Login, Haslo);
                imap.Inbox.Open(FolderAccess.ReadWrite);
                // Every earlier message is flagged deleted and expunged so that only this test's
                // messages are read; an empty inbox skips this.
                if (imap.Inbox.Count > 0)
                {
                    imap.Inbox.AddFlags(UniqueIdRange.All, MessageFlags.Deleted, true);
                    imap.Inbox.Expunge();
                }
                foreach (var r in ramki)
                {
                    var zip = new MemoryStream();
                    // leaveOpen is true so the MemoryStream stays readable after the archive is
                    // disposed, which is when the archive finishes writing its contents.
                    using (var a = new ZipArchive(zip, ZipArchiveMode.Create, true))
                    using (var w = new StreamWriter(a.CreateEntry("readings.txt").Open()))
                        w.Write("HUB 1\n" + r);
                    var b = new BodyBuilder();
                    b.Attachments.Add("readings.zip", zip.ToArray());
                    imap.Inbox.Append(new MimeMessage(new[] { MailboxAddress.Parse("hub@example.org") }, new[] { MailboxAddress.Parse(Login) }, "HUB 1", b.ToMessageBody()));
                }
                imap.Disconnect(true);
            }
        }

        // Switches online mode on as the readings tab does, with the mailbox settings, and presses the
        // control's button; returns the report text and the rows' counter column values.
        static (string raport, object[] c) Importuj(string haslo)
        {
            // Two valid frames and "ZZ", which is not hex.
            Skrzynka(SampleData.H2Readings[0], SampleData.H2Readings[1], "ZZ");
            using (var form = new frmMain())
            {
                Rejestr(form, "MailImapServer", "127.0.0.1");
                Rejestr(form, "MailImapPort", "1143");
                var tab = Pole<DataTable>(form, "odczytyTab");
                int nr = Pole<DataGridViewColumn>(form, "colOdczytyRadioNR").Index, c = Pole<DataGridViewColumn>(form, "colOdczytyC").Index;
                // Two rows keyed by radio number; their counter column starts as DBNull, which the
                // wrong-password test relies on.
                foreach (var s in new[] { "21000101", "21000102" })
                {
                    var r = tab.NewRow();
                    r[nr] = s;
                    tab.Rows.Add(r);
                }
                Pole<TextBox>(form, "tbMailUserName").Text = "reader";
                Pole<ComboBox>(form, "cbImapDomain").Text = "@vendor-mail.example";
                Pole<TextBox>(form, "tbMailPassword").Text = haslo;
                // Called only after the mailbox fields are filled; the button is then pressed on
                // the object held in the communication field.
                Wywolaj(form, "changeOnlineMode");
                Wywolaj(Pole<HydrolinkOnlineCommunication>(form, "communication"), "btPobierzOdczyty_Click", null, EventArgs.Empty);
                return (Pole<RichTextBox>(form, "importReadingsReportControl").Text, tab.Rows.Cast<DataRow>().Select(r => r[c]).ToArray());
            }
        }

        [Fact]
        public void OnlineMode_ImportsReadingsOfTwoMessagesIntoOdczytyTab()
        {
            var (raport, c) = Importuj(Haslo);
            Assert.Contains("Razem: 2 odczytów", raport);
            // The third message's zip holds a line that is no hex: the report names it.
            Assert.Contains("HUB 1 / readings.zip: ", raport);
            Assert.DoesNotContain(DBNull.Value, c);
        }

        [Fact]
        public void OnlineMode_WrongPasswordShowsErrorInsteadOfReadings()
        {
            var (raport, c) = Importuj("zle-haslo");
            // The server's refusal text shows in the report and no row gets a counter value.
            Assert.Contains("Authentication failed", raport);
            Assert.All(c, v => Assert.Equal(DBNull.Value, v));
        }
    }
}
