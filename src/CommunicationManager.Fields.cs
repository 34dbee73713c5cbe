/*
 * Holds the static state that every part of CommunicationManager shares: the serial ports and
 * their receive buffers, queues of received readings and replies, module and series filters,
 * working modes, radio session data, decryption keys and the H2 FW1 configuration words.
 * GetAPLdata reads AES_Key and DecodeKey, and the key-list methods keep ListaKluczy.
 * RFConfig_Hydroclima2_FW1 turns the _aktualizacja flags and the fields after them into a
 * configuration frame, so those fields must be filled before that frame is built. A few instance
 * helpers load and save the module and series filter lists as plain text files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;

namespace PCComm
{
    public partial class CommunicationManager
    {
        public enum TransmissionType { Text, Hex };
        public enum MessageType { Incoming, Outgoing, Normal, Error };
        public enum TrybTransmisjiEnum
        {
            Nic,
            BrakAkcji,
            ZnajdzPodzielniki,
            Konfiguracja,
            KasowaniePlomby,
            KasowanieGrupyC,
            WlaczTrybDwuczujnikowy,
            OdczytKA,
            OdczytKB,
            OdczytKompletu,
            OdczytID,
            OdczytKonfiguracji,
            OdczytSTATUSu
        }

        // kolory okna komunikatow, indeksowane przez (int)MessageType
        private static Color[] MessageColor = { Color.Blue, Color.Green, Color.Black, Color.Red };

        #region Porty i bufory
        /// <summary>
        /// Both ports are created with default SerialPort settings and are not opened here;
        /// PortIsClosed and PortServiceIsClosed report their IsOpen state.
        /// </summary>
        public static SerialPort comPort = new SerialPort();
        public static SerialPort comPortService = new SerialPort();
        /// <summary>
        /// Starts as an empty array rather than null, so its Length can be read before any byte has
        /// arrived.
        /// </summary>
        public static byte[] bufor = new byte[0];
        /// <summary>
        /// Unlike bufor, this buffer is an instance field, so each CommunicationManager object has
        /// its own.
        /// </summary>
        public byte[] buforService = new byte[0];
        public static bool semafor = false;
        public static bool blokadaStosu = false;
        public static bool buffer_injection = false;
        public static bool OdczytZapisBufora = false;
        public static int iloscPrzerwan = 0;
        public static string czasWrzucaniaDoListy = "";
        public static DateTime OstatniaWrzuta = DateTime.Now;
        public static bool czekboks = false;
        public static string applicationDataFilesSuffix = "";
        #endregion

        #region Bufor odczytow i kolejki komunikatow
        /// <summary>
        /// These queues are untyped ArrayLists, so anything read back from them has to be cast to
        /// the type that was stored.
        /// </summary>
        public static ArrayList listaOdczytow = new ArrayList();
        public static ArrayList listaBezposrednia = new ArrayList();
        public static uint rozmiarBufora = 2000;
        public static ArrayList komunikatyACK = new ArrayList();
        public static ArrayList komunikatyID = new ArrayList();
        public static ArrayList komunikatyKAserwisowe = new ArrayList();
        public static ArrayList komunikatyKB = new ArrayList();
        public static ArrayList komunikatySTATUS = new ArrayList();
        public static ArrayList komunikatyKonfiguracjiH2 = new ArrayList();
        #endregion

        #region Filtrowanie
        public static bool ConfigurationModeFiltering = false;
        public static bool FilterByModulesList = false;
        public static bool FilterBySerie = false;
        /// <summary>
        /// WczytajSpisModulow replaces this list as a whole rather than merging into it, and
        /// ZapiszSpisModulow writes it back one entry per line.
        /// </summary>
        public static List<string> AllowedModules = new List<string>();
        public static List<string> AllowedSeries = new List<string>();
        public static List<string> BlockedCommunications = new List<string>();
        #endregion

        #region Tryby pracy
        /// <summary>
        /// Starts at BrakAkcji, not at the first enum value Nic.
        /// </summary>
        public static TrybTransmisjiEnum TrybTransmisji = TrybTransmisjiEnum.BrakAkcji;
        /// <summary>
        /// When true, StatusH2FW10 also reports status bits 13, 11, 9 and 1.
        /// </summary>
        public static bool TrybSuperAdministrator = false;
        public static bool TrybSuperAdministratorOkresowiec = false;
        public static bool TrybPrgBm = false;
        public static int TrybOdpowiedziIRReq;
        public static PeriodList Okresy = new PeriodList();
        #endregion

        #region Sesja H2 (radio i port serwisowy)
        public static byte[] WMBUS_ID_KOMPUTERA = new byte[] { 0x01, 0x00, 0x00, 0x00 };
        public static byte[] KBREQ_hash = new byte[4];
        public static bool autoryzowanoSesje = false;
        public static byte[] konfigurowanyPodzielnikSerial = new byte[4];
        public static uint ostatnioZaprogramowanyOMSserialNo = 0;
        public static byte[] lastSerial = new byte[4];
        public static byte lastVer = 0;
        public static bool configH2encoding = false;
        public static ushort configH2lag1 = 49;
        public static ushort configH2lag2 = 5;
        public static ushort configH2lag3 = 10;
        public static bool wysylka2 = true;
        public static bool wysylka3 = false;
        public static bool WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego = false;
        public static H2pakiet KA45 = new H2pakiet();
        public static H2pakiet KA67 = new H2pakiet();
        public static H2pakiet KA89 = new H2pakiet();
        public static H2pakiet KB1 = new H2pakiet();
        public static H2pakiet KB2 = new H2pakiet();
        public static H2pakiet KB3 = new H2pakiet();
        public static H2pakiet KB4 = new H2pakiet();
        public static H2pakiet ACK2 = new H2pakiet();
        /// <summary>
        /// Starts as an empty message of type Unknown with an empty text, so it is not null before
        /// the first resend is stored.
        /// </summary>
        public static Models.MessageForResend MessageForResend = new Models.MessageForResend(new byte[0], Models.MessageTypeEnum.Unknown, "");
        /// <summary>
        /// Both timers are created with Timeout.Infinite as due time and period, so neither fires
        /// until Change is called with real values.
        /// </summary>
        private static System.Threading.Timer CommunicationTimeoutTimer = new System.Threading.Timer(CommunicationTimeoutTimer_Tick, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        private static System.Threading.Timer TransmissionTimeoutTimer = new System.Threading.Timer(TransmissionTimeoutTimer_Tick, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        public static string A3A4_SerialNumber = "";
        public static DateTime A3A4_lastData;
        public static double A3A4_ATK;
        public static double A3A4_ATT;
        #endregion

        #region Klucze
        /// <summary>
        /// GetAPLdata tries this key after the per-device key. RFConfig_Hydroclima2_FW1 writes it
        /// into OMS frames for the Global policy, for the default case, and for Additional when
        /// that key is not allowed.
        /// </summary>
        public static byte[] AES_Key = new byte[16];
        /// <summary>
        /// GetAPLdata passes it to decodeData and also turns it into an AES candidate: ToString
        /// gives decimal digits, which are padded left with '0' to 32 characters and parsed as hex.
        /// For example, 1234 ends in the bytes 0x12 0x34.
        /// </summary>
        public static ushort DecodeKey = 0;
        /// <summary>
        /// Null until RFConfig_Hydroclima2_FW1 builds an OMS frame. It then holds getIgorAESKey(sn)
        /// whatever key the frame actually carries.
        /// </summary>
        public static byte[] kluczUzytyDoOstatniegoZaprogramowania;
        /// <summary>
        /// Entries are found by exact AllocatorNo text. wczytajPlikKluczy clears the list and then
        /// loads it from PlikKluczyAES.
        /// </summary>
        public static List<PodzielnikKlucz> ListaKluczy = new List<PodzielnikKlucz>();
        #endregion

        #region Slowa konfiguracyjne H2 FW1
        /// <summary>
        /// Written as the second byte of the configuration frame, with bit 0 cleared when the frame
        /// is meant for serial transmission.
        /// </summary>
        public static byte _identyfikatorKonfiguracjiRamki_H2_FW1 = 0x00;
        public static byte _identyfikatorFunkcji_H2_FW1 = 0x00;
        /// <summary>
        /// RFConfig_Hydroclima2_FW1 appends one block for each of these flags that is set, in this
        /// order: CzasuDatu, ParametrowPracy, ParametrowOkresu, Wspolczynnikow, RKP,
        /// KluczaPrywatnego, NumeruSeryjnego.
        /// </summary>
        public static bool _aktualizacjaCzasuDatu = false;
        public static bool _aktualizacjaParametrowPracy = false;
        public static bool _aktualizacjaParametrowOkresu = false;
        public static bool _aktualizacjaWspolczynnikow = false;
        public static bool _aktualizacjaRKP = false;
        public static bool _aktualizacjaRKR = false;
        public static bool _aktualizacjaKluczaPrywatnego = false;
        public static bool _aktualizacjaNumeruSeryjnego = false;
        /// <summary>
        /// When set, the key block carries a 16-byte AES key chosen by keyPolicy, and
        /// _kluczPrywatny is ignored even if _aktualizacjaKluczaPrywatnego is also set.
        /// </summary>
        public static bool _OMS = false;
        public static bool _dezaktywacjaCzasuLetniego = false;
        /// <summary>
        /// The two-byte words are copied into the frame in array order, with no byte swapping.
        /// </summary>
        public static byte[] _slowoKonfiguracyjneParametrowPracy_H2_FW1 = new byte[2];
        public static byte[] _dataRozpoczeciaPracyDRP = new byte[2];
        public static byte _dzienOkresStart = 0x00;
        public static byte _dzienOkresKoneic = 0x00;
        public static byte[] _miesiacOkresStart = new byte[2];
        public static byte[] _miesiacOkresKoniec = new byte[2];
        public static byte[] _miesiaceWylaczeniaDPW = new byte[2];
        public static byte[] _miesiaceLetnieDOL = new byte[2];
        public static byte[] _miesiacewylaczoneKomfortDPT = new byte[2];
        public static byte[] _wspolczynnikGrzejnikaWMG_FW26 = new byte[2];
        public static byte[] _wspolczynnikLokaluWMM_FW26 = new byte[2];
        public static byte[] _slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1 = new byte[2];
        public static byte _Hydroclima2_godzinaRozpoczeciaTransmisji = 0x00;
        public static byte _Hydroclima2_godzinaZakonczeniaTransmisji = 0x00;
        public static byte _Hydroclima2_dzienRozpoczeciaTransmisji = 0x00;
        public static byte _Hydroclima2_dzienZakonczeniaTransmisji = 0x00;
        public static byte[] _H2miesiaceTransmisji = new byte[2];
        /// <summary>
        /// In the frame these two bytes are followed by 14 zero bytes, which makes a 16-byte key
        /// block.
        /// </summary>
        public static byte[] _kluczPrywatny = new byte[2];
        /// <summary>
        /// Appended last, as is, when _aktualizacjaNumeruSeryjnego is set.
        /// </summary>
        public static byte[] _nowyNrSeryjnyBCD = new byte[4];
        public static byte[] _slowoIdentyfikujaceZawartosc = new byte[2];

        public static byte _RKPmocNadajnika = 0x00;
        public static byte _RKPdniTygodnia = 0x00;
        public static byte[] _RKPmiesiace = new byte[2];
        public static byte _RKPdzienRozpoczeciaTransmisji = 0x00;
        public static byte _RKPdzienZakonczeniaTransmisji = 0x00;
        public static byte _RKPgodzinaRozpoczeciaTransmisji = 0x00;
        public static byte _RKPgodzinaZakonczeniaTransmisji = 0x00;
        public static byte _RKPokresTransmisjiRadiowej = 0x00;
        public static byte _RKRmocNadajnika = 0x00;
        public static byte _RKRdniTygodnia = 0x00;
        public static byte[] _RKRmiesiace = new byte[2];
        public static byte _RKRdzienRozpoczeciaTransmisji = 0x00;
        public static byte _RKRdzienZakonczeniaTransmisji = 0x00;
        public static byte _RKRgodzinaRozpoczeciaTransmisji = 0x00;
        public static byte _RKRgodzinaZakonczeniaTransmisji = 0x00;
        public static byte _RKRokresTransmisjiRadiowej = 0x00;

        public static byte _identyfikatorKonfiguracjiRamki_fw26_ConfigID = 0x00;
        public static byte _identyfikatorFunkcji_fw26 = 0x00;
        public static byte[] _slowoKonfiguracyjneParametrowPracy_fw26 = new byte[2];
        public static byte[] _slowoKonfiguracyjneParametrowPracy_fw27 = new byte[2];
        public static byte[] _slowoKonfiguracyjneParametrowPracy_fw29 = new byte[2];
        public static byte[] _slowoKonfiguracyjneKomunikatuS1_fw26 = new byte[2];
        public static byte[] _slowoKonfiguracyjneKomunikatuS2_fw26 = new byte[2];
        #endregion

        // teksty StatusH2FW10 i komunikatow bledow ze slownika programu (ed)
        private CommunicationManager langMgr { get { return this; } }

        /// <summary>
        /// Passes the key straight to ed and returns its result. StatusH2FW10, wczytajPlikKluczy
        /// and doczytajPlikKluczy reach it through langMgr.
        /// </summary>
        public string GetString(string klucz)
        {
            return ed(klucz);
        }

        /// <summary>
        /// Array.Resize makes a new array and copies the old elements into it; added slots are
        /// zero. Callers must use the returned array, because their own reference still points to
        /// the old one.
        /// </summary>
        public static byte[] ResizeArray(byte[] oldArray, int newSize)
        {
            Array.Resize(ref oldArray, newSize);
            return oldArray;
        }

        #region Spis modulow i serii (filtrowanie)
        public void WczytajSpisModulow(string plik)
        {
            AllowedModules = WczytajSpis(plik);
        }

        /// <summary>
        /// File.WriteAllLines overwrites an existing file rather than appending to it.
        /// </summary>
        public void ZapiszSpisModulow(string plik)
        {
            File.WriteAllLines(plik, AllowedModules);
        }

        public void WczytajSpisSerii(string plik)
        {
            AllowedSeries = WczytajSpis(plik);
        }

        public void ZapiszSpisSerii(string plik)
        {
            File.WriteAllLines(plik, AllowedSeries);
        }

        /// <summary>
        /// Returns trimmed, non-blank lines. A missing file gives an empty list, which then
        /// replaces the current filter list.
        /// </summary>
        private List<string> WczytajSpis(string plik)
        {
            List<string> spis = new List<string>();
            if (!File.Exists(plik)) return spis;
            foreach (string linia in File.ReadAllLines(plik))
            {
                if (linia.Trim() != "") spis.Add(linia.Trim());
            }
            return spis;
        }
        #endregion
    }
}
