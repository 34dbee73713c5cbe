/*
 * Drives three serial links and converts between the devices' packed formats and readable values.
 * OpenPort, OpenPortIR and OpenPortService set up comPort, comPortIR and comPortService. WriteData
 * sends on comPort, raw for rfmRx2 and otherwise as a SLIP frame with a fixed header and CRC.
 * ObslugaPrzerwaniaTX3 reassembles received SLIP frames from comPort and hands their inner part to
 * PrzetworzPojedynczyPakiet. Codecs cover 16-bit date words (year in the top 7 bits, day of year
 * in the low 9), two-second time counts, hundredths-of-degree temperatures, hex strings and a
 * table CRC16, and DodajDoListy_ keeps received packets as fixed-layout strings. Much state is
 * static and shared by all instances, including comPort, comPortService, currentRadioType, the
 * display window and the KA/KB packet slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using PCComm.Common.Extensions;
using PCComm.Models;

namespace PCComm
{
    public partial class CommunicationManager
    {
        #region Private Fields

        private TransmissionType _transType;
        /// <summary>
        /// Static, so one window serves every instance; the constructor sets it to null, so
        /// building another CommunicationManager blanks the window DisplayData writes to until
        /// DisplayWindow is set again.
        /// </summary>
        private static RichTextBox _displayWindow;
        private RichTextBox _displayIRWindow;

        #endregion Private Fields


        #region Public Constructors

        /// <summary>
        /// The constructor sets the default port COM1 and attaches the DataReceived handlers.
        /// comPort and comPortService are static, so every new instance adds one more handler to
        /// the same two ports. SerialPort raises DataReceived on a worker thread, which is why
        /// DisplayData goes through Invoke.
        /// </summary>
        public CommunicationManager()
        {
            _portName = "COM1";
            _displayWindow = null;
            _displayIRWindow = null;

            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);

            comPortIR.DataReceived += new SerialDataReceivedEventHandler(comPortIR_DataReceived);
            comPortService.DataReceived += new SerialDataReceivedEventHandler(comPortService_DataReceived);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Filled by PrepareAdditional and null until then; static, so one value is shared by all
        /// instances.
        /// </summary>
        public static byte[] BMetersCryyptoHansaB;
        public PCComm.Models.AdditionalKeyShowModeEnum additionalKeyShowMode = PCComm.Models.AdditionalKeyShowModeEnum.ShowHashes;
        public string secretKeyString = "Secret key";
        public bool wyslanoConfig = false;
        DateTime czasWyslaniaConfiga = DateTime.Now;
        public bool GALNENIX_VERSION = false;
        public byte konfiguracja_ACC = 1;
        public bool wersjaDoTestow_POKAZ_ATK_ATT = false;
        public bool IRREQ_bit7 = false;
        public bool IRREQ_bit6 = false;
        public bool IRREQ_bit5 = false;
        public bool IRREQ_bit4 = false;
        public bool IRREQ_bit1 = false;
        /// <summary>
        /// Translation table read by ed: each key maps to one string per language, indexed by
        /// wybranyJezyk.
        /// </summary>
        public Dictionary<string, string[]> d = new Dictionary<string, string[]>();
        public bool KasowanieAlarmuOtwarcia = false;
        public bool KasowanieAlarmuTemperatury = false;
        public string PlikKluczyAES = "";
        public bool WyslanoPustaKonfiguracje_WCeluOdczyAktualnejKonfiguracji { get; private set; }

        public bool KonfiguracjaWspolczynnikow = false;
        public double KonfiguracjaWspolczynnikowWMM = 1;
        public double KonfiguracjaWspolczynnikowWMG = 1;

        /// <summary>
        /// Index into each string array of d; it must be below that array's length or ed throws.
        /// </summary>
        public int wybranyJezyk = 0;
        public bool pobierajZProgramowania = true;

        public static DateTime ostatnioOdebranyPojedynczyPakiet;
        /// <summary>
        /// Set by OpenPort and read by WriteData and Wysylka2 to choose the framing; being static,
        /// the last OpenPort call on any instance decides it.
        /// </summary>
        public static PCComm.Models.RadioTypeEnum currentRadioType;
        /// <summary>
        /// Indicates if changing keys is allowed (by user) now.
        /// </summary>
        public static bool UserAllowedToAdditionalKeyUse { get; internal set; }

        #region H2 research
        public static PCComm.Models.KeyPolicy keyPolicy;
        #endregion

        /// <summary>
        /// Replaces the KB1–KB4 and ACK2 slots with fresh packets so a new set can be gathered;
        /// JestKompletKB checks the same five slots.
        /// </summary>
        private static void CzyscZestawKB()
        {
            CommunicationManager.KB1 = new H2pakiet();
            CommunicationManager.KB2 = new H2pakiet();
            CommunicationManager.KB3 = new H2pakiet();
            CommunicationManager.KB4 = new H2pakiet();
            CommunicationManager.ACK2 = new H2pakiet();
        }
        /// <summary>
        /// Replaces the KA45, KA67 and KA89 slots with fresh packets; JestKompletKA checks the same
        /// three.
        /// </summary>
        private static void CzyscZestawKA()
        {
            CommunicationManager.KA45 = new H2pakiet();
            CommunicationManager.KA67 = new H2pakiet();
            CommunicationManager.KA89 = new H2pakiet();
        }
        /// <summary>
        /// True only when all five slots hold a packet with non-empty APLdata; one empty slot makes
        /// the set incomplete.
        /// </summary>
        private static bool JestKompletKB()
        {
            if ((CommunicationManager.KB1.APLdata.Length != 0) &&
                (CommunicationManager.KB2.APLdata.Length != 0) &&
                (CommunicationManager.KB3.APLdata.Length != 0) &&
                (CommunicationManager.KB4.APLdata.Length != 0) &&
                (CommunicationManager.ACK2.APLdata.Length != 0))
                return true;
            else
                return false;
        }
        /// <summary>
        /// True only when all three KA slots hold non-empty APLdata.
        /// </summary>
        private static bool JestKompletKA()
        {
            if ((CommunicationManager.KA45.APLdata.Length != 0) &&
                (CommunicationManager.KA67.APLdata.Length != 0) &&
                (CommunicationManager.KA89.APLdata.Length != 0))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Wartość false dla rfmRx3 i dla pozostałych wartość jako wcześniej.
        /// </summary>
        /// <returns></returns>
        public static bool Wysylka2()
        {
            if (CommunicationManager.currentRadioType == PCComm.Models.RadioTypeEnum.rfmRx3)
                return false;
            else
                return CommunicationManager.wysylka2;
        }

        /// <summary>
        /// Looks up a UI string: d must contain indeks (otherwise KeyNotFoundException) and its
        /// array must have more than wybranyJezyk entries.
        /// </summary>
        public string ed(string indeks)
        {
            return d[indeks][wybranyJezyk];
        }

        /// <summary>
        /// Prepares Crypto part of additionalCommManager in form of DLL - loaded.
        /// </summary>
        public void PrepareAdditional()
        {
            BMeters.Crypto.LicenseValidator.ValidateActivationKey("YOUR_ACTIVATION_KEY", "YOUR_ACTIVATION_CODE", BMeters.Crypto.Enums.SoftwareType.HydroClima);
            BMetersCryyptoHansaB = BMeters.Crypto.LicenseValidator.GetAesKey();
        }

        /// <summary>
        /// Only stored here; it takes effect at the next OpenPort, which copies it into
        /// comPort.PortName.
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                _portName = value;
            }
        }
        /// <summary>
        /// The initializer gives an empty name, but the constructor body runs afterwards and sets
        /// COM1, so a new instance starts with COM1.
        /// </summary>
        private string _portName = String.Empty;

        /// <summary>
        /// Stored only; OpenPortIR copies it into comPortIR.PortName.
        /// </summary>
        public string PortNameIR
        {
            get
            {
                return _portNameIR;
            }
            set
            {
                _portNameIR = value;
            }
        }

        /// <summary>
        /// Stored only; OpenPortService copies it into comPortService.PortName.
        /// </summary>
        public string PortNameService
        {
            get
            {
                return _portNameService;
            }
            set
            {
                _portNameService = value;
            }
        }

        string _portNameService = String.Empty;

        public TransmissionType CurrentTransmissionType
        {
            get
            {
                return _transType;
            }
            set
            {
                _transType = value;
            }
        }

        /// <summary>
        /// Setting it writes the static field, so it changes the window for every instance.
        /// </summary>
        public RichTextBox DisplayWindow
        {
            get
            {
                return _displayWindow;
            }
            set
            {
                _displayWindow = value;
            }
        }

        public RichTextBox DisplayIRWindow
        {
            get
            {
                return _displayIRWindow;
            }
            set
            {
                _displayIRWindow = value;
            }
        }

        #endregion Public Properties

        #region Events

        public static bool odebranoKoncoweAck { get; private set; }


        /// <summary>
        /// Na wszelki wypadek jeżeli gdzieś komunikat zagubi i system stanie na żywym oczekiwaniu.
        /// </summary>
        /// <param name="stateinfo"></param>
        private static void CommunicationTimeoutTimer_Tick(Object stateinfo)
        {
            // TOUT is logged into the H2 configuration messages before the main timer stops, so
            // the log shows the exchange ended by timeout.
            CommunicationManager.komunikatyKonfiguracjiH2.Add("TOUT");
            StopMainTimer();
        }

        private static void TransmissionTimeoutTimer_Tick(Object stateinfo)
        {
            // Called when no reply came in time; the last message is sent again unchanged.
            ResendLastPocket();
        }

        /// <summary>
        /// Logs RSND with the message type, then sends MessageForResend again through WriteData,
        /// which applies the radio-specific framing anew. The length is passed as a byte, so the
        /// message must be at most 255 bytes.
        /// </summary>
        private static void ResendLastPocket()
        {
            CommunicationManager.komunikatyKonfiguracjiH2.Add("RSND - " + CommunicationManager.MessageForResend.MessageType.ToString());
            WriteData(MessageForResend.Message, (byte)MessageForResend.Message.Length);
        }

        #endregion Events

        #region Public Methods
        public bool zlaWersjaUrzadzenia = false;
        /// <summary>
        /// Receive buffer for the IR port; OpenPortIR resets it to empty.
        /// </summary>
        public byte[] buforIR = new byte[0];
        public bool tablicaZajeta = false;
        public bool wrzucajWszystko = false;
        public bool jestZadanieZaprogramowania = false;
        public bool ZrobProgramowanie = false;
        public byte[] pakietZadaniaZaprogramowania = new byte[6];
        public byte[] pakietProgramowania = new byte[0];
        public byte[] adresProgramowania = new byte[8];
        public byte fazaWlaczania = 0;
        public bool programowanieFW2 = true;
        public bool inicjalizacja = true;
        public SerialPort comPortIR = new SerialPort();
        private string _portNameIR = String.Empty;

        public bool IRData1wczytane = false;
        public bool IRData2wczytane = false;
        public byte[] IRData1 = new byte[0];
        public byte[] IRData2 = new byte[0];
        public bool odczytDanychUzytkowych = false;
        public bool kasujZawartoscIRtextbox = false;
        public bool wyswietl_komunikatRTB = false;
        public String komunikatRTB = "";
        public bool wyczysc_okno_status_programowania = false;
        public bool odczytaj_nr_zaprogramowanego_radia = false;
        public String nr_zaprogramowanego_radia = "";
        public string ATT = "";
        public string ATK = "";
        public bool TrybAdministrator = false;
      
        /// <summary>
        /// The row is chosen in Deszyfruj by the low four bits of the packet ID, six bytes per row
        /// to match the six payload bytes.
        /// </summary>
        byte[,] WektoryDeszyfrujace = new byte[16, 6];


        //tu bedą trzymane słowa używane do konfiguracji H2
        public byte[] _slowoKonfiguracyjneKomunikatuS1_fw29 = new byte[] { 0xFF, 0xFF };
        public byte[] _slowoKonfiguracyjneKomunikatuS2_fw29 = new byte[] { 0xFF, 0xFF };
        public byte[] _nowyNrSeryjny = new byte[4];

        public byte _FirmwareVersion = 0x0b;

        public byte _okresPracyUrzadzenia = 0x00;
        public byte _identyfikatorKonfiguracjiRamki_fw22_ConfigID = 0x00;
        public byte _identyfikatorKonfiguracjiRamki_fw22_RKP1 = 0x00;
        public byte _identyfikatorKonfiguracjiRamki_fw22_RKR1 = 0x00;
        public byte _identyfikatorFunkcji_fw22 = 0x00;
        public byte[] _slowoKonfiguracyjneParametrowPracy_fw22 = new byte[] { 0x00, 0x00 };
        public byte _konfiguracjaKomunikatuRadiowego_fw22_RKP = 0x00;
        public byte _konfiguracjaKomunikatuRadiowego_fw22_RKR = 0x00;
        public byte[] _RKRmiesiace_fw22 = new byte[] { 0x00, 0x00 };
        #region CrcStuff
        /// <summary>
        /// Polynomial used by przygotujTabliceCRC to fill table; table stays all zero until that
        /// method runs.
        /// </summary>
        ushort wielomian = 0x3D65;
        ushort[] table = new ushort[256];
        #endregion
        bool przetwarzaniePrzerwaniaIR = false;
        public bool ProszeWylaczycAutomatyke = false;
        private byte[] lastHash = new byte[4];
        private DateTime lastReceivedDataFromH2viaSerial = DateTime.Now;
        public bool chResetDVisible = false;
        public bool chResetCVisible = false;

        /// <summary>
        /// Works for any element type by creating an array of oldArray's element type; shrinking
        /// drops the tail and growing leaves default values in the new slots. ObslugaPrzerwaniaTX3
        /// uses it to grow bufor.
        /// </summary>
        public static Array ResizeArray(Array oldArray, int newSize)
        {
            int oldSize = oldArray.Length;
            System.Type elementType = oldArray.GetType().GetElementType();
            Array newArray = Array.CreateInstance(elementType, newSize);
            int preserveLength = Math.Min(oldSize, newSize);
            if (preserveLength > 0)
                Array.Copy(oldArray, newArray, preserveLength);
            return newArray;
        }
        public static void WriteData(byte[] msg, byte count)
        {
            // Opens the port lazily with whatever settings it already has; OpenPort is what
            // applies the radio's parameters.
            if (CommunicationManager.comPort.IsOpen == false)
                CommunicationManager.comPort.Open();
            // rfmRx2 takes the message as is: the first count bytes of msg.
            if (currentRadioType == PCComm.Models.RadioTypeEnum.rfmRx2)
            {
                CommunicationManager.comPort.Write(msg, 0, count);
            }
            else
            {
                // Other radios drop the first byte of msg and put the rest after a fixed four-byte
                // header, so count must be at least 1 here (0 would ask for a length of -1 and
                // throw). Example: count 5 leaves 4 payload bytes in an 8-byte frame.
                byte[] msgWithoutFirstByte = new byte[count - 1];
                for (int i = 0; i < count - 1; i++)
                {
                    msgWithoutFirstByte[i] = msg[i+1];
                }
                byte[] messageForTX3 = new byte[count + 3];
                messageForTX3[0]=0x09;
                messageForTX3[1]=0x31;
                messageForTX3[2]=0x01;
                messageForTX3[3]=0x0d;
                for (int i = 0; i < count - 1; i++)
                    messageForTX3[i + 4] = msgWithoutFirstByte[i];
                // The CRC is taken over the unescaped frame, before SLIP escaping changes its
                // bytes.
                byte[] crc = messageForTX3.CRC_IBM_SDLC();
                messageForTX3 =  messageForTX3.PrepareSLIPmessage();
                // Four extra bytes hold a leading 0xC0, the two CRC bytes and a trailing 0xC0, the
                // SLIP END delimiters ObslugaPrzerwaniaTX3 splits on. The CRC bytes are placed
                // after escaping, so they go out exactly as computed.
                byte[] messageWithCRCBytes = new byte[messageForTX3.Length+4];
                messageWithCRCBytes[0] = 0xC0;
                for (int i = 0; i < messageForTX3.Length; i++)
                    messageWithCRCBytes[i + 1] = messageForTX3[i];
                messageWithCRCBytes[messageWithCRCBytes.Length -3] = crc[0];
                messageWithCRCBytes[messageWithCRCBytes.Length-2] = crc[1];
                messageWithCRCBytes[messageWithCRCBytes.Length-1] = 0xC0;
                CommunicationManager.comPort.Write(messageWithCRCBytes, 0, messageWithCRCBytes.Length);
            }

        }

        /// <summary>
        /// Sends msg whole on the service port, opening it lazily; no framing is added.
        /// </summary>
        public static void WriteDataService(byte[] msg)
        {
            if (CommunicationManager.comPortService.IsOpen == false)
                CommunicationManager.comPortService.Open();
            CommunicationManager.comPortService.Write(msg, 0, msg.Length);
        }

        /// <summary>
        /// After spaces are removed the string must hold an even number of hex digits: an odd last
        /// digit makes Substring throw and a non-hex pair makes Convert.ToByte throw. Example: "0A
        /// FF" gives {0x0A, 0xFF}.
        /// </summary>
        public static byte[] HexToByte(string msg)
        {
            //remove any spaces from the string
            msg = msg.Replace(" ", "");

            //create a byte array the length of the
            //divided by 2 (Hex is 2 characters in length)

            byte[] comBuffer = new byte[msg.Length / 2];

            //loop through the length of the provided string
            for (int i = 0; i < msg.Length; i += 2)
                //convert each set of 2 characters to a byte
                //and add to the array

                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);

            //return the array
            return comBuffer;
        }

        /// <summary>
        /// Each byte becomes two uppercase digits and a space, the last one included: {0x0A, 0xFF}
        /// gives "0A FF ". HexToByte reads this form back.
        /// </summary>
        public static string ByteToHex(byte[] comByte)
        {
            //create a new StringBuilder object
            StringBuilder builder = new StringBuilder(comByte.Length * 3);

            //loop through each byte in the array
            foreach (byte data in comByte)

                //convert the byte to a string and add to the stringbuilder
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));

            //return the converted value
            return builder.ToString().ToUpper();
        }
        /// <summary>
        /// The same digits with no separator: {0x0A, 0xFF} gives "0AFF". DodajDoListy_ stores
        /// packets in this form.
        /// </summary>
        public static string ByteToHexWithoutSpace(byte[] comByte)
        {
            //create a new StringBuilder object
            StringBuilder builder = new StringBuilder(comByte.Length * 3);

            //loop through each byte in the array
            foreach (byte data in comByte)

                //convert the byte to a string and add to the stringbuilder
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));

            //return the converted value
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// Expects 14 hex digits once spaces are removed: one ID byte and six payload bytes. Each
        /// payload byte is XORed with the ID byte, then with the WektoryDeszyfrujace row picked by
        /// the ID's low four bits. Any other length returns twelve F characters with no spaces,
        /// while success returns ByteToHex output with spaces.
        /// </summary>
        public string Deszyfruj(string pakiet)
        {
            pakiet = pakiet.Replace(" ", "");
            if (pakiet.Length == 14)
            {
                // The ID digits are repeated six times so the ID byte lines up with each of the
                // six payload bytes.
                byte[] pakietIDHEX = HexToByte(String.Concat(pakiet.Substring(0, 2), pakiet.Substring(0, 2), pakiet.Substring(0, 2), pakiet.Substring(0, 2), pakiet.Substring(0, 2), pakiet.Substring(0, 2)));
                byte ID = pakietIDHEX[0];
                byte[] message = HexToByte(pakiet.Substring(2, 12));
                byte[] messageDecrypted = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                for (int i = 0; i < 6; i++)
                    messageDecrypted[i] = (byte)(message[i] ^ pakietIDHEX[i]);
                // Multiplying by 16 inside a byte shifts out the high nibble and dividing by 16
                // brings the low one back, so x is ID & 0x0F and stays within the 16 rows.
                // Example: ID 0x3A gives 0xA0, then 10.
                byte x = (byte)((byte)(ID * 16) / 16);
                byte[] pakietDoMaski = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                for (int i = 0; i < 6; i++)
                    pakietDoMaski[i] = WektoryDeszyfrujace[x, i];
                for (int i = 0; i < 6; i++)
                    messageDecrypted[i] = (byte)(messageDecrypted[i] ^ pakietDoMaski[i]);
                return ByteToHex(messageDecrypted);
            }
            else
                return "FFFFFFFFFFFF";
        }


        /// <summary>
        /// The date-word encoders and decoders call this to shift day numbers from 60 on in leap
        /// years.
        /// </summary>
        public static bool leapYear(int year) // Funkcja testuje czy podany rok jest rokiem przestępnym
        {
            if ((year % 400) == 0)
            {
                return (true); // Rok podzelny przez 400 jest rokiem przestępnym
            }
            else
            {
                if ((year % 100) == 0)
                {
                    return (false); // Rok podzielny przez 100 (ale nie przez 400) NIE jest rokiem przestępnym
                }
                else
                {
                    if ((year % 4) == 0)
                    {
                        return (true); // Rok podzielny przez 4 (nie podzielny przez 100) jest rokiem przestępnym
                    }
                    else
                    {
                        return (false);
                    }
                }
            }
        }


        /// <summary>
        /// Packs today's date into 16 bits, sent low byte first: year minus 2000 in bits 9–15 and
        /// day of year in bits 0–8. In leap years days from 60 on drop by one, so 29 February
        /// shares 59 with 28 February and later days number as in a common year. Example: 1 March
        /// 2024 is day 61, becomes 60; 24&lt;&lt;9 is 0x3000, giving 0x303C and bytes {0x3C, 0x30}.
        /// </summary>
        private static byte[] AktualnaData()
        {
            DateTime now = DateTime.Now;
            UInt16 dataDoWyslania = 0;
            // Only years 2000–2127 fit in the seven year bits.
            byte rok = (byte)(now.Year-2000);
            dataDoWyslania |= (UInt16)(rok<<9);
            UInt16 dDuT = (UInt16)now.DayOfYear;
            if ((dDuT >= 60) && leapYear(now.Year))
                dDuT--;
            dataDoWyslania |= dDuT;
            return new byte[] { (byte)(dataDoWyslania &0xFF), (byte)(dataDoWyslania>>8)};
        }

        /// <summary>
        /// Counts the time of day in two-second steps, low byte first, with odd seconds rounded
        /// down. Example: 12:30:15 gives 21600 + 900 + 7 = 22507 (0x57EB), bytes {0xEB, 0x57}; the
        /// largest value, 23:59:59, is 43199 and fits 16 bits. PodajDateICzas takes this count
        /// doubled.
        /// </summary>
        private static byte[] AktualnyCzas()
        {
            UInt16 czasWysylka = (UInt16)((DateTime.Now.Hour) * 1800 + DateTime.Now.Minute * 30 + (byte)(DateTime.Now.Second / 2));

            return new byte[] { (byte)(czasWysylka & 0xFF), (byte)(czasWysylka >> 8) };
        }

        /// <summary>
        /// Renumbers DayOfWeek so Monday is 0 and Sunday 6 (Sunday's 0 minus one becomes 6),
        /// followed by a zero byte.
        /// </summary>
        private byte[] AktualnyDzienTygodnia()
        {
            Int32 dzienTygodnia = (Int32)DateTime.Now.DayOfWeek;
            dzienTygodnia--;
            if (dzienTygodnia == -1)
                dzienTygodnia = 6;
            byte[] dzienWysylka = new byte[] { (byte)dzienTygodnia, 0x00 };
            return dzienWysylka;
        }

        /// <summary>
        /// Builds a new array on every call, so callers may change it.
        /// </summary>
        public byte[] USB_Excite_REQ()
        {
            return new byte[] { 0x01, 0xD1, 0xE0, 0xE7 };
        }



        /// <summary>
        /// Fills the 256-entry lookup table for CRC16, most significant bit first with wielomian:
        /// each entry is the CRC of one byte value placed in the high byte. It must run before
        /// CRC16; while the table is still zero, CRC16 returns {0xFF, 0xFF} for any input.
        /// </summary>
        public void przygotujTabliceCRC()
        {
            ushort crc = 0;
            ushort temppairer = 0;
            int i = 0;
            for (; i < table.Length; ++i)
            {
                crc = 0;
                temppairer = (ushort)(i << 8);
                for (int j = 0; j < 8; ++j)
                {
                    if (((crc ^ temppairer) & 0x8000) != 0)
                    {
                        crc = (ushort)((crc << 1) ^ this.wielomian);
                    }
                    else
                    {
                        crc <<= 1;
                    }
                    temppairer <<= 1;
                }
                this.table[i] = crc;
            }
        }

        public byte[] CRC16(byte[] bytes)
        {
            ushort crc = 0x0000;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // The running CRC's top byte XOR the next input byte picks the table entry, and
                // the low byte shifts up into the top.
                crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
            }
            // Both bytes of the final CRC are inverted and returned high byte first.
            byte a = (byte)(~(crc >> 8));
            byte b = (byte)(~(crc & 0xff));
            return new byte[] { a, b };
        }

        /// <summary>
        /// Stamps the entry with the current time.
        /// </summary>
        public static void DodajDoListy(string ID, string nr_seryjny, byte[] pojedynczy_pakiet, bool Bezposrednia, H2pakiet h2pakiet)
        {
            DodajDoListy_(ID, nr_seryjny, pojedynczy_pakiet, Bezposrednia, DateTime.Now, h2pakiet);
        }


        /// <summary>
        /// Stores a packet as a string of ID (2 characters), serial (8), timestamp (19) and the
        /// packet hex with no spaces, so the hex starts at position 29. Bezposrednia sends it to
        /// listaBezposrednia instead of listaOdczytow. An earlier listaOdczytow entry with the same
        /// ID and serial is replaced, except that for IDs 17 and 18 a packet dated older than the
        /// stored one is dropped.
        /// </summary>
        public static void DodajDoListy_(string ID, string nr_seryjny, byte[] pojedynczy_pakiet, bool Bezposrednia, DateTime czas, H2pakiet h2pakiet)
        {
            // The serial compared is h2pakiet.serialNo, and only the first matching entry counts.
            int znaleziono = -1;
            for (int i = 0; i < listaOdczytow.Count; i++)
            {
                string pojedynczyPakiet = listaOdczytow[i].ToString();
                string nrSeryjny = pojedynczyPakiet.Substring(2, 8);
                string id = pojedynczyPakiet.Substring(0, 2);
                if ((nrSeryjny == h2pakiet.serialNo) && (id == ID))
                {
                    znaleziono = i;
                    break;
                }
            }
            if (znaleziono > -1)
            {
                // For IDs 17 and 18 the packets' own timestamps decide: APLdata bytes 4–5 are the
                // date word and bytes 2–3 the two-second count, both low byte first. A new packet
                // with an older timestamp is discarded by the early return; an equal or newer one
                // replaces the stored entry.
                if ((h2pakiet.ID == 17) || (h2pakiet.ID == 18))
                {
                    // Substring(29) skips the 2 + 8 + 19 characters of ID, serial and timestamp to
                    // reach the stored packet hex.
                    byte[] starePakiety = CommunicationManager.HexToByte(listaOdczytow[znaleziono].ToString().Substring(29));

                    H2pakiet s = GetAPLdata(starePakiety, false);
                    if (((!s.encrypted) || s.aesCheck) && ((!h2pakiet.encrypted) || h2pakiet.aesCheck))
                    {
                        UInt16 ds = (UInt16)(s.APLdata[4] + s.APLdata[5] * 256);
                        UInt16 pr = (UInt16)(s.APLdata[2] + s.APLdata[3] * 256);
                        // The count is doubled into seconds; for example pr 22507 gives 45014 s,
                        // 12:30:14.
                        DateTime ft = PodajDateICzas(ds, pr * 2);

                        UInt16 ds1 = (UInt16)(h2pakiet.APLdata[4] + h2pakiet.APLdata[5] * 256);
                        UInt16 pr1 = (UInt16)(h2pakiet.APLdata[2] + h2pakiet.APLdata[3] * 256);
                        DateTime fnt = PodajDateICzas(ds1, pr1 * 2);
                        if (fnt >= ft)
                        {
                            // In direct mode the listaOdczytow entry stays, since the new packet
                            // goes to listaBezposrednia.
                            if (!Bezposrednia)
                            {
                                listaOdczytow.RemoveAt(znaleziono);
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // If either packet is encrypted without a passing aesCheck, timestamps
                        // aren't compared and the stored entry is replaced.
                        if (!Bezposrednia)
                        {
                            listaOdczytow.RemoveAt(znaleziono);
                        }
                    }
                }
                else
                {
                    if (!Bezposrednia)
                    {
                        listaOdczytow.RemoveAt(znaleziono);
                    }
                }
            }
            //YYYY.MM.RR GG:MM:SS
            string data = czas.Year.ToString("D4") + "." + czas.Month.ToString("D2") + "." + czas.Day.ToString("D2") + " " + czas.Hour.ToString("D2") + ":" + czas.Minute.ToString("D2") + ":" + czas.Second.ToString("D2");
            // Pads to 19 characters so the packet hex starts at position 29; a four-digit year
            // already makes the string 19 long.
            byte iloscSpacji = (byte)(19 - data.Length);
            for (int i = 0; i < iloscSpacji; i++)
                data += " ";
            // Drops the oldest entries until listaOdczytow holds at most rozmiarBufora entries
            // before the new one is appended.
            int size = listaOdczytow.Count - 1;
            while (size > CommunicationManager.rozmiarBufora - 1)
            {
                listaOdczytow.RemoveAt(0);
                size = listaOdczytow.Count - 1;
            }
            // Likewise for listaBezposrednia: the test Count - 1 > 50 stops at 51 entries before
            // the append.
            size = listaBezposrednia.Count - 1;
            while (size > 50)
            {
                listaBezposrednia.RemoveAt(0);
                size = listaBezposrednia.Count - 1;
            }
            if (!Bezposrednia)
            {
                listaOdczytow.Add(ID + nr_seryjny + data + ByteToHexWithoutSpace(pojedynczy_pakiet));
            }
            else
            {
                listaBezposrednia.Add(ID + nr_seryjny + data + ByteToHexWithoutSpace(pojedynczy_pakiet));
            }
        }

        /// <summary>
        /// Combines two bytes, low byte first; 0xFF 0xFF means no value and gives 0. Example: 0x34,
        /// 0x12 give 4660.
        /// </summary>
        public double TwoBytesToDoubleDividedBy10(byte byte1, byte byte2)
        {
            if ((byte1 == 0xFF) && (byte2 == 0xFF))
                return 0;
            else
                return byte1 + byte2 * 256;
        }

        /// <summary>
        /// The same for three bytes; FF FF FF gives 0. Example: 0x01, 0x00, 0x02 give 131073.
        /// </summary>
        public UInt32 ThreeBytesToUint32(byte byte1, byte byte2, byte byte3)
        {
            if ((byte1 == 0xFF) && (byte2 == 0xFF) && (byte3 == 0xFF))
                return 0;
            else
                return byte1 + byte2 * 256u + (UInt32)byte3 * 256 * 256;
        }

        public static string wartoscTemperatury(UInt16 temperatura)
        {
            return wartoscTemperaturyDouble(temperatura).ToString();
        }

        /// <summary>
        /// Decodes hundredths of a degree in 16-bit two's complement; 0x8000 means no reading and
        /// gives 0. Example: 0x09C4 is 2500, giving 25; 0xFF38 inverts to 0x00C7, plus one is 200,
        /// giving -2.
        /// </summary>
        public static double wartoscTemperaturyDouble(UInt16 temperatura)
        {
            if (temperatura == 0x8000)
                return 0;
            else
            {
                string wynik = "";
                if ((temperatura & 0x8000) == 0x0000)
                    wynik += ((decimal)((temperatura & 0x7FFF))/100).ToString("");
                else
                {
                    wynik += "-";
                    wynik += ((decimal)((UInt16)((((temperatura & 0xFFFF) ^ 0xFFFF) + 1)))/100).ToString("");
                }
                double d;
                // The value goes through a string formatted and parsed in the current culture; a
                // failed parse gives 0.
                if (double.TryParse(wynik, out d))
                    return d;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Reverse of wartoscTemperaturyDouble: parses in the current culture, scales to hundredths
        /// and stores negatives as two's complement. Example: "-2" gives -200, magnitude 200
        /// (0x00C8), inverted to 0xFF37, plus one is 0xFF38. The cast cuts digits beyond hundredths
        /// and throws for magnitudes above 655.35.
        /// </summary>
        public UInt16 Temperatura(string wartoscTemperatury)
        {
            UInt16 temperatura = 0;
            decimal wynik = Convert.ToDecimal(wartoscTemperatury);
            wynik *= 100;
            temperatura = (UInt16)Math.Abs(wynik);
            if (wynik < (decimal)0)
            {
                temperatura ^= 0xFFFF;
                temperatura++;
            }
            else
            {
            }
            return temperatura;
        }

        /// <summary>
        /// Turns a date word (see AktualnaData) and seconds since midnight into a DateTime; year
        /// bits of zero mean the current year. In leap years day numbers from 60 on move up one,
        /// undoing the encoder's shift. Example: 0x303C is year 24, day 60; 2024 is leap, so day
        /// 61, 1 March 2024. Whole days in sekundy are lost.
        /// </summary>
        public static DateTime PodajDateICzas(UInt16 dane, int sekundy)
        {
            UInt16 aa = (UInt16)(dane / 512);
            if (aa == 0)
            {
                aa = (UInt16)(DateTime.Now.Year - 2000);
            }
            // Multiplying by 128 and casting to 16 bits pushes out the seven year bits; dividing
            // by 128 leaves the nine day bits.
            UInt16 bbb = (UInt16)((UInt16)(dane * 128) / 128);
            DateTime data = new DateTime(2000, 1, 1);
            data = data.AddYears(aa);
            if ((bbb >= 60) && (leapYear(data.Year)))
                bbb++;
            // Day 0 would step back to 31 December of the year before.
            data = data.AddDays(bbb-1);
            TimeSpan t = TimeSpan.FromSeconds(sekundy);
            DateTime dt = new DateTime(data.Year, data.Month, data.Day, t.Hours, t.Minutes, t.Seconds);
            return dt;
        }

        /// <summary>
        /// Formats seconds as HH:MM:SS, dropping whole days. Example: 45015 gives 12:30:15.
        /// </summary>
        public string PodajCzas(int sekundy)
        {
            TimeSpan t = TimeSpan.FromSeconds(sekundy);
            string answer = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

            return answer;
        }

        /// <summary>
        /// Decodes like PodajDateICzas: 0 gives "-", a word with year bits gives YYYY.MM.DD, and
        /// one without gives MM-DD with the leap shift judged on the current year.
        /// </summary>
        public string PodajDate(UInt16 dane)
        {
            if (dane == 0)
                return "-";
            else
            {
                bool CzyBezRoku = false;
                UInt16 aa = (UInt16)(dane / 512);
                if (aa == 0)
                {
                    CzyBezRoku = true;
                    aa = (UInt16)(DateTime.Now.Year - 2000);
                }
                UInt16 bbb = (UInt16)((UInt16)(dane * 128) / 128);
                DateTime data = new DateTime(2000, 1, 1);
                data = data.AddYears(aa);
                if ((bbb >= 60) && (leapYear(data.Year)))
                    bbb++;
                data = data.AddDays(bbb - 1);
                if(!CzyBezRoku)
                    return data.Year.ToString("D4") + "." + data.Month.ToString("D2") + "." + data.Day.ToString("D2");
                else
                return data.Month.ToString("D2") + "-" + data.Day.ToString("D2");
            }
        }

        /// <summary>
        /// 0 gives 1 January 2000; a word without year bits keeps month and day but gets year 2012,
        /// a leap year, so every decoded month and day is valid.
        /// </summary>
        public DateTime PodajDateDATETIME(UInt16 dane)
        {
            if (dane == 0)
                return new DateTime(2000, 1, 1);
            else
            {
                bool CzyBezRoku = false;
                UInt16 aa = (UInt16)(dane / 512);
                if (aa == 0)
                {
                    CzyBezRoku = true;
                    aa = (UInt16)(DateTime.Now.Year - 2000);
                }
                UInt16 bbb = (UInt16)((UInt16)(dane * 128) / 128);
                DateTime data = new DateTime(2000, 1, 1);
                data = data.AddYears(aa);
                if ((bbb >= 60) && (leapYear(data.Year)))
                    bbb++;
                data = data.AddDays(bbb - 1);
                if (!CzyBezRoku)
                    return data;
                else
                    return new DateTime(2012, data.Month, data.Day);
            }
        }

        /// <summary>
        /// Like PodajDate but with dashes: YYYY-MM-DD, or MM-DD without year bits.
        /// </summary>
        public string PodajDateSTALYFORMAT_DO_OBLICZEN_STOU(UInt16 dane)
        {
            if (dane == 0)
                return "-";
            else
            {
                bool CzyBezRoku = false;
                UInt16 aa = (UInt16)(dane / 512);
                if (aa == 0)
                {
                    CzyBezRoku = true;
                    aa = (UInt16)(DateTime.Now.Year - 2000);
                }
                UInt16 bbb = (UInt16)((UInt16)(dane * 128) / 128);
                DateTime data = new DateTime(2000, 1, 1);
                data = data.AddYears(aa);
                if ((bbb >= 60) && (leapYear(data.Year)))
                    bbb++;
                data = data.AddDays(bbb - 1);
                if (!CzyBezRoku)
                    return data.Year.ToString("D2") + "-" + data.Month.ToString("D2") + "-" + data.Day.ToString("D2");
                else
                    return data.Month.ToString("D2") + "-" + data.Day.ToString("D2");
            }
        }
        //Example: 06-30 
        public UInt16 podajUIntDaty(string data)
        {
            // Reverse of PodajDate: "-" gives 0. A string Convert.ToDateTime accepts in the
            // current culture is packed with year bits as in AktualnaData. Otherwise characters
            // 0–1 are read as month and 3–4 as day, and only the day number is returned with zero
            // year bits, the leap shift judged on the current year.
            if (data == "-")
                return 0;
            else
            {
                DateTime givenDate = new DateTime();
                bool CzyZRokiem = true;
                try
                {
                    givenDate = Convert.ToDateTime(data);
                }
                catch
                {
                    CzyZRokiem = false;
                }
                if (CzyZRokiem)
                {
                    UInt16 aa = (UInt16)(givenDate.Year - 2000);
                    UInt16 b = (UInt16)(givenDate.DayOfYear);
                    if ((b >= 60) && leapYear(givenDate.Year))
                        b--;
                    // Example: 2024-03-01 gives year 24 and day 61 reduced to 60, so (24 << 9) +
                    // 60 = 12348.
                    return (UInt16)(((aa<<9)&0xFE00) + (b & 0x1FF));
                }
                else
                {
                    UInt16 month = Convert.ToUInt16(data.Substring(0, 2));
                    UInt16 day = Convert.ToUInt16(data.Substring(3, 2));
                    DateTime ubudowanaData = new DateTime(DateTime.Now.Year, month, day);
                    UInt16 dzien = (UInt16)(ubudowanaData.DayOfYear);
                    if ((dzien >= 60) && leapYear(ubudowanaData.Year))
                        dzien--;
                    return (UInt16)(dzien & 0x1FF);
                }
            }
        }
        /// <summary>
        /// b4 is the most significant byte, and the value prints with at least eight decimal
        /// digits. Example: 0x00, 0x01, 0x86, 0xA0 give 100000, shown as 00100000.
        /// </summary>
        public string NrSeryjny(byte b4, byte b3, byte b2, byte b1)
        {
            UInt32 wartosc = b4 * 0x1000000u + b3 * 0x10000u + b2 * 0x100u + b1;
            return wartosc.ToString("D8");
        }

        /// <summary>
        /// Copies count bytes from index; if the range runs past the end, the result is count bytes
        /// of 0xFF, not a partial copy.
        /// </summary>
        public static byte[] subArray(byte[] tablica, int index, int count)
        {
            byte[] NEW = new byte[count];
            if (tablica.Length < (index + count))
            {
                for (int i = 0; i < count; i++)
                    NEW[i] = 0xFF;
            }
            else
            {
                for (int i = 0; i < count; i++)
                    NEW[i] = tablica[index + i];
            }
            return NEW;
        }

        private int czasNaSkompletowaniePakietu = 500;
        private DateTime ostatniePrzerwanie = DateTime.Now;

        /// <summary>
        /// Receive path for comPort: appends waiting bytes to bufor, then repeatedly cuts the span
        /// from the first 0xC0 to the next, removes it from bufor, unescapes it and passes its
        /// inner part to PrzetworzPojedynczyPakiet. Bytes after the last 0xC0 stay in bufor for the
        /// next call. While semafor is set, a new call returns without doing anything.
        /// </summary>
        public void ObslugaPrzerwaniaTX3()
        {
            if (comPort.IsOpen)
            {
                if (!semafor)
                {
                    semafor = true;
                    try
                    {
                    iloscPrzerwan++;

                    int addToEnd = bufor.Length;                    
                    // With buffer_injection set nothing is read from the port; only data already
                    // in bufor is parsed.
                    if (!buffer_injection)
                    {
                        int bytes = comPort.BytesToRead;   // Obtain the number of bytes waiting in the port's buffer        
                        byte[] comBuffer = new byte[bytes];        // Create a byte array buffer to hold the incoming data
                        try
                        {
                            comPort.Read(comBuffer, 0, bytes);     // Read the data from the port and store it in our buffer
                        }
                        catch (Exception ex)
                        {
                            DisplayData(MessageType.Error, ex.ToString() + "\n");
                            DisplayData(MessageType.Normal, "comPort.Read(comBuffer, 0, bytes) - failed\n");
                        }
                        addToEnd = bufor.Length;
                        bufor = (byte[])ResizeArray(bufor, addToEnd + bytes);
                        for (int i = 0; i < bytes; i++)
                        {
                            bufor[addToEnd + i] = comBuffer[i];
                        }
                    }
                    if (bufor.Length == 0)
                    {
                        semafor = false;
                        return;
                    }

                    
                    // Each pass takes the first two delimiters, and the trim removes any bytes
                    // before the opening one as well. Example: bufor 11 C0 AA C0 C0 BB cuts C0 AA
                    // C0, drops 11, and leaves C0 BB waiting for its closing byte.
                    List<int> indexy = bufor.IndexOfAll(0xC0);
                    while (indexy.Count>=2)
                    {
                        //1. wyciąć komunikat

                        byte[] pojedynczyKomunikat = bufor.SubArray(indexy[0], (indexy[1] - indexy[0] + 1));
                        //2. przerobić bufor
                        bufor = bufor.TrimStart(indexy[0] + pojedynczyKomunikat.Length);
                        //3. spróbować interpretacji
                        byte[] odbieranyKomunikat = pojedynczyKomunikat.CleanSLIPmessage();
                        // Frames of 11 bytes or fewer, or without 0x20 at offset 2, are still
                        // removed from bufor but not processed.
                        if (odbieranyKomunikat.Length > 11)
                        {
                            //jeżeli to jest odpowiedź na odczyt, to wtedy powinien być bit 5 ustawiony
                            if (odbieranyKomunikat[2] == 0x20)
                            {
                                byte[] cutOutMessage=odbieranyKomunikat.SubArray(11, odbieranyKomunikat.Length - 11 - 3); // cała ramka po odcięciu 10 początkowych i jednej bajtu CS i dwóch bajtów CRC
                                PrzetworzPojedynczyPakiet(cutOutMessage);                                    
                            }

                        }
                        indexy = bufor.IndexOfAll(0xC0);
                    }
                    }
                    finally
                    {
                        // Released even if a frame throws, so later data is still taken.
                        semafor = false;
                    }
                }
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        [STAThread]
        private static void DisplayData(MessageType type, string msg)
        {
            // Invoke runs the append on the window's UI thread, since callers such as the port
            // handlers run on other threads; the window must be set and have its handle created.
            // The text colour comes from MessageColor at the MessageType's integer value.
            _displayWindow.Invoke(new EventHandler(delegate
            {
                _displayWindow.SelectedText = string.Empty;
                _displayWindow.SelectionFont = new Font(_displayWindow.SelectionFont, FontStyle.Bold);
                _displayWindow.SelectionColor = MessageColor[(int)type];
                _displayWindow.AppendText(msg);
                _displayWindow.ScrollToCaret();
            }));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="radioType"></param>
        /// <returns></returns>
        public bool OpenPort(PCComm.Models.RadioTypeEnum radioType)
        {
            try
            {
                // currentRadioType is set before anything can fail, so even when opening fails
                // WriteData uses the new type's framing.
                currentRadioType = radioType;

                // A radio type not in ParametersForRadioDictionary throws KeyNotFoundException,
                // which the catch reports and turns into false.
                ComPortParameters comPortParameters = new RadioParameters().ParametersForRadioDictionary[radioType];

                // First close the port if it is open.
                if (comPort.IsOpen) comPort.Close();

                // Set the port with parameters, port name is 'COM1' ..
                comPort.BaudRate = comPortParameters.BaudRate;
                comPort.DataBits = comPortParameters.DataBits;
                comPort.StopBits = comPortParameters.StopBits;
                comPort.Parity = comPortParameters.Parity;
                // SerialPort refuses to change PortName on an open port, which is why the port is
                // closed first.
                comPort.PortName = _portName;
                comPort.WriteBufferSize = 2;
                comPort.ReadBufferSize = 2;
                // .. and eventually open it.
                comPort.Open();

                // Clears what the driver had buffered, and then bufor, so partial frames from
                // before aren't joined to new data.
                comPort.DiscardInBuffer();  //Removing write and Read buffer
                comPort.DiscardOutBuffer();

                bufor = new byte[0];
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool OpenPortIR()
        {
            // Fixed settings: 115200 baud, 8 data bits, one stop bit, no parity (Parity value 0 is
            // None).
            try
            {
                // First close the port if it is open.
                if (comPortIR.IsOpen) comPortIR.Close();

                // Set the port with parameters, port name is 'COM1' ..
                comPortIR.BaudRate = int.Parse("115200");
                comPortIR.DataBits = int.Parse("8");
                comPortIR.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPortIR.Parity = (Parity)Enum.Parse(typeof(Parity), "0");
                comPortIR.PortName = _portNameIR;

                // .. and eventually open it.
                comPortIR.Open();

                comPortIR.DiscardInBuffer();  //Removing write and Read buffer
                comPortIR.DiscardOutBuffer();
                buforIR = new byte[0];
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Fixed 9600 baud, 8 data bits, one stop bit, no parity; buforService is emptied on each
        /// open.
        /// </summary>
        public bool OpenPortService()
        {
            try
            {
                // First close the port if it is open.
                if (comPortService.IsOpen) comPortService.Close();

                // Set the port with parameters, port name is 'COM1' ..
                comPortService.BaudRate = int.Parse("9600");
                comPortService.DataBits = int.Parse("8");
                comPortService.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPortService.Parity = (Parity)Enum.Parse(typeof(Parity), "0");
                comPortService.PortName = _portNameService;

                // .. and eventually open it.
                comPortService.Open();

                comPortService.DiscardInBuffer();  //Removing write and Read buffer
                comPortService.DiscardOutBuffer();

                buforService = new byte[0];
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool ClosePort()
        {
            // An already closed port gives true; only a failing Close reports an error and returns
            // false.
            try
            {
                if (comPort.IsOpen)
                    comPort.Close();
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool ClosePortIR()
        {
            try
            {
                if (comPortIR.IsOpen)
                    comPortIR.Close();
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }

        public bool ClosePortService()
        {
            try
            {
                if (comPortService.IsOpen)
                    comPortService.Close();
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="obj"></param>
        public void SetPortNameValues(object obj)
        {
            // obj must be a ComboBox; any failure, such as a wrong type, is swallowed and Items
            // keeps whatever it held at that point.
            try
            {
                ((ComboBox)obj).Items.Clear();
                foreach (string str in SerialPort.GetPortNames())
                {
                    ((ComboBox)obj).Items.Add(str);
                }
            }
            catch { }
        }

        /// <summary>
        /// Mixes a request ID, serial number and device revision and type into 32 bits: adds sn,
        /// subtracts type&lt;&lt;8 | rev, folds the high half into the low, XORs a constant, shifts
        /// left one and adds one of two constants chosen by a bit test. uint arithmetic wraps
        /// modulo 2^32 in the default unchecked context.
        /// </summary>
        private uint calcConfigId(uint reqId, uint sn, byte devRev, byte devType)
        {
            uint configID = reqId;
            configID = configID + sn;
            configID = configID - ((uint)devType << 8 | (uint)devRev);
            // XOR with the value shifted right 16 folds the high half into the low half and leaves
            // the high half unchanged.
            configID = configID ^ ((uint)(configID) >> 16);
            configID = configID ^ (uint)0xD65CB382;
            configID = configID << 1;
            // The mask tests bits 1, 2 and 10 of the shifted value.
            if ((configID & 0b00000000000000000000010000000110) != 0)
                configID = configID + 0x0000A966;
            else
                configID = configID + 0x0000E331;
            return configID;
        }

        /// <summary>
        /// The same steps as calcConfigId, with pubKey in place of the request ID, its own
        /// constants and a mask testing bits 1, 3, 4, 6, 9, 10, 14 and 15.
        /// </summary>
        private static uint calcAuthHash(uint pubKey, uint sn, byte devRev, byte devType)
        {
            uint authHash = pubKey;
            authHash = authHash + sn;
            authHash = authHash - ((uint)devType << 8 | (uint)devRev);
            authHash = authHash ^ ((uint)(authHash) >> 16);
            authHash = authHash ^ (uint)0xC9BC63F7;
            authHash = authHash << 1;
            if ((authHash & 0b00000000000000001100011001011010) != 0)
                authHash = authHash + 0x00008EBF;
            else
                authHash = authHash + 0x0000A3E2;
            return authHash;
        }
        #endregion Public Methods
    }
}
