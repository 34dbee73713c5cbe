/*
 * This is the main window's state and its constructor, which restores the user's saved setup from
 * the registry. The constructor picks the language, runs the setup helpers and builds the readings
 * DataTable from the grid's columns. It then checks the activation key, restores controls from the
 * registry, binds the table to the grid and loads the key and buffer files if they exist.
 * AktualizujDaneProgramowania turns the programming controls into CommunicationManager's static
 * configuration fields. ustawKonfiguracjeWGCiagu fills those controls from a semicolon-separated
 * string and then calls it. Small helpers build month-control arrays, little-endian byte masks,
 * BCD serial strings and the readings row filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using PCComm.Models;

namespace PCComm
{
    public partial class frmMain : Form
    {
        #region Pola
        /// <summary>
        /// Shared CommunicationManager instance: its wybranyJezyk index drives the language choice
        /// in the constructor, and its PlikKluczyAES path decides which key file is loaded at the
        /// end of it.
        /// </summary>
        internal CommunicationManager comm = new CommunicationManager();
        /// <summary>
        /// Registry subkey path, set at the start of the constructor; the same path is opened under
        /// HKCU for settings and under HKLM for the activation key.
        /// </summary>
        internal string kluczRejestru;
        internal BackupManager backupManager;
        internal HydrolinkOnlineCommunication communication;
        internal RichTextBox importReadingsReportControl = new RichTextBox();
        internal UserControls.LoggersGUI multilogger;

        /// <summary>
        /// Readings table bound to gvOdczyty; its columns are added in grid column order, so a grid
        /// column's Index is also the table column index, which budujSpisUlic and pokazRekordy rely
        /// on.
        /// </summary>
        internal DataTable odczytyTab = new DataTable();
        /// <summary>
        /// Ordinals of the bool columns Zaznaczony and Ukryty, assigned when the constructor adds
        /// them to odczytyTab.
        /// </summary>
        internal int colZaznaczony;
        internal int colUkryty;
        internal List<OdczytStatystyka> odczytyStatystyczne = new List<OdczytStatystyka>();
        internal int offset = 29;

        internal int colZarzadzanieNrWodomierza = 0;
        internal int colZarzadzanieRadioNR = 1;
        internal int colZarzadzanieTyp = 2;
        internal int colZarzadzanieUlica = 3;
        internal int colZarzadzanieNr = 4;
        internal int colZarzadzanieNazwisko = 5;
        internal int colZarzadzanieImie = 6;
        internal int colZarzadzanieMiasto = 7;

        internal ArrayList daneDoPrzekazania = new ArrayList();
        internal ArrayList spisKonfiguracji = new ArrayList();
        internal ArrayList Uzytkownicy = new ArrayList();
        internal Random gen = new Random();
        internal System.Media.SystemSound successSound = System.Media.SystemSounds.Asterisk;

        internal string plikAktualnejListy = "";
        internal string PlikOdczytow = "";
        internal string PlikAutoZapisu = "";
        internal string skasowaneRekordy = "";
        /// <summary>
        /// At the end of the constructor, if a file exists at this path, its contents are loaded
        /// with wczytajZRAW.
        /// </summary>
        internal string plikBufora;
        internal string plikSpisuModulow;
        internal string plikSeriiModulow;
        internal string domyslnyFolderLogow;
        internal string backupDirectory;
        internal string folderUpdatow;

        internal string hasloAdmin = "admin4321";
        internal string hasloSuperAdmin = "superadmin8765";
        /// <summary>
        /// Holds either the value read from the adminpwd registry entry or the hex text of
        /// haslo2hash's result set in btZarzadzanieUzytkownikami_Click; stays empty when neither
        /// supplied one.
        /// </summary>
        internal string hasloAdmina = "";
        internal bool UserIsAdmin = false;
        internal bool uprawnienia_Programowanie = true;
        internal bool uprawnienia_ImportDanych = true;
        internal bool uprawnienia_KonfiguracjaProgramu = true;
        internal bool uprawnienia_EdycjaList = true;

        /// <summary>
        /// Starts true; SprawdzLicencje sets it true again and shows the activation panel when
        /// verification leaves the activation button disabled.
        /// </summary>
        internal bool blokadaProgramu = true;
        internal bool aktywowanyProgram = false;
        internal bool licenceExpiredExit = false;
        internal DateTime dataLicencjiPodzielniki;
        internal int maxPodzielnikow;
        internal string haszAktywacjaPodzielniki;
        /// <summary>
        /// Result of HaszujIDKomputera applied to ID_KOMPUTERA, computed in SprawdzLicencje.
        /// </summary>
        internal string haszIDPodzielniki;
        /// <summary>
        /// Hex identifier from IdentyfikatorKomputera, shown split 4+5+5 across tbID1 to tbID3.
        /// </summary>
        internal string ID_KOMPUTERA = "";
        internal string KLUCZ = "";
        internal byte[,] WektoryDeszyfrujacePodzielniki = new byte[16, 6];

        internal const string DomyslneParametryPL = "1;1;0;0;1;1;1;1;1;1;3;3;3;1;1;1;1;0;0;0;0;1;1;1;1;1;0;0;0;1;1;1;1;1;1;1;1;1;1;1;1;0;0;1;1;1;1;1;2020;1;1;1;1;12;31;8;18;0;0;60;0;0;1;1;1;1;1;1;1;1;1;1;1;1;1;1;1;10;1;0;0;0";
        internal const string DomyslneParametryENIT = DomyslneParametryPL;
        internal string wersjaKonfiguracji = "CFG01";
        internal string wersja = "2.0";
        internal string update_patch_pl = "http://localhost/updates/";
        internal string update_patch_en = "http://localhost/updates/";
        /// <summary>
        /// Matches the eight language codes and eight radio buttons listed in the constructor.
        /// </summary>
        internal int liczbaJezykow = 8;
        /// <summary>
        /// Copy of comm.wybranyJezyk taken after the registry language lookup.
        /// </summary>
        internal int wybranoJezyk;

        internal bool debugMode = false;
        internal bool wersjaDoDokumentacjiDeszyfrowania = false;
        internal bool ukrywajWersje = false;
        internal bool obsoleteOS = false;
        internal bool timingOverloadEnabled = false;
        internal bool trybProstyWidoczny = false;
        internal bool detaleNowychPodzielnikow = false;
        internal bool _chAktualizacjaDataCzasVisible = false;
        internal bool SpozaListyUkryte = false;
        internal bool WczytanieZEkranuStartowego = false;
        internal bool wczytywanie_parametrow_z_listy = false;
        internal bool semaforPrzeciwRekurencji = false;
        private ZmianaInterfejsuWywolanaPrzez zmianaInterfejsuPrzez;
        /// <summary>
        /// Re-entry guard for AktualizujDaneProgramowania: set while it runs and cleared in its
        /// finally block, so a nested call returns at once.
        /// </summary>
        internal bool BlokadaAktualizacji = false;
        internal bool checkboxupdating = false;
        internal bool mtbupdating = false;
        internal bool trwaWalidacja = false;
        internal bool stanPauzyPrzedEdycja = false;
        internal bool wstrzymajLiczenieOdczytanych = false;
        internal bool lockH2messaging = false;
        internal bool lockServiceMessagesProcessing = false;
        internal bool oknoDebugWidoczne = false;
        internal bool oknoBuforaWyswietlone = false;
        internal int udanychProgramowan = 0;
        internal int indeks_przypisania_KA45;
        internal int indeks_przypisania_KB1;
        internal decimal previous_nudWMG = 1;
        internal decimal previous_nudWMM = 1;
        internal decimal wartoscPrzyWejsciu;
        internal DateTime czasOdczytuKBviaSerial;
        internal DateTime czasWyslaniaKonfiguracji;
        internal DateTime czasZakolorowaniaPanLed;
        #endregion

        public frmMain()
        {
            kluczRejestru = "Software\\WelnoTix\\Hydroclima";
            InitializeComponent();
            PrepareApplicationForGalnenix();
            // CreateSubKey makes sure the key exists, so the read-only OpenSubKey below returns a
            // key rather than null on first start; the writable handle is closed straight away.
            Registry.CurrentUser.CreateSubKey(kluczRejestru).Close();
            Buffer2Portal.KluczRejestru = kluczRejestru;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(kluczRejestru, false);

            string[] jezyki = { "pl", "en", "it", "fr", "es", "cz", "tur", "slo" };
            RadioButton[] przyciskiJezykow = { rbPolski, rbAngielski, rbWloski, rbFrancuski, rbHiszpanski, rbCzeski, rbTurecki, rbSlowacki };
            // The stored code is looked up among the eight codes, defaulting to the current
            // language's code; e.g. "fr" gives 3 and checks rbFrancuski, while an unknown code
            // gives -1 and keeps the current index.
            int jezyk = Array.IndexOf(jezyki, rk.GetValue("language", jezyki[comm.wybranyJezyk]).ToString());
            if (jezyk > -1) comm.wybranyJezyk = jezyk;
            wybranoJezyk = comm.wybranyJezyk;
            przyciskiJezykow[comm.wybranyJezyk].Checked = true;

            // Translations are read before SetLanguage applies them. The following setup calls run
            // before the registry reads below, which use the controls' current values as defaults,
            // so anything these calls set survives when the registry has no entry.
            WczytajTlumaczenieZPliku();
            SetLanguage();
            PrepareFilesAndDirectories();
            backupManager = new BackupManager(this);
            comm.przygotujTabliceCRC();
            comm.PrepareAdditional();
            LoadValues();
            SetDefaults();
            SetControlState();

            // Tabela odczytów ma kolumny siatki gvOdczyty (po DataPropertyName), typ modułu i dwie flagi.
            foreach (DataGridViewColumn kolumna in gvOdczyty.Columns)
                odczytyTab.Columns.Add(kolumna.DataPropertyName);
            odczytyTab.Columns.Add("moduleType");
            // New rows get false in both flags, so they start unselected and pass the "Ukryty =
            // false" filter of pokazRekordy.
            colZaznaczony = odczytyTab.Columns.Add("Zaznaczony", typeof(bool)).Ordinal;
            colUkryty = odczytyTab.Columns.Add("Ukryty", typeof(bool)).Ordinal;
            odczytyTab.Columns[colZaznaczony].DefaultValue = false;
            odczytyTab.Columns[colUkryty].DefaultValue = false;

            // The licence check runs after the table is built and before the settings are
            // restored; it fills the ID and key text boxes and may lock the program.
            SprawdzLicencje(rk);

            // Odczyt ustawień zapisanych w rejestrze (ZapiszRejestr i pozostałe).
            string kodowanie = rk.GetValue("LastCPExportSelected", "").ToString();
            // Only the exact strings "1250", "852" and "unicode" select an export encoding; a
            // missing or other value leaves the designer's default choice.
            if (kodowanie == "1250") rbWin.Checked = true;
            if (kodowanie == "852") rbDOS.Checked = true;
            if (kodowanie == "unicode") rbUnicode.Checked = true;
            // Each flag is stored as "1" or "0" and falls back to the checkbox's current state
            // when absent.
            chAutozapisOdczytow.Checked = flaga(rk, "CSVautosave", chAutozapisOdczytow.Checked);
            chKompletCU.Checked = flaga(rk, "KompletCU", chKompletCU.Checked);
            chKompletHistoriaTemperatur.Checked = flaga(rk, "KompletHistoria", chKompletHistoriaTemperatur.Checked);
            chKompletHistoriaWskazan.Checked = flaga(rk, "KompletWskazania", chKompletHistoriaWskazan.Checked);
            chSprawdzajUpdaty.Checked = flaga(rk, "UpdateCheck", chSprawdzajUpdaty.Checked);
            chLogowanieBufora.Checked = flaga(rk, "Logging", chLogowanieBufora.Checked);
            chHydrolinkOnline1BuforNaDobe.Checked = flaga(rk, "MailSingleBufferDaily", chHydrolinkOnline1BuforNaDobe.Checked);
            decimal bufor = Convert.ToDecimal(rk.GetValue("BufferSize", nudWielkoscBufora.Value).ToString());
            // The stored buffer size is clamped into the control's range, because
            // NumericUpDown.Value throws on values outside Minimum..Maximum; a stored value above
            // Maximum becomes Maximum.
            nudWielkoscBufora.Value = Math.Min(Math.Max(bufor, nudWielkoscBufora.Minimum), nudWielkoscBufora.Maximum);
            nudKluczDeszyfrujacyOdczyty.Value = Convert.ToDecimal(rk.GetValue("DecodeKey", nudKluczDeszyfrujacyOdczyty.Value).ToString());
            nudHydrolinkOnlineZakresDni.Value = Convert.ToDecimal(rk.GetValue("MailRange", nudHydrolinkOnlineZakresDni.Value).ToString());
            tbFolderLogow.Text = rk.GetValue("LogFolder", tbFolderLogow.Text).ToString();
            tbKeyAES.Text = rk.GetValue("KeyAES", tbKeyAES.Text).ToString();
            tbMailUserName.Text = rk.GetValue("MailUserName", tbMailUserName.Text).ToString();
            tbMailPassword.Text = rk.GetValue("MailPassword", tbMailPassword.Text).ToString();
            cbImapDomain.Text = rk.GetValue("MailDomain", cbImapDomain.Text).ToString();
            tbA3A4allocatorNumber.Text = rk.GetValue("A3A4allocatorNumber", tbA3A4allocatorNumber.Text).ToString();
            string plikKluczy = rk.GetValue("AESKeysFile", "").ToString();
            // A non-empty stored path replaces comm.PlikKluczyAES; the text box always shows
            // whichever path is in effect.
            if (plikKluczy.Length > 0) comm.PlikKluczyAES = plikKluczy;
            tbPlikKluczyAES.Text = comm.PlikKluczyAES;

            // Stored as the selected column numbers in three-digit form followed by one last flag
            // element, e.g. "000;003;1" selects columns 000 and 003 in that order and checks
            // chNiezaznaczoneUkrywaj.
            string[] kolumnyEksportu = rk.GetValue("ExportColumns30", "").ToString().Split(';');
            foreach (DataGridViewColumn kolumna in gvOdczyty.Columns)
                lbExportAll.Items.Add(kolumna.Index.ToString("D3") + ". " + kolumna.HeaderText);
            // An empty stored value splits into a single empty element, so it takes the else
            // branch and every column is selected.
            if (kolumnyEksportu.Length > 1)
            {
                chNiezaznaczoneUkrywaj.Checked = kolumnyEksportu[kolumnyEksportu.Length - 1] == "1";
                for (int i = 0; i < kolumnyEksportu.Length - 1; i++)
                    foreach (object pozycja in lbExportAll.Items)
                        if (pozycja.ToString().StartsWith(kolumnyEksportu[i] + "."))
                        {
                            lbExportSelected.Items.Add(pozycja);
                            // The matching item moves from the available list to the selected
                            // list, keeping the stored order rather than the grid order.
                            lbExportAll.Items.Remove(pozycja);
                            // The break ends the inner loop right after removing an item from the
                            // collection being enumerated, and moves on to the next stored number.
                            break;
                        }
            }
            else
            {
                // All columns are copied in grid order first and the source list is emptied only
                // after the loop over it has finished.
                foreach (object pozycja in lbExportAll.Items) lbExportSelected.Items.Add(pozycja);
                lbExportAll.Items.Clear();
            }

            cboPort.Text = rk.GetValue("LastOpenedPortN", cboPort.Text).ToString();
            // Only the exact text "RFM-RX3" selects rfmRx3; any other or missing value selects
            // rfmRx2.
            radioTypeControl1.SetSelectedType(rk.GetValue("LastOpenedPortNType", "").ToString() == "RFM-RX3" ? RadioTypeEnum.rfmRx3 : RadioTypeEnum.rfmRx2);
            cboPortIR.Text = rk.GetValue("LastOpenedIRPort", cboPortIR.Text).ToString();
            cboPortService.Text = rk.GetValue("LastOpenedServicePort", cboPortService.Text).ToString();
            // These filters are static on CommunicationManager, so they apply to every instance,
            // not only comm.
            CommunicationManager.FilterBySerie = flaga(rk, "filteringBySeries", CommunicationManager.FilterBySerie);
            CommunicationManager.FilterByModulesList = flaga(rk, "filteringByModulesList", CommunicationManager.FilterByModulesList);

            odczytajKonfiguracjeImportu();
            SetAvailableKeysTypes();
            wczytajKonfiguracjeZRejestru();
            // A non-empty saved default configuration string is applied to the programming
            // controls; otherwise the built-in defaults are set.
            string domyslnaKonfiguracja = rk.GetValue("DefaultProgrammingConfigH2", "").ToString();
            if (domyslnaKonfiguracja.Length > 0)
                ustawKonfiguracjeWGCiagu(domyslnaKonfiguracja);
            else
                UstawDomyslneParametryProgramowania();
            // The default "1" leaves out-of-list rows shown; only a stored "0" calls
            // przelaczSpozaListy(true).
            if (rk.GetValue("outlistedVisible", "1").ToString() == "0")
                przelaczSpozaListy(true);
            // Binding happens only after the table columns and the street filter controls are
            // ready, because PodlaczDane applies the row filter at once.
            PodlaczDane();

            wczytajUzytkownikowZRejestru();
            hasloAdmina = rk.GetValue("adminpwd", "").ToString();
            labZalogowanyUzytkownik.Text = odczytajDomyslnegoUzytkownika();
            // The registry key is closed after its last read; the file loads below do not use it.
            rk.Close();

            // The key file and the buffer file are loaded only when they exist, so a first start
            // with neither proceeds without error.
            if (System.IO.File.Exists(comm.PlikKluczyAES))
                comm.wczytajPlikKluczy();
            if (System.IO.File.Exists(plikBufora))
                wczytajZRAW(plikBufora);

            SetDoubleBuffering();
            ShowMessageForOldSystems();
        }

        /// <summary>
        /// Reads a flag saved as "1"/"0" text; the default is turned into the same text, and any
        /// other stored text counts as false.
        /// </summary>
        private static bool flaga(RegistryKey rk, string nazwa, bool domyslna)
        {
            return rk.GetValue(nazwa, domyslna ? "1" : "0").ToString() == "1";
        }

        /// <summary>
        /// Zapisany klucz aktywacyjny (HKLM, potem HKCU) sprawdza istniejące weryfikuj(); bez ważnego
        /// klucza program startuje zablokowany z widocznym panelem aktywacji.
        /// </summary>
        private void SprawdzLicencje(RegistryKey rk)
        {
            ID_KOMPUTERA = IdentyfikatorKomputera();
            // The identifier has 14 characters, split 0–3, 4–8 and 9–13 across the three text
            // boxes.
            tbID1.Text = ID_KOMPUTERA.Substring(0, 4);
            tbID2.Text = ID_KOMPUTERA.Substring(4, 5);
            tbID3.Text = ID_KOMPUTERA.Substring(9, 5);
            haszIDPodzielniki = HaszujIDKomputera(ID_KOMPUTERA);

            string klucz = "";
            // The machine-wide key is checked first; OpenSubKey returns null when the key is
            // absent, and using disposes it after the read.
            using (RegistryKey hklm = Registry.LocalMachine.OpenSubKey(kluczRejestru))
                if (hklm != null) klucz = (hklm.GetValue("ActivationKey") ?? "").ToString();
            // The per-user activation key is used only when HKLM supplied none.
            if (klucz.Length == 0) klucz = rk.GetValue("ActivationKey", "").ToString();
            // Spaces and dashes are removed, so a key typed in groups such as "ABCD-EFGH" is
            // handled the same as one without separators.
            klucz = klucz.Replace(" ", "").Replace("-", "");
            // Only 18- or 20-character keys are split into the four boxes: 20 gives 6+4+4+6
            // characters and 18 gives 4+4+4+6; any other length leaves the boxes as they are.
            if (klucz.Length == 18 || klucz.Length == 20)
            {
                int pierwszy = klucz.Length == 20 ? 6 : 4;
                tbKey1.Text = klucz.Substring(0, pierwszy);
                tbKey2.Text = klucz.Substring(pierwszy, 4);
                tbKey3.Text = klucz.Substring(pierwszy + 4, 4);
                tbKey4.Text = klucz.Substring(pierwszy + 8);
            }
            // After weryfikuj runs, the Enabled state of the activation button is the outcome;
            // when it is enabled, the click handler is called directly to activate.
            weryfikuj();
            if (btAktywacjaPodzielniki.Enabled)
                btAktywacjaPodzielniki_Click(this, EventArgs.Empty);
            else
            {
                blokadaProgramu = true;
                panelAktywacja.Visible = true;
            }
        }

        /// <summary>
        /// 14 znaków hex (7 bajtów skrótu) numeru seryjnego dysku (WMI), a gdy WMI go nie poda, nazwy komputera.
        /// </summary>
        private string IdentyfikatorKomputera()
        {
            // The machine name is the fallback when WMI gives no serial number or the query fails.
            string numer = Environment.MachineName;
            try
            {
                // The first disk reporting a non-null serial number is used, trimmed of
                // surrounding spaces.
                foreach (System.Management.ManagementObject dysk in new System.Management.ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia").Get())
                    if (dysk["SerialNumber"] != null)
                    {
                        numer = dysk["SerialNumber"].ToString().Trim();
                        break;
                    }
            }
            catch { }
            // Hashing gives a fixed-length result, so the same serial number always yields the
            // same identifier whatever its length.
            byte[] skrot = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(numer));
            return CommunicationManager.ByteToHexWithoutSpace(CommunicationManager.subArray(skrot, 0, 7));
        }

        /// <summary>
        /// Twelve rows, January first; within a row, index 0, 1 and 2 are the a, b and c options.
        /// AktualizujDaneProgramowania reads b as switched off and c as summer, and
        /// ustawKonfiguracjeWGCiagu selects by a stored 1 to 3.
        /// </summary>
        private RadioButton[][] miesiaceABC()
        {
            return new RadioButton[][] {
                new[] { m1a, m1b, m1c }, new[] { m2a, m2b, m2c }, new[] { m3a, m3b, m3c }, new[] { m4a, m4b, m4c },
                new[] { m5a, m5b, m5c }, new[] { m6a, m6b, m6c }, new[] { m7a, m7b, m7c }, new[] { m8a, m8b, m8c },
                new[] { m9a, m9b, m9c }, new[] { m10a, m10b, m10c }, new[] { m11a, m11b, m11c }, new[] { m12a, m12b, m12c } };
        }

        private CheckBox[] miesiaceD()
        {
            // One checkbox per month, January first, read as the month-without-comfort mask.
            return new[] { m1d, m2d, m3d, m4d, m5d, m6d, m7d, m8d, m9d, m10d, m11d, m12d };
        }

        private CheckBox[] miesiaceH2()
        {
            return new[] { chH2Styczen, chH2Luty, chH2Marzec, chH2Kwiecien, chH2Maj, chH2Czerwiec, chH2Lipiec, chH2Sierpien, chH2Wrzesien, chH2Pazdziernik, chH2Listopad, chH2Grudzien };
        }

        /// <summary>
        /// Maska miesięcy jak w miesiaceTransmisjiH2: bit 0 = styczeń, młodszy bajt pierwszy.
        /// </summary>
        private static byte[] maskaMiesiecy(ushort maska)
        {
            // Example: mask 0x0801 (January and December) gives { 0x01, 0x08 }.
            return new byte[] { (byte)(maska & 0xFF), (byte)(maska >> 8) };
        }

        private static byte[] wspolczynnikNaBajty(decimal wartosc)
        {
            // Fixed point with 1024 standing for 1.0; e.g. 1.25 gives 1280 = 0x0500, returned low
            // byte first as { 0x00, 0x05 }.
            ushort w = (ushort)Math.Round(wartosc * 1024);
            return new byte[] { (byte)(w & 0xFF), (byte)(w >> 8) };
        }

        /// <summary>
        /// Przepisuje ustawienia z kontrolek programowania do słów konfiguracyjnych CommunicationManager,
        /// z których RFConfig_Hydroclima2_FW1 buduje ramkę. Flagi bloków wynikają z bitów identyfikatora ramki.
        /// </summary>
        private void AktualizujDaneProgramowania()
        {
            // Returns at once when a call is already in progress; the flag is cleared in finally.
            if (BlokadaAktualizacji) return;
            BlokadaAktualizacji = true;
            try
            {
                ParametryPodzielnika param = parametryBiezacegoPodzielnika();
                // The frame identifier bits select the blocks: 128 serial number, 32 RKP, 16
                // coefficients, 8 period parameters, 4 work parameters, 2 date and time; e.g. 0x9A
                // = 128+16+8+2 turns on serial, coefficients, period and time.
                byte identyfikator = identyfikatorKonfiguracjiRamki_H2_FW1();
                CommunicationManager._identyfikatorKonfiguracjiRamki_H2_FW1 = identyfikator;
                CommunicationManager._identyfikatorFunkcji_H2_FW1 = identyfikatorFunkcji_H2_FW1();
                CommunicationManager._aktualizacjaNumeruSeryjnego = (identyfikator & 128) != 0;
                CommunicationManager._aktualizacjaKluczaPrywatnego = chAktualizujKluczPrywatny.Checked;
                CommunicationManager._OMS = param.OMS;
                CommunicationManager._aktualizacjaRKP = (identyfikator & 32) != 0;
                CommunicationManager._aktualizacjaWspolczynnikow = (identyfikator & 16) != 0;
                CommunicationManager._aktualizacjaParametrowOkresu = (identyfikator & 8) != 0;
                CommunicationManager._aktualizacjaParametrowPracy = (identyfikator & 4) != 0;
                CommunicationManager._aktualizacjaCzasuDatu = (identyfikator & 2) != 0;
                CommunicationManager._dezaktywacjaCzasuLetniego = chDezaktywacjaCzasuLetniego.Checked;

                CommunicationManager._slowoKonfiguracyjneParametrowPracy_H2_FW1 = slowoKonfiguracyjneParametrowPracy_H2_FW1();
                CommunicationManager._dataRozpoczeciaPracyDRP = dataRozpoczeciaPracy();

                ushort start = 0, koniec = 0;
                // In super-administrator mode every period adds its start and end month bits, so
                // several periods share one mask. For example, March–May and October–November give
                // start 0x0204 and end 0x0410.
                if (CommunicationManager.TrybSuperAdministratorOkresowiec)
                {
                    foreach (SinglePeriod okres in CommunicationManager.Okresy.Items)
                    {
                        start |= (ushort)(1 << (okres.MiesiacStart - 1));
                        koniec |= (ushort)(1 << (okres.MiesiacKoniec - 1));
                    }
                    CommunicationManager._dzienOkresStart = (byte)nudOkresSuperadminDzienStart.Value;
                    CommunicationManager._dzienOkresKoneic = (byte)nudOkresSuperadminDzienKoniec.Value;
                }
                else
                {
                    // Otherwise one bit per mask, e.g. start month 9 gives 1 << 8 = 0x0100.
                    start = (ushort)(1 << ((int)nudStartOkresMiesiac.Value - 1));
                    koniec = (ushort)(1 << ((int)nudKoniecOkresMiesiac.Value - 1));
                    CommunicationManager._dzienOkresStart = (byte)nudStartOkresDzien.Value;
                    CommunicationManager._dzienOkresKoneic = (byte)nudKoniecOkresDzien.Value;
                }
                CommunicationManager._miesiacOkresStart = maskaMiesiecy(start);
                CommunicationManager._miesiacOkresKoniec = maskaMiesiecy(koniec);

                ushort wylaczone = 0, letnie = 0, bezKomfortu = 0;
                RadioButton[][] abc = miesiaceABC();
                CheckBox[] d = miesiaceD();
                // Option a sets no bit; b marks the month as switched off, c as summer, and the d
                // checkbox independently marks it as without comfort.
                for (int i = 0; i < 12; i++)
                {
                    if (abc[i][1].Checked) wylaczone |= (ushort)(1 << i);
                    if (abc[i][2].Checked) letnie |= (ushort)(1 << i);
                    if (d[i].Checked) bezKomfortu |= (ushort)(1 << i);
                }
                CommunicationManager._miesiaceWylaczeniaDPW = maskaMiesiecy(wylaczone);
                CommunicationManager._miesiaceLetnieDOL = maskaMiesiecy(letnie);
                CommunicationManager._miesiacewylaczoneKomfortDPT = maskaMiesiecy(bezKomfortu);

                CommunicationManager._wspolczynnikGrzejnikaWMG_FW26 = wspolczynnikNaBajty(nudWMG.Value);
                CommunicationManager._wspolczynnikLokaluWMM_FW26 = wspolczynnikNaBajty(nudWMM.Value);

                CommunicationManager._slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1 = slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1();
                CommunicationManager._Hydroclima2_godzinaRozpoczeciaTransmisji = (byte)nudH2transmisjaOdGodziny.Value;
                CommunicationManager._Hydroclima2_godzinaZakonczeniaTransmisji = (byte)nudH2transmisjaDoGodziny.Value;
                CommunicationManager._Hydroclima2_dzienRozpoczeciaTransmisji = dzienRozpoczeciaTransmisjiHydroclima2();
                CommunicationManager._Hydroclima2_dzienZakonczeniaTransmisji = dzienZakonczeniaTransmisjiHydroclima2();
                CommunicationManager._H2miesiaceTransmisji = miesiaceTransmisjiH2();

                ushort kluczPrywatny = (ushort)nudPrivateKey.Value;
                // The private key is sent low byte first, like the other 16-bit values.
                CommunicationManager._kluczPrywatny = new byte[] { (byte)(kluczPrywatny & 0xFF), (byte)(kluczPrywatny >> 8) };

                uint nowyNumer;
                // The new serial number is updated only when the trimmed text is exactly 8 digits
                // that parse as uint; otherwise the previous BCD value in CommunicationManager
                // stays.
                if (mtbNewSerialNo.Text.Trim().Length == 8 && uint.TryParse(mtbNewSerialNo.Text.Trim(), out nowyNumer))
                    CommunicationManager._nowyNrSeryjnyBCD = CommunicationManager.HexToByte(ciagPodzielnikaBCD(mtbNewSerialNo.Text));
            }
            finally
            {
                BlokadaAktualizacji = false;
            }
        }

        /// <summary>
        /// Miesiące i okres rozliczeniowy można zmieniać tylko, gdy wybrano aktualizację okresu rozliczeniowego.
        /// </summary>
        private void ustawDostepneMiesiace()
        {
            // All three month and period panels follow the single checkbox.
            panel19.Enabled = chAktualizacjaOkresuRozliczeniowego.Checked;
            panOkresRozliczeniowyUser.Enabled = chAktualizacjaOkresuRozliczeniowego.Checked;
            panOkresRozliczeniowySuperUser.Enabled = chAktualizacjaOkresuRozliczeniowego.Checked;
        }

        /// <summary>
        /// Odwrotność ciagKonfiguracjiAktualnej(): ustawia kontrolki programowania z ciągu 82 pól
        /// (ewentualnie z dopiskiem "|nazwa" z listy konfiguracji).
        /// </summary>
        private void ustawKonfiguracjeWGCiagu(string ciag)
        {
            // Anything from the first "|" on is dropped before splitting.
            if (ciag.IndexOf("|") > -1)
                ciag = ciag.Substring(0, ciag.IndexOf("|"));
            // Fields 1 to 64 and 77 to 81 are read here, so the string needs at least 82 fields;
            // fewer throw IndexOutOfRangeException.
            string[] p = ciag.Split(';');

            chAktualizacjaParametrowPracy.Checked = p[1] == "1";
            chDezaktywacjaCzasuLetniego.Checked = p[2] == "1";
            chAktualizujKluczPrywatny.Checked = p[3] == "1";
            chAktualizacjaWspKor.Checked = p[4] == "1";
            RadioButton[][] abc = miesiaceABC();
            CheckBox[] d = miesiaceD();
            CheckBox[] h2 = miesiaceH2();
            for (int i = 0; i < 12; i++)
            {
                // Fields 5–16 hold 1, 2 or 3 per month and select option a, b or c; e.g. "2"
                // checks the b button. Fields 17–28 and 29–40 are the D and H2 month flags.
                abc[i][Convert.ToInt32(p[5 + i]) - 1].Checked = true;
                d[i].Checked = p[17 + i] == "1";
                h2[i].Checked = p[29 + i] == "1";
            }
            chKasowanieHistorii.Checked = p[42] == "1";
            chAktualizacjaDataCzas.Checked = p[43] == "1";
            chAktualizacjaTransmisji.Checked = p[44] == "1";
            chAktualizacjaOkresuRozliczeniowego.Checked = p[45] == "1";
            nudWMG.Value = KonwertujNaDecimal(p[46]);
            nudWMM.Value = KonwertujNaDecimal(p[47]);
            // Fields 48, 49 and 50 are year, month and day; a date before the picker's MinDate is
            // raised to MinDate instead of being rejected.
            DateTime drp = new DateTime(Convert.ToInt32(p[48]), Convert.ToInt32(p[49]), Convert.ToInt32(p[50]));
            dtDRP.Value = drp < dtDRP.MinDate ? dtDRP.MinDate : drp;
            nudStartOkresDzien.Value = Convert.ToDecimal(p[51]);
            nudStartOkresMiesiac.Value = Convert.ToDecimal(p[52]);
            nudKoniecOkresMiesiac.Value = Convert.ToDecimal(p[53]);
            nudKoniecOkresDzien.Value = Convert.ToDecimal(p[54]);
            nudH2transmisjaOdGodziny.Value = Convert.ToDecimal(p[55]);
            nudH2transmisjaDoGodziny.Value = Convert.ToDecimal(p[56]);
            nudPrivateKey.Value = Convert.ToDecimal(p[57]);
            nudOkresPracyUrzadzenia.Value = Convert.ToDecimal(p[58]);
            // Exactly one interval box ends up checked: "60" means 60 s and any other text selects
            // 120 s.
            chHydroclima2HW1_interwal_60s.Checked = p[59] == "60";
            chHydroclima2HW1_interwal_120s.Checked = p[59] != "60";
            chHydroclima2HW1_Niedziela.Checked = p[60] == "1";
            chHydroclima2HW1_Sobota.Checked = p[61] == "1";
            chHydroclima2HW1_hist_temp_otocz.Checked = p[62] == "1";
            chHydroclima2HW1_trans_hist_wskazan.Checked = p[63] == "1";
            chHydroclima2HW1_szyfrowanie.Checked = p[64] == "1";
            // Only 10, 5, 0 and -10 match a power button; any other value leaves all four
            // unchecked.
            rbHydroclima2HW1_moc_nadajnika_10db.Checked = p[77] == "10";
            rbHydroclima2HW1_moc_nadajnika_5db.Checked = p[77] == "5";
            rbHydroclima2HW1_moc_nadajnika_0db.Checked = p[77] == "0";
            rbHydroclima2HW1_moc_nadajnika_minimum.Checked = p[77] == "-10";
            chHydroclima2HW1_zgodnosc_z_OMS.Checked = p[78] == "1";
            chRejestracjaWPolowieMiesiaca.Checked = p[79] == "1";
            chZdalnyCzujnik.Checked = p[80] == "1";
            int typKlucza = Convert.ToInt32(p[81]);
            // An out-of-range key type index leaves the current selection unchanged.
            if (typKlucza >= 0 && typKlucza < cbKeyType.Items.Count)
                cbKeyType.SelectedIndex = typKlucza;
            // Pushes the freshly set controls into CommunicationManager's configuration fields.
            AktualizujDaneProgramowania();
        }

        private void OdlaczDane()
        {
            gvOdczyty.DataSource = null;
        }

        private void PodlaczDane()
        {
            gvOdczyty.DataSource = odczytyTab;
            // The row filter is applied right after binding, so hidden rows never appear in the
            // grid.
            pokazRekordy();
            UstawKolumnyOdczytow();
        }

        private void budujSpisUlic()
        {
            // Collects distinct street names in table row order, skipping duplicates.
            cbSpisUlic.Items.Clear();
            foreach (DataRow wiersz in odczytyTab.Rows)
            {
                string ulica = wiersz[colOdczytyUlica.Index].ToString();
                if (!cbSpisUlic.Items.Contains(ulica))
                    cbSpisUlic.Items.Add(ulica);
            }
        }

        /// <summary>
        /// Widok odczytów pomija wiersze oznaczone jako ukryte, a przy włączonym filtrze pokazuje tylko ulicę wybraną w cbSpisUlic.
        /// </summary>
        private void pokazRekordy()
        {
            string filtr = "[" + odczytyTab.Columns[colUkryty].ColumnName + "] = false";
            if (chFiltrujUlice.Checked)
                filtr += " AND [" + odczytyTab.Columns[colOdczytyUlica.Index].ColumnName + "] = '" + cbSpisUlic.Text.Replace("'", "''") + "'";
            odczytyTab.DefaultView.RowFilter = filtr;
        }

        private string Tlumaczenie(string klucz)
        {
            return ed(klucz);
        }

        /// <summary>
        /// Numer podzielnika (8 cyfr) jako ciąg BCD w kolejności little endian, np. "12345678" -> "78563412".
        /// </summary>
        private string ciagPodzielnikaBCD(string nr)
        {
            // Short numbers are zero-padded first, e.g. "1234" becomes "00001234" and then
            // "34120000"; only the first 8 characters of a longer input are used.
            nr = nr.Trim().PadLeft(8, '0');
            return nr.Substring(6, 2) + nr.Substring(4, 2) + nr.Substring(2, 2) + nr.Substring(0, 2);
        }

        private void btWyloguj_Click(object sender, EventArgs e)
        {
            // Clears the stored default user and the logged-in label; it does not stop anything
            // already running.
            usunDomyslnegoUzytkownika();
            labZalogowanyUzytkownik.Text = "";
        }

        private void btWlaczLog_Click(object sender, EventArgs e)
        {
            // The control holds seconds and the timer takes milliseconds; e.g. 30 gives 30000.
            LogOdczytow.Interval = (int)numericUpDown1.Value * 1000;
            LogOdczytow.Enabled = true;
            tbSciezkaPlikuLoga.Text = tbFolderLogow.Text;
        }

        private void LogOdczytow_Tick(object sender, EventArgs e)
        {
            ZapiszLogOdczytow();
            labOstatniZapisLoga.Text = "Last write: " + DateTime.Now.ToString();
        }

        private void numericUpDown1_ValueChanged_1(object sender, EventArgs e)
        {
            // Changes take effect on a running timer too, without restarting logging.
            LogOdczytow.Interval = (int)numericUpDown1.Value * 1000;
        }

        /// <summary>
        /// Zarządzanie użytkownikami zaczyna się od hasła administratora: dozwolone znaki jak w
        /// walidacjaZnakuDoHasla, w rejestrze zapisywany jest jego hasz (haslo2hash).
        /// </summary>
        private void btZarzadzanieUzytkownikami_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on Cancel, which skips saving below.
            string haslo = Microsoft.VisualBasic.Interaction.InputBox(ed("langAdmin"), btZarzadzanieUzytkownikami.Text, "");
            for (int i = 0; i < haslo.Length; i++)
                if (walidacjaZnakuDoHasla(haslo[i], i) == '\a')
                    return;
            if (haslo.Length > 0)
            {
                // Only the hex text of the hash is kept in memory and written to the registry.
                hasloAdmina = CommunicationManager.ByteToHexWithoutSpace(haslo2hash(haslo));
                zapiszWRejestrzeHasloAdmina();
            }
        }
    }
}
