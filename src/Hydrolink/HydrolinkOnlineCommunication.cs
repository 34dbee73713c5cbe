/*
 * Downloads meter readings from a mailbox over IMAP and feeds them into the radio receive path, so
 * they are handled the same way as readings received by radio. A button click clears the report
 * and calls PobierzOdczytyZPoczty. That method fetches the messages delivered within the last
 * Param_Range days, saves each zip attachment to a temporary file and has PortalReader turn it
 * into ZipFileReadings. Each result's frames then go to Importuj, which writes them one by one
 * into the shared static CommunicationManager buffer and runs its receive handler with
 * buffer_injection set. Counts per file and in total are written to the report box, which this
 * control also hosts and lays out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using Microsoft.Win32;
using MimeKit;
using PCComm.Models;
using PCComm.Portal;

namespace PCComm
{
    /// <summary>
    /// Hydrolink-Online mode: on request reads the concentrator mailbox over IMAP (server in the
    /// registry values MailImapServer, MailImapPort), takes the zip attachments of the last
    /// Param_Range days and puts every frame through the radio receive path, so the readings land
    /// in odczytyTab and the grid as radio readings do. The report shows what was imported and
    /// each attachment that could not be read.
    /// </summary>
    public class HydrolinkOnlineCommunication : UserControl
    {
        /// <summary>
        /// Number of days back from today's date used in the IMAP delivery-date search; for
        /// example, 3 searches from three days before today.
        /// </summary>
        public int Param_Range { get; set; }
        /// <summary>
        /// User and domain are joined as they are to form the IMAP login, so the domain value must
        /// carry any separator it needs, such as the '@'.
        /// </summary>
        public string Param_MailUser { get; set; }
        public string Param_MailDomain { get; set; }
        public string Param_MailPassword { get; set; }
        /// <summary>
        /// When set, only the latest-dated message of each local calendar day is processed.
        /// </summary>
        public bool OneBufferFor24h { get; set; }

        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that is read for the IMAP server and port on every
        /// download.
        /// </summary>
        private readonly string registryKey;
        private readonly frmMain form;
        private readonly RichTextBox report;
        private readonly Button btPobierzOdczyty = new Button();

        public HydrolinkOnlineCommunication(DataTable odczytyTab, string registryKey, frmMain form, RichTextBox report)
        {
            this.registryKey = registryKey;
            this.form = form;
            this.report = report;

            Size = new Size(130, 300);
            btPobierzOdczyty.Text = "Pobierz odczyty";
            btPobierzOdczyty.Dock = DockStyle.Top;
            btPobierzOdczyty.Height = 40;
            btPobierzOdczyty.Click += btPobierzOdczyty_Click;
            // The report box passed in is docked to fill and made read-only. It is added before
            // the button, so the top-docked button, added later, takes its strip first and the
            // report fills the rest of the control.
            report.Dock = DockStyle.Fill;
            report.ReadOnly = true;
            Controls.Add(report);
            Controls.Add(btPobierzOdczyty);
        }

        private void btPobierzOdczyty_Click(object sender, EventArgs e)
        {
            // The report is cleared first, so the attachment errors written during the download
            // and the lines added below cover only this run.
            report.Clear();
            try
            {
                // Running totals across all zip files; Total is summed, and device serials are
                // merged without duplicates.
                RecordsImportResult razem = new RecordsImportResult();
                foreach (ZipFileReadings plik in PobierzOdczytyZPoczty())
                {
                    RecordsImportResult wynik = Importuj(plik.Readings);
                    razem.Total += wynik.Total;
                    // Except adds only serials not seen in earlier files; for example, a total of
                    // {A,B} merged with a result of {B,C} gains only C.
                    razem.CatchedObservables.AddRange(wynik.CatchedObservables.Except(razem.CatchedObservables).ToList());
                    // Importuj counts per zip, not per contained file, so every file of one zip
                    // gets the same line; for example, "12 z 15" means 12 accepted readings from
                    // 15 frames.
                    foreach (ReadingsFile f in plik.ReadingsFiles)
                        report.AppendText(plik.MessageSubject + " / " + f.FileName + ": " + wynik.Total + " z " + plik.Readings.Count + " ramek\n");
                }
                report.AppendText("Razem: " + razem.Total + " odczytów, " + razem.CatchedObservables.Count + " urządzeń\n");
            }
            catch (Exception ex)
            {
                // Any exception from the connection, the login or the import ends the whole run;
                // the totals line is then not written.
                report.AppendText(ex.Message + "\n");
            }
        }

        private List<ZipFileReadings> PobierzOdczytyZPoczty()
        {
            List<ZipFileReadings> wynik = new List<ZipFileReadings>();
            // The registry is read on every click. A missing port value defaults to 143 and a
            // missing server to an empty string; the subkey itself must exist for GetValue to
            // work.
            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(registryKey, false);
            string serwer = klucz.GetValue("MailImapServer", "").ToString();
            int port = Convert.ToInt32(klucz.GetValue("MailImapPort", "143"));
            klucz.Close();

            using (ImapClient imap = new ImapClient())
            {
                // With SecureSocketOptions.Auto, MailKit chooses SSL or STARTTLS according to the
                // port and what the server offers.
                imap.Connect(serwer, port, SecureSocketOptions.Auto);
                imap.Authenticate(Param_MailUser + Param_MailDomain, Param_MailPassword);
                // The inbox is opened read-only, so the mailbox is not modified by this import.
                imap.Inbox.Open(FolderAccess.ReadOnly);
                // Every matching message is downloaded in full and then sorted by its Date header,
                // oldest first. The per-day grouping below relies on this order to keep the newest
                // message of each day.
                List<MimeMessage> wiadomosci = imap.Inbox.Search(SearchQuery.DeliveredAfter(DateTime.Today.AddDays(-Param_Range)))
                    .Select(uid => imap.Inbox.GetMessage(uid))
                    .OrderBy(m => m.Date)
                    .ToList();
                // Only the newest buffer of each day is taken in this mode.
                if (OneBufferFor24h)
                    wiadomosci = wiadomosci.GroupBy(m => m.Date.LocalDateTime.Date).Select(g => g.Last()).ToList();

                // Only MIME parts whose file name ends in .zip, in any letter case, are taken.
                // Parts with no file name fall back to an empty string and are skipped.
                foreach (MimeMessage wiadomosc in wiadomosci)
                    foreach (MimePart zalacznik in wiadomosc.Attachments.OfType<MimePart>().Where(a => (a.FileName ?? "").EndsWith(".zip", StringComparison.OrdinalIgnoreCase)))
                    {
                        // The attachment is decoded from its transfer encoding into a temporary
                        // file, because ProcessZipAttachment takes a file path.
                        string plik = Path.GetTempFileName();
                        using (FileStream fs = File.Create(plik))
                            zalacznik.Content.DecodeTo(fs);
                        try
                        {
                            // An InvalidDataException means the zip could not be read. It is
                            // reported with the message subject and the attachment is skipped,
                            // while other exceptions go up to the click handler.
                            wynik.AddRange(PortalReader.ProcessZipAttachment(plik));
                        }
                        catch (InvalidDataException ex)
                        {
                            report.AppendText(wiadomosc.Subject + " / " + zalacznik.FileName + ": " + ex.Message + "\n");
                        }
                        File.Delete(plik);
                    }
                imap.Disconnect(true);
            }
            return wynik;
        }

        /// <summary>
        /// Each frame goes through the radio receive handler, as InjectReading does, and the
        /// accepted readings are assigned to the list at once.
        /// </summary>
        private RecordsImportResult Importuj(List<byte[]> ramki)
        {
            // The current injection flag is saved here and restored after the loop, so reception
            // afterwards runs in its earlier mode.
            RecordsImportResult wynik = new RecordsImportResult();
            bool wstrzykiwanie = CommunicationManager.buffer_injection;
            foreach (byte[] ramka in ramki)
            {
                // The list length before the handler runs marks where this frame's entries begin;
                // each entry appended by ObslugaPrzerwania counts as one reading.
                int przed = CommunicationManager.listaBezposrednia.Count;
                CommunicationManager.bufor = ramka;
                CommunicationManager.buffer_injection = true;
                CommunicationManager.ObslugaPrzerwania();
                for (int i = przed; i < CommunicationManager.listaBezposrednia.Count; i++)
                {
                    wynik.Total++;
                    // The device serial is the eight characters at index 2 through 9 of the
                    // entry's string form; a serial is added to CatchedObservables only the first
                    // time it is seen.
                    string nrSeryjny = CommunicationManager.listaBezposrednia[i].ToString().Substring(2, 8);
                    if (!wynik.CatchedObservables.Contains(nrSeryjny))
                        wynik.CatchedObservables.Add(nrSeryjny);
                }
                // New list entries are assigned to the form after every frame, before the next
                // frame replaces bufor.
                form.PrzypiszOdczytyZListyBezposredniej();
            }
            CommunicationManager.buffer_injection = wstrzykiwanie;
            return wynik;
        }
    }
}
