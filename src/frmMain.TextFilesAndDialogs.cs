/*
 * Imports recorded radio frames from text files into the CommunicationManager lists, and declares
 * helper types used by the form. wczytajZTXT_RFM_C2 reads comma-separated log lines and takes the
 * quoted hex frame from the sixth field. It keeps only frames whose byte 8 is 08 and puts a length
 * byte in front of each one. wczytajZTXT takes every non-empty line as a complete hex frame. Both
 * readers gather frames first, then set CommunicationManager.OdczytZapisBufora true, pass each
 * frame to AddDataToBuffer, and reset the flag. AddDataToBuffer checks header bytes and the STO
 * field, decodes the frame with GetAPLdata and hands accepted packets to DodajDoListy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;
using System.Reflection;
using Microsoft.Win32;
using System.Net;
using System.IO;
using System.IO.Compression;
using System.Collections;
using System.Management;
using NPOI.XSSF.UserModel;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;
using PCComm.Models;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private enum ZrodloDanych { radio, KA, KB };

        private enum ZmianaInterfejsuWywolanaPrzez { polski, wloski };

        /// <summary>
        /// Total counts the hex frames handed to AddDataToBuffer, not the frames it accepts. If the
        /// file cannot be opened, a message box appears and Total stays zero.
        /// </summary>
        public RecordsImportResult wczytajZTXT_RFM_C2(string sciezkaPliku)
        {
            RecordsImportResult result = new RecordsImportResult();

            // hex_list holds one hex string per kept line, already prefixed with its length byte.
            ArrayList hex_list = new ArrayList();
            ArrayList date_list = new ArrayList();

            // ###################### wczytuj plik txt ############################

            try
            {
                // Open the text file using a stream reader.
                using (StreamReader sr = new StreamReader(sciezkaPliku))
                {
                    string line;

                    // Read the file line by line.
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line == null)
                        {
                            break;
                        }
                        if (line == "")
                            continue;
                        else
                        {
                            // Lines under 60 characters are skipped before splitting, so they
                            // never reach the field indexing below.
                            if (line.Length < 60)
                                continue;

                            string[] dane_s = line.Split(',');
                            // The sixth comma-separated field (index 5) loses its first and last
                            // character, so "\"0A1B\"" becomes "0A1B". A line with fewer than six
                            // fields throws here, and the outer catch ends reading the whole file.
                            // Frames gathered before that point are still fed to the buffer.
                            line = dane_s[5].Substring(1, dane_s[5].Length - 2);

                            // Frame length in bytes is half the hex length: 40 hex characters give
                            // 20, written as the prefix "14". The byte cast wraps for frames
                            // longer than 255 bytes.
                            byte dl_ramki = (byte)(line.Length / 2);

                            // Characters 16–17 are frame byte 8 before the prefix is added, and
                            // only frames where it equals 08 are kept. After prefixing, that byte
                            // moves to index 9, and the header bytes AddDataToBuffer checks at
                            // indices 1–3 come from frame bytes 0–2.
                            if (line.Substring(16, 2).CompareTo("08") == 0)
                            {
                                //RFM-C2
                                hex_list.Add(CommunicationManager.ByteToHexWithoutSpace(new byte[] { dl_ramki }) + line);
                                date_list.Add(dane_s[1]);
                            }
                        }
                    }
                }
            }
            // Wykonuj w sytuacji wyjątku.
            catch (Exception ex)
            {
                // Wypisz błędy na ekranie.
                MessageBox.Show(ex.ToString(), Tlumaczenie("langOperacjaNieudana"));
            }
            // ################## STOP wczytuj plik txt ######################  


            CommunicationManager.OdczytZapisBufora = true;
            // OdczytZapisBufora is set true before this loop and false after it, so the flag
            // brackets every AddDataToBuffer call. Exceptions inside the loop are caught, so the
            // flag is reset even when a frame fails.
            try
            {
                for (int i = 0; i < hex_list.Count; i++)
                {
                    // Total is incremented before the call, so a frame whose hex conversion throws
                    // is still counted. The catch then stops the loop at that frame, and the
                    // remaining frames are not processed.
                    result.Total++;
                    AddDataToBuffer(CommunicationManager.HexToByte(hex_list[i].ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Tlumaczenie("langProszeZrestartowacProgram"));
            }

            CommunicationManager.OdczytZapisBufora = false;

            return result;
        }

        /// <summary>
        /// Plain holder for a disk's model, media type, serial number and device ID. Every property
        /// starts as null and is set without checks.
        /// </summary>
        private class HardDrive
        {
            private string model = null;
            public string Model
            {
                get { return model; }
                set { model = value; }
            }
            // Media Type
            private string type = null;
            public string Type
            {
                get { return type; }
                set { type = value; }
            }
            // Serial No of the Device
            private string serialNo = null;
            public string SerialNo
            {
                get { return serialNo; }
                set { serialNo = value; }
            }
            // Device ID eg \\\\.\\PHYSICALDRIVE0
            private string deviceID = null;
            public string DeviceID
            {
                get { return deviceID; }
                set { deviceID = value; }
            }
        }
        /// <summary>
        /// Same flow as wczytajZTXT_RFM_C2, except each non-empty line is taken whole as the hex
        /// frame. There is no field extraction, no 08 filter and no length prefix, so the file must
        /// already hold frames in the form AddDataToBuffer expects.
        /// </summary>
        public RecordsImportResult wczytajZTXT(string sciezkaPliku)
        {
            RecordsImportResult result = new RecordsImportResult();

            ArrayList hex_list = new ArrayList();

            // ###################### wczytuj plik txt ############################

            try
            {
                // Open the text file using a stream reader.
                using (StreamReader sr = new StreamReader(sciezkaPliku))
                {
                    string line;

                    // Read the file line by line.
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line == null)
                        {
                            break;
                        }
                        if (line == "")
                            continue;
                        else
                        {
                            hex_list.Add(line);
                        }
                    }
                }
            }
            // Wykonuj w sytuacji wyjątku.
            catch (Exception ex)
            {
                // Wypisz błędy na ekranie.
                MessageBox.Show(ex.Message);
            }
            // ################## STOP wczytuj plik txt ######################  


            CommunicationManager.OdczytZapisBufora = true;
            try
            {
                for (int i = 0; i < hex_list.Count; i++)
                {
                    result.Total++;
                    // A line that HexToByte cannot convert throws, and the catch ends the loop
                    // there. Total already includes that line.
                    AddDataToBuffer(CommunicationManager.HexToByte(hex_list[i].ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            CommunicationManager.OdczytZapisBufora = false;


            return result;
        }

        /// <summary>
        /// Takes one raw frame and forwards it only when every filter passes. Nothing is returned,
        /// and rejected frames are dropped without notice.
        /// </summary>
        public void AddDataToBuffer(byte[] pojedynczy_pakiet)
        {
            // The length test comes first, and short-circuit evaluation stops a shorter array from
            // being indexed at 1, 2, 3 or 8. Header byte 1 must be 0x44, byte 2 must be 0xB0 and
            // byte 3 must be 0x09.
            if (pojedynczy_pakiet.Length > 8 && pojedynczy_pakiet[1] == 0x44 && pojedynczy_pakiet[3] == 0x09 && pojedynczy_pakiet[2] == 0xB0)
            {
                double STOpow = ((((pojedynczy_pakiet[8] & 0x1F)) / 10.0) + 1.0);
                // Byte 8 splits into a 3-bit field in bits 5–7 and a 5-bit value in bits 0–4. For
                // example, 0x85 gives STO 4 and a low part of 5, so STOpow is 5/10 + 1 = 1.5.
                byte STO = (byte)((pojedynczy_pakiet[8] >> 5) & 0x07);

                bool STO_P = (STO == 1);
                bool STO_L = (STO == 2);
                bool STO_PLUS = (STO == 3);
                bool STO_MINUS = (STO == 4);
                bool STO_UNIV = (STO == 7);

                // Only STO value 4 leads to decoding; any other value ends the method here.
                if (STO_MINUS)
                {
                    H2pakiet tmp_pakiet = CommunicationManager.GetAPLdata(pojedynczy_pakiet, true);
                    // The decoded packet passes when it is unencrypted or its AES check succeeded.
                    // Its data must also be valid, and its ID must be 0x11, 0x12 or one of
                    // 0x1A–0x1D.
                    if (tmp_pakiet.aesCheck || !tmp_pakiet.encrypted)
                        if (tmp_pakiet.validData)
                            if (tmp_pakiet.ID == 0x11 || tmp_pakiet.ID == 0x12 || tmp_pakiet.ID == 0x1A || tmp_pakiet.ID == 0x1B || tmp_pakiet.ID == 0x1C || tmp_pakiet.ID == 0x1D)
                            {
                                // The ID becomes two hex characters (0x1A gives "1A") and is the
                                // first argument of both list calls.
                                string ID = CommunicationManager.ByteToHexWithoutSpace(new byte[] { tmp_pakiet.ID });

                                // The same frame and decoded packet go to DodajDoListy twice,
                                // first with the flag false and then with it true, so each
                                // accepted frame reaches both paths.
                                CommunicationManager.DodajDoListy(ID, tmp_pakiet.serialNo, pojedynczy_pakiet, false, tmp_pakiet);
                                CommunicationManager.DodajDoListy(ID, tmp_pakiet.serialNo, pojedynczy_pakiet, true, tmp_pakiet);
                            }
                }
            }
        }


        /// <summary>
        /// Static helper for FolderBrowserDialog; the private constructor prevents instances.
        /// </summary>
        public sealed class FolderBrowserDialogEx
        {
            /// <summary>
            /// Same as System.Environment.SpecialFolder - but with some additional values
            /// </summary>
            [Flags]
            public enum CsIdl
            {
                Desktop = 0x0000,   // <desktop>
                Internet = 0x0001,    // Internet Explorer (icon on desktop)
                Programs = 0x0002,    // Start Menu\Programs
                Controls = 0x0003,    // My Computer\Control Panel
                Printers = 0x0004,    // My Computer\Printers
                Personal = 0x0005,    // My Documents
                Favorites = 0x0006,    // <user name>\Favorites
                Startup = 0x0007,    // Start Menu\Programs\Startup
                Recent = 0x0008,    // <user name>\Recent
                SendTo = 0x0009,    // <user name>\SendTo
                BitBucket = 0x000a,    // <desktop>\Recycle Bin
                StartMenu = 0x000b,    // <user name>\Start Menu
                MyDocuments = 0x000c,    // logical "My Documents" desktop icon
                MyMusic = 0x000d,    // "My Music" folder
                MyVideo = 0x000e,    // "My Videos" folder
                DesktopDirectory = 0x0010,    // <user name>\Desktop
                Drives = 0x0011,    // My Computer
                Network = 0x0012,    // Network Neighborhood (My Network Places)
                Nethood = 0x0013,    // <user name>\nethood
                Fonts = 0x0014,    // windows\fonts
                Templates = 0x0015,
                CommonStartMenu = 0x0016,    // All Users\Start Menu
                CommonPrograms = 0X0017,    // All Users\Start Menu\Programs
                CommonStartup = 0x0018,    // All Users\Startup
                CommonDesktopDirectory = 0x0019,    // All Users\Desktop
                AppData = 0x001a,    // <user name>\Application Data
                PrintHood = 0x001b,    // <user name>\PrintHood
                LocalAppData = 0x001c,    // <user name>\Local Settings\Applicaiton Data (non roaming)
                AltStartup = 0x001d,    // non localized startup
                CommonAltStartup = 0x001e,    // non localized common startup
                CommonFavorites = 0x001f,
                InternetCache = 0x0020,
                Cookies = 0x0021,
                History = 0x0022,
                CommonAppdata = 0x0023,    // All Users\Application Data
                Windows = 0x0024,    // GetWindowsDirectory()
                System = 0x0025,    // GetSystemDirectory()
                ProgramFiles = 0x0026,    // C:\Program Files
                MyPictures = 0x0027,    // C:\Program Files\My Pictures
                Profile = 0x0028,    // USERPROFILE
                SystemX86 = 0x0029,    // x86 system directory on RISC
                ProgramFilesX86 = 0x002a,    // x86 C:\Program Files on RISC
                ProgramFilesCommon = 0x002b,    // C:\Program Files\Common
                ProgramFilesCommonx86 = 0x002c,    // x86 Program Files\Common on RISC
                CommonTemplates = 0x002d,    // All Users\Templates
                CommonDocuments = 0x002e,    // All Users\Documents
                CommonAdminTools = 0x002f,    // All Users\Start Menu\Programs\Administrative Tools
                AdminTools = 0x0030,    // <user name>\Start Menu\Programs\Administrative Tools
                Connections = 0x0031,    // Network and Dial-up Connections
                CommonMusic = 0x0035,    // All Users\My Music
                CommonPictures = 0x0036,    // All Users\My Pictures
                CommonVideo = 0x0037,    // All Users\My Video
                Resources = 0x0038,    // Resource Direcotry
                ResourcesLocalized = 0x0039,    // Localized Resource Direcotry
                CommonOemLinks = 0x003a,    // Links to All Users OEM specific apps
                CdBurnArea = 0x003b,    // USERPROFILE\Local Settings\Application Data\Microsoft\CD Burning
                ComputersNearMe = 0x003d,    // Computers Near Me (computered from Workgroup membership)

                /// <summary>
                /// Flag values sit in the high byte covered by FlagMask 0xFF00. They can therefore
                /// be ORed with a folder value in the low byte without overlap.
                /// </summary>
                FlagCreate = 0x8000,    // Combine with CSIDL_ value to force folder creation in SHGetFolderPath()
                FlagDontVerify = 0x4000,    // Combine with CSIDL_ value to return an unverified folder path
                FlagNoAlias = 0x1000,    // Combine with CSIDL_ value to insure non-alias versions of the pidl
                FlagPerUserInit = 0x0800,    // Combine with CSIDL_ value to indicate per-user init (eg. upgrade)
                FlagMask = 0xFF00     // Mask for all possible flag values
            }

            private FolderBrowserDialogEx()
            {
            }

            /// <summary>
            /// Sets the dialog's root by writing its non-public instance field rootFolder through
            /// reflection. The CsIdl value is cast straight to Environment.SpecialFolder, since the
            /// two share numeric values for named folders. A value with no SpecialFolder name is
            /// stored unchecked. If the field does not exist, GetField returns null and SetValue
            /// throws NullReferenceException.
            /// </summary>
            public static void SetRootFolder(FolderBrowserDialog fbd, CsIdl csidl)
            {
                Type fbdType = fbd.GetType();
                FieldInfo fi = fbdType.GetField("rootFolder", BindingFlags.NonPublic | BindingFlags.Instance);
                fi.SetValue(fbd, (Environment.SpecialFolder)csidl);
            }

        }

        /// <summary>
        /// WebClient whose constructor also sets the allowed TLS versions and a User-Agent header.
        /// </summary>
        public class NewWebClient : WebClient
        {
            public NewWebClient() : base()
            {
                // ServicePointManager.SecurityProtocol is process-wide. Creating any NewWebClient
                // therefore limits every later connection in the process to TLS 1.1 or 1.2,
                // replacing the earlier setting.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // add user agent header
                Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");
            }
        }

        /// <summary>
        /// Three request kinds with underlying values 0, 1 and 2 in declaration order.
        /// </summary>
        public enum RodzajDownloadu
        {
            sprawdzenie_wersji,
            zmiany,
            download
        }

        private enum rodzajPakietu
        {
            RKP,
            RKR1,
            RKR2,
            RKR3
        }

        /// <summary>
        /// Holds the four data parts of rodzajDanych plus Okres, one member for each value-and-flag
        /// pair in rekord_CRC_STO.
        /// </summary>
        private enum czescCRC
        {
            STO,
            STOn,
            STOn1,
            STOn2,
            Okres
        }

        private enum rodzajDanych
        {
            STO,
            STOn,
            STOn1,
            STOn2
        }

        /// <summary>
        /// Each double has a paired _obecne flag, so a value left at 0.0 can be told apart from a
        /// real zero by checking its flag. A new record has every flag false.
        /// </summary>
        public class rekord_CRC_STO
        {
            public bool Okres_obecny = false;
            public bool STO_obecne = false;
            public bool STOn_obecne = false;
            public bool STOn1_obecne = false;
            public bool STOn2_obecne = false;
            public double STO = 0.0;
            public double STOn = 0.0;
            public double STOn1 = 0.0;
            public double STOn2 = 0.0;

            /// <summary>
            /// Okres starts at a fixed date rather than DateTime.MinValue; Okres_obecny records
            /// whether it was actually set.
            /// </summary>
            public DateTime Okres = new DateTime(2012, 1, 1);
        }

        /// <summary>
        /// Two independent flags, both false until set.
        /// </summary>
        public class ParametryPodzielnika
        {
            public bool OMS = false;
            public bool RMF = false;
        }

        /// <summary>
        /// Serial identifies the record and starts empty. The KB_C fields are int counters and the
        /// remaining fields are doubles, all starting at zero.
        /// </summary>
        public class OdczytStatystyka
        {
            public string Serial = "";
            public int KB_C1R = 0;
            public int KB_C2R_and_C3R = 0;
            public int KB_C1R1 = 0;
            public int KB_C2R1_and_C3R1 = 0;
            public double RFM_TK22LAR1 = 0.0;
            public double RFM_TK22AR1 = 0.0;
            public double RFM_TK35AR1 = 0.0;
            public double KB_TT16LR = 0.0;
            public double KB_TK16R = 0.0;
            public double KB_TK22R = 0.0;
            public double KB_TK28R = 0.0;
            public double KB_TK35R = 0.0;
            public double KB_TK45R = 0.0;
            public double KB_TT16LR1 = 0.0;
            public double KB_TK16R1 = 0.0;
            public double KB_TK22R1 = 0.0;
            public double KB_TK28R1 = 0.0;
            public double KB_TK35R1 = 0.0;
            public double KB_TK45R1 = 0.0;
            public double RFM_TON1 = 0.0;
            public double RFM_TON2 = 0.0;
            public double RFM_TON3 = 0.0;
            public double RFM_TON4 = 0.0;
            public double RFM_TON5 = 0.0;
            public double RFM_TON6 = 0.0;
            public double RFM_TON7 = 0.0;
            public double RFM_TON8 = 0.0;
            public double RFM_TON9 = 0.0;
            public double RFM_TON10 = 0.0;
            public double RFM_TON11 = 0.0;
            public double RFM_TON12 = 0.0;
            public double KA_TON1 = 0.0;
            public double KA_TON2 = 0.0;
            public double KA_TON3 = 0.0;
            public double KA_TON4 = 0.0;
            public double KA_TON5 = 0.0;
            public double KA_TON6 = 0.0;
            public double KA_TON7 = 0.0;
            public double KA_TON8 = 0.0;
            public double KA_TON9 = 0.0;
            public double KA_TON10 = 0.0;
            public double KA_TON11 = 0.0;
            public double KA_TON12 = 0.0;
            public double RFM_TKA1 = 0.0;
            public double RFM_TOA1 = 0.0;
            public double RFM_TMH1 = 0.0;
            public double KB_TKA = 0.0;
            public double KB_TOA = 0.0;
            public double KB_TML = 0.0;
            public double KB_TMH = 0.0;
            public double KB_TKA1 = 0.0;
            public double KB_TOA1 = 0.0;
            public double KB_TML1 = 0.0;
            public double KB_TMH1 = 0.0;
        }
    }
}
