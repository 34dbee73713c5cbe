using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.Win32;
using MimeKit;

namespace PCComm
{
    /// <summary>
    /// Sends the readings buffer to the portal by e-mail: attachment "name.zip" holding one text file,
    /// the subject on its first line, then one hex frame a line (the format PortalReader reads). The
    /// SMTP server (MailSmtpServer, MailSmtpPort) and the sender account (MailUserName, MailDomain,
    /// MailPassword) are values under the program's registry key, which the main form sets here.
    /// </summary>
    public static class Buffer2Portal
    {
        public static string KluczRejestru;

        public static string SendEmailWithReadings(string target, List<byte[]> readings, string subject, string name)
        {
            try
            {
                RegistryKey klucz = Registry.CurrentUser.OpenSubKey(KluczRejestru, false);
                string serwer = klucz.GetValue("MailSmtpServer", "").ToString();
                int port = Convert.ToInt32(klucz.GetValue("MailSmtpPort", "25"));
                string uzytkownik = klucz.GetValue("MailUserName", "").ToString() + klucz.GetValue("MailDomain", "").ToString();
                string haslo = klucz.GetValue("MailPassword", "").ToString();
                klucz.Close();

                string tresc = subject + "\n" + string.Join("\n", readings.Select(r => CommunicationManager.ByteToHexWithoutSpace(r)));
                var zip = new MemoryStream();
                using (var archiwum = new ZipArchive(zip, ZipArchiveMode.Create, true))
                using (var wpis = archiwum.CreateEntry(name + ".txt").Open())
                {
                    byte[] bajty = Encoding.UTF8.GetBytes(tresc);
                    wpis.Write(bajty, 0, bajty.Length);
                }
                zip.Position = 0;

                var wiadomosc = new MimeMessage();
                wiadomosc.From.Add(MailboxAddress.Parse(uzytkownik));
                wiadomosc.To.Add(MailboxAddress.Parse(target));
                wiadomosc.Subject = subject;
                var budowa = new BodyBuilder { TextBody = subject };
                budowa.Attachments.Add(name + ".zip", zip, new ContentType("application", "zip"));
                wiadomosc.Body = budowa.ToMessageBody();

                using (var smtp = new SmtpClient())
                {
                    smtp.Connect(serwer, port, SecureSocketOptions.Auto);
                    if (smtp.Capabilities.HasFlag(SmtpCapabilities.Authentication) && haslo.Length > 0)
                        smtp.Authenticate(uzytkownik, haslo);
                    smtp.Send(wiadomosc);
                    smtp.Disconnect(true);
                }
                return "OK, " + readings.Count + " records";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
