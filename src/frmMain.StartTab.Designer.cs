namespace PCComm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frmMain : System.Windows.Forms.Form {
		#region " Windows Form Designer generated code "
		private void InitializeComponentPart2() {
            this.cbKolumnaNazwisko = new System.Windows.Forms.ComboBox();
            this.cbKolumnaNr = new System.Windows.Forms.ComboBox();
            this.cbKolumnaUlica = new System.Windows.Forms.ComboBox();
            this.cbKolumnaTyp = new System.Windows.Forms.ComboBox();
            this.cbKolumnaRadioNr = new System.Windows.Forms.ComboBox();
            this.cbKolumnaNrWodomierza = new System.Windows.Forms.ComboBox();
            this.labKolumnaMiasto = new System.Windows.Forms.Label();
            this.labKolumnaImie = new System.Windows.Forms.Label();
            this.labKolumnaNazwisko = new System.Windows.Forms.Label();
            this.labKolumnaNr = new System.Windows.Forms.Label();
            this.labKolumnaUlica = new System.Windows.Forms.Label();
            this.labKolumnaTyp = new System.Windows.Forms.Label();
            this.labKolumnaRadioNr = new System.Windows.Forms.Label();
            this.labKolumnaNrWodomierza = new System.Windows.Forms.Label();
            this.grImportPlik = new System.Windows.Forms.GroupBox();
            this.btPrzerzucDoListy = new System.Windows.Forms.Button();
            this.btImportPodglad = new System.Windows.Forms.Button();
            this.btOtworzPlikDoImportu = new System.Windows.Forms.Button();
            this.tbPlikDoImportu = new System.Windows.Forms.TextBox();
            this.tabKonfiguracja = new System.Windows.Forms.TabPage();
            this.grParametryProgramu = new System.Windows.Forms.GroupBox();
            this.tabApplicationConfiguration = new System.Windows.Forms.TabControl();
            this.tabKonfiguracjaPodstawowa = new System.Windows.Forms.TabPage();
            this.btAESoptionsUnlocker = new System.Windows.Forms.Button();
            this.grA3A4AllocatorNumber = new System.Windows.Forms.GroupBox();
            this.tbA3A4allocatorNumber = new System.Windows.Forms.TextBox();
            this.grKonfiguracjaKompletnosci = new System.Windows.Forms.GroupBox();
            this.chKompletHistoriaTemperatur = new System.Windows.Forms.CheckBox();
            this.chKompletHistoriaWskazan = new System.Windows.Forms.CheckBox();
            this.chKompletCU = new System.Windows.Forms.CheckBox();
            this.chStalePolaczenieSzeregowe = new System.Windows.Forms.CheckBox();
            this.btDoczytajKluczeZPliku = new System.Windows.Forms.Button();
            this.chSprawdzajUpdaty = new System.Windows.Forms.CheckBox();
            this.grKluczAES = new System.Windows.Forms.GroupBox();
            this.chIndywidualneKluczeAES = new System.Windows.Forms.Label();
            this.chGlobalnyKluczAES = new System.Windows.Forms.Label();
            this.btWybierzPlikKluczyAES = new System.Windows.Forms.Button();
            this.tbPlikKluczyAES = new System.Windows.Forms.TextBox();
            this.tbKeyAES = new System.Windows.Forms.TextBox();
            this.panelJezyk = new System.Windows.Forms.Panel();
            this.rbSlowacki = new System.Windows.Forms.RadioButton();
            this.rbTurecki = new System.Windows.Forms.RadioButton();
            this.rbCzeski = new System.Windows.Forms.RadioButton();
            this.rbHiszpanski = new System.Windows.Forms.RadioButton();
            this.rbFrancuski = new System.Windows.Forms.RadioButton();
            this.rbWloski = new System.Windows.Forms.RadioButton();
            this.rbAngielski = new System.Windows.Forms.RadioButton();
            this.rbPolski = new System.Windows.Forms.RadioButton();
            this.labJezyk = new System.Windows.Forms.Label();
            this.grLogi = new System.Windows.Forms.GroupBox();
            this.btZapiszLog = new System.Windows.Forms.Button();
            this.chLogowanieBufora = new System.Windows.Forms.CheckBox();
            this.labFolderZapisu = new System.Windows.Forms.Label();
            this.btWybierzFolderLogow = new System.Windows.Forms.Button();
            this.tbFolderLogow = new System.Windows.Forms.TextBox();
            this.btZarzadzanieUzytkownikami = new System.Windows.Forms.Button();
            this.chAutozapisOdczytow = new System.Windows.Forms.CheckBox();
            this.grWielkoscBufora = new System.Windows.Forms.GroupBox();
            this.btCzyscBufor = new System.Windows.Forms.Button();
            this.nudWielkoscBufora = new System.Windows.Forms.NumericUpDown();
            this.grKluczDeszyfrowanie = new System.Windows.Forms.GroupBox();
            this.btReadingsKeyUnlock = new System.Windows.Forms.Button();
            this.nudKluczDeszyfrujacyOdczyty = new System.Windows.Forms.NumericUpDown();
            this.tabKonfiguracjaZapisuOdczytow = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labExportWszystkie = new System.Windows.Forms.Label();
            this.btWDol = new System.Windows.Forms.Button();
            this.lbExportAll = new System.Windows.Forms.ListBox();
            this.btDoGory = new System.Windows.Forms.Button();
            this.lbExportSelected = new System.Windows.Forms.ListBox();
            this.labExportWybrane = new System.Windows.Forms.Label();
            this.btNaPrawo = new System.Windows.Forms.Button();
            this.btNaLewo = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chNiezaznaczoneUkrywaj = new System.Windows.Forms.CheckBox();
            this.pnKodowanie = new System.Windows.Forms.Panel();
            this.labKodowanie = new System.Windows.Forms.Label();
            this.rbUnicode = new System.Windows.Forms.RadioButton();
            this.rbDOS = new System.Windows.Forms.RadioButton();
            this.rbWin = new System.Windows.Forms.RadioButton();
            this.labSeparator = new System.Windows.Forms.Label();
            this.tbSeparator = new System.Windows.Forms.TextBox();
            this.tabOnlineConfig = new System.Windows.Forms.TabPage();
            this.grKontoPocztoweSerwera = new System.Windows.Forms.GroupBox();
            this.cbImapDomain = new System.Windows.Forms.ComboBox();
            this.chHydrolinkOnline1BuforNaDobe = new System.Windows.Forms.CheckBox();
            this.labHydrolinkOnlineZakresDni = new System.Windows.Forms.Label();
            this.nudHydrolinkOnlineZakresDni = new System.Windows.Forms.NumericUpDown();
            this.tbMailPassword = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbMailUserName = new System.Windows.Forms.TextBox();
            this.labNazwaKonta = new System.Windows.Forms.Label();
            this.btZapiszUstawienia = new System.Windows.Forms.Button();
            this.tabOProgramie = new System.Windows.Forms.TabPage();
            this.groupBoxOMSKeyGen = new System.Windows.Forms.GroupBox();
            this.btDecodeReading = new System.Windows.Forms.Button();
            this.btOMSKeyGenerate = new System.Windows.Forms.Button();
            this.tbSerialNo = new System.Windows.Forms.TextBox();
            this.grDeszyfrujAES = new System.Windows.Forms.GroupBox();
            this.devDecodeTest = new System.Windows.Forms.Button();
            this.tbCipheredString = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.tbExpirationDate = new System.Windows.Forms.TextBox();
            this.tbActivationInfo = new System.Windows.Forms.TextBox();
            this.grDekoderOdczytu = new System.Windows.Forms.GroupBox();
            this.rbDekoderH2ve14 = new System.Windows.Forms.RadioButton();
            this.rbDekoderH2ve13 = new System.Windows.Forms.RadioButton();
            this.rbDekoderH2ve12 = new System.Windows.Forms.RadioButton();
            this.labDecoderReading = new System.Windows.Forms.Label();
            this.tbReading = new System.Windows.Forms.TextBox();
            this.labDecodeCode = new System.Windows.Forms.Label();
            this.tbDecoderCode = new System.Windows.Forms.TextBox();
            this.labDecodeAllocNr = new System.Windows.Forms.Label();
            this.btDekodujOdczyt = new System.Windows.Forms.Button();
            this.tbDecoderAllocNr = new System.Windows.Forms.TextBox();
            this.panZakryj = new System.Windows.Forms.Panel();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.labWersjaProgramu = new System.Windows.Forms.Label();
            this.labOProgramie = new System.Windows.Forms.Label();
            this.tabAnaliza = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.generujLipneDane = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbZrodloDanychKA = new System.Windows.Forms.RadioButton();
            this.rbZrodloDanychKB = new System.Windows.Forms.RadioButton();
            this.rbZrodloDanychRFM = new System.Windows.Forms.RadioButton();
            this.grRodzajWykresu = new System.Windows.Forms.GroupBox();
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego = new System.Windows.Forms.RadioButton();
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz = new System.Windows.Forms.RadioButton();
            this.rbAnalizaStatystykiTemperatur = new System.Windows.Forms.RadioButton();
            this.rbAnalizaRodzajSposobNaliczania = new System.Windows.Forms.RadioButton();
            this.btAnalizaPobierz = new System.Windows.Forms.Button();
            this.gvAnalizy = new System.Windows.Forms.DataGridView();
            this.colAnalizy_RadioNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TON12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KA_TON12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TKA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TOA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TMH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TOA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TMH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TKA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TOA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TML1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TMH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_C1R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_C2R_and_C3R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_C1R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_C2R1_and_C3R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TK22LAR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TK22AR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_RFM_TK35AR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TT16LR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK16R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK22R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK28R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK35R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK45R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TT16LR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK16R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK22R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK28R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK35R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalizy_KB_TK45R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panRotacja = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbRodzajWykresuLiniowy = new System.Windows.Forms.RadioButton();
            this.rbRodzajWykresuKolumnowy = new System.Windows.Forms.RadioButton();
            this.rbRodzajWykresuObszarowy = new System.Windows.Forms.RadioButton();
            this.btPerspectiveDown = new System.Windows.Forms.Button();
            this.labPerspektywa = new System.Windows.Forms.Label();
            this.btPerspectiveUp = new System.Windows.Forms.Button();
            this.btRotateRight = new System.Windows.Forms.Button();
            this.labRotacja = new System.Windows.Forms.Label();
            this.btRotateLeft = new System.Windows.Forms.Button();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuOdczytIR = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuUsunOdczyt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUsunWszystkieOdczyty = new System.Windows.Forms.ToolStripMenuItem();
            this.timerZapisKomunikat = new System.Windows.Forms.Timer(this.components);
            this.czasAktualny = new System.Windows.Forms.Timer(this.components);
            this.timerProgramowanie = new System.Windows.Forms.Timer(this.components);
            this.timerZrzutBufora = new System.Windows.Forms.Timer(this.components);
            this.timerWyswietlDane = new System.Windows.Forms.Timer(this.components);
            this.timerTerminAktywacji = new System.Windows.Forms.Timer(this.components);
            this.timerPojedynczyOdczytIR = new System.Windows.Forms.Timer(this.components);
            this.timerPrzyciskOdczytIR = new System.Windows.Forms.Timer(this.components);
            this.timerKolorowaniePoProgramowaniu = new System.Windows.Forms.Timer(this.components);
            this.LogOdczytow = new System.Windows.Forms.Timer(this.components);
            this.timerNaciskacz = new System.Windows.Forms.Timer(this.components);
            this.timerWylaczKolorPrzyciskuZapisu = new System.Windows.Forms.Timer(this.components);
            this.timerAutozapisOdczyty = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerSprawdzPort = new System.Windows.Forms.Timer(this.components);
            this.timerAutoProgramowanie = new System.Windows.Forms.Timer(this.components);
            this.labNrWiersza = new System.Windows.Forms.Label();
            this.timerTimeoutProgramowania = new System.Windows.Forms.Timer(this.components);
            this.timerLiczBufory = new System.Windows.Forms.Timer(this.components);
            this.timerBiezaceOdczyty = new System.Windows.Forms.Timer(this.components);
            this.timerOdczytajProgramowanieHydroclima2 = new System.Windows.Forms.Timer(this.components);
            this.timerObrobkaSerwisowe = new System.Windows.Forms.Timer(this.components);
            this.timerObrobkaH2komunikaty = new System.Windows.Forms.Timer(this.components);
            this.timerCzyscStatusKomunikacji = new System.Windows.Forms.Timer(this.components);
            this.btHydroWalkby = new System.Windows.Forms.Button();
            this.btHydroOnline = new System.Windows.Forms.Button();
            this.btLoggerShow = new System.Windows.Forms.Button();
            this.tbCzyscStatusKomunikacjiHelpera = new System.Windows.Forms.Timer(this.components);
            this.timerBlockedCommunication = new System.Windows.Forms.Timer(this.components);
            this.tabProgram.SuspendLayout();
            this.tabStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grZalogowanyUzytkownik.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panelStart.SuspendLayout();
            this.grPortSerwisowy.SuspendLayout();
            this.grH2Timings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag1)).BeginInit();
            this.groupLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.grBuforKomunikatow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnlock)).BeginInit();
            this.panelUkryj.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grPortForSending.SuspendLayout();
            this.gbRadioAktywnosc.SuspendLayout();
            this.panelAktywacja.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grActivKey.SuspendLayout();
            this.grComputerID.SuspendLayout();
            this.grPort.SuspendLayout();
            this.tabOdczyt.SuspendLayout();
            this.panelProgresPrzypisania.SuspendLayout();
            this.panelFiltr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczyty)).BeginInit();
            this.panZapiszOdczyty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpozaListy)).BeginInit();
            this.tabOdczytIR.SuspendLayout();
            this.panSecondCfgHelper.SuspendLayout();
            this.grCfgHelperSerial.SuspendLayout();
            this.panOdczytKBled.SuspendLayout();
            this.tabControlSerwisowe.SuspendLayout();
            this.tabOdczytyKB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczytyKB)).BeginInit();
            this.contextMenuServiceReads.SuspendLayout();
            this.tabOdczytyKA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczytyKA)).BeginInit();
            this.tabOdczytyKonfiguracje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAckKonfiguracje)).BeginInit();
            this.tabListy.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panelEdycjaList.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).BeginInit();
            this.MenuStrip.SuspendLayout();
            this.tabProgramowanie.SuspendLayout();
            this.panelDetails.SuspendLayout();
            this.grZachowujDlaNastepnego.SuspendLayout();
            this.tabParametry.SuspendLayout();
            this.tabParametryPracy.SuspendLayout();
            this.grMoceDoWspolczynnika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMocGrzejnika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMocReferencyjna)).BeginInit();
            this.panDeaktywacja2Czujnikowej.SuspendLayout();
            this.panATKATOdelta.SuspendLayout();
            this.grProgStartu.SuspendLayout();
            this.panelDataAktywacji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresPracyUrzadzenia)).BeginInit();
            this.grKluczPrywatny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrivateKey)).BeginInit();
            this.grNowyNumerSeryjny.SuspendLayout();
            this.grStartPodzielnika.SuspendLayout();
            this.panOkresRozliczeniowySuperUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresSuperadminDzienStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresSuperadminDzienKoniec)).BeginInit();
            this.panOkresRozliczeniowyUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartOkresMiesiac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartOkresDzien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKoniecOkresMiesiac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKoniecOkresDzien)).BeginInit();
            this.panel19.SuspendLayout();
            this.panStyczen.SuspendLayout();
            this.panGrudzien.SuspendLayout();
            this.panLuty.SuspendLayout();
            this.panListopad.SuspendLayout();
            this.panMarzec.SuspendLayout();
            this.panPazdziernik.SuspendLayout();
            this.panKwiecien.SuspendLayout();
            this.panWrzesien.SuspendLayout();
            this.panMaj.SuspendLayout();
            this.panSierpien.SuspendLayout();
            this.panCzerwiec.SuspendLayout();
            this.panLipiec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWMG)).BeginInit();
            this.tabTransmisjaPodstawowa.SuspendLayout();
            this.panHydroclima2.SuspendLayout();
            this.grMiesiaceHydroclima2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudH2transmisjaDoGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH2transmisjaOdGodziny)).BeginInit();
            this.grHydroclima2HW1_moc_nadajnika.SuspendLayout();
            this.grHydroclima2HW1_interwal.SuspendLayout();
            this.grListaUstawien.SuspendLayout();
            this.grPrognozaBaterii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery)).BeginInit();
            this.grResetStatusu.SuspendLayout();
            this.grNumerSeryjny.SuspendLayout();
            this.tabImport.SuspendLayout();
            this.grImportParametry.SuspendLayout();
            this.panEncodingOTHERLANG.SuspendLayout();
            this.panKodowanieImport.SuspendLayout();
            this.grImportPodglad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPodglad)).BeginInit();
            this.grImportKolumny.SuspendLayout();
            this.grImportPlik.SuspendLayout();
            this.tabKonfiguracja.SuspendLayout();
            this.grParametryProgramu.SuspendLayout();
            this.tabApplicationConfiguration.SuspendLayout();
            this.tabKonfiguracjaPodstawowa.SuspendLayout();
            this.grA3A4AllocatorNumber.SuspendLayout();
            this.grKonfiguracjaKompletnosci.SuspendLayout();
            this.grKluczAES.SuspendLayout();
            this.panelJezyk.SuspendLayout();
            this.grLogi.SuspendLayout();
            this.grWielkoscBufora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWielkoscBufora)).BeginInit();
            this.grKluczDeszyfrowanie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKluczDeszyfrujacyOdczyty)).BeginInit();
            this.tabKonfiguracjaZapisuOdczytow.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnKodowanie.SuspendLayout();
            this.tabOnlineConfig.SuspendLayout();
            this.grKontoPocztoweSerwera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHydrolinkOnlineZakresDni)).BeginInit();
            this.tabOProgramie.SuspendLayout();
            this.groupBoxOMSKeyGen.SuspendLayout();
            this.grDeszyfrujAES.SuspendLayout();
            this.panel17.SuspendLayout();
            this.grDekoderOdczytu.SuspendLayout();
            this.panZakryj.SuspendLayout();
            this.tabAnaliza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grRodzajWykresu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnalizy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panRotacja.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuOdczytIR.SuspendLayout();
            this.SuspendLayout();
            tabProgram.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tabProgram.Controls.Add(this.tabStart);
            tabProgram.Controls.Add(this.tabOdczyt);
            tabProgram.Controls.Add(this.tabOdczytIR);
            tabProgram.Controls.Add(this.tabListy);
            tabProgram.Controls.Add(this.tabProgramowanie);
            tabProgram.Controls.Add(this.tabImport);
            tabProgram.Controls.Add(this.tabKonfiguracja);
            tabProgram.Controls.Add(this.tabOProgramie);
            tabProgram.Controls.Add(this.tabAnaliza);
            tabProgram.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tabProgram.Location = new System.Drawing.Point(0, 1);
            tabProgram.Name = "tabProgram";
            tabProgram.SelectedIndex = 0;
            tabProgram.Size = new System.Drawing.Size(991, 518);
            tabProgram.TabIndex = 8;
            tabProgram.SelectedIndexChanged += new System.EventHandler(this.tabProgram_SelectedIndexChanged);
            tabProgram.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabProgram_Selecting);
            // 
            // tabStart
            // 
            this.tabStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabStart.Controls.Add(this.pictureBox1);
            this.tabStart.Controls.Add(this.grZalogowanyUzytkownik);
            this.tabStart.Controls.Add(this.groupBox7);
            this.tabStart.Controls.Add(this.panelStart);
            this.tabStart.Location = new System.Drawing.Point(4, 22);
            this.tabStart.Name = "tabStart";
            this.tabStart.Padding = new System.Windows.Forms.Padding(3);
            this.tabStart.Size = new System.Drawing.Size(983, 492);
            this.tabStart.TabIndex = 0;
            this.tabStart.Text = "Start";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.pictureBox1.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.NUOVO_LOGO_BMETERS_modIGOR));
            this.pictureBox1.Location = new System.Drawing.Point(747, 433);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(233, 59);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // grZalogowanyUzytkownik
            // 
            this.grZalogowanyUzytkownik.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.grZalogowanyUzytkownik.Controls.Add(this.btWyloguj);
            this.grZalogowanyUzytkownik.Controls.Add(this.labZalogowanyUzytkownik);
            this.grZalogowanyUzytkownik.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grZalogowanyUzytkownik.Location = new System.Drawing.Point(7, 442);
            this.grZalogowanyUzytkownik.Name = "grZalogowanyUzytkownik";
            this.grZalogowanyUzytkownik.Size = new System.Drawing.Size(356, 46);
            this.grZalogowanyUzytkownik.TabIndex = 22;
            this.grZalogowanyUzytkownik.TabStop = false;
            this.grZalogowanyUzytkownik.Text = "Zalogowany użytkownik";
            // 
            // btWyloguj
            // 
            this.btWyloguj.Location = new System.Drawing.Point(223, 14);
            this.btWyloguj.Name = "btWyloguj";
            this.btWyloguj.Size = new System.Drawing.Size(126, 27);
            this.btWyloguj.TabIndex = 1;
            this.btWyloguj.Text = "Wyloguj";
            this.btWyloguj.UseVisualStyleBackColor = true;
            this.btWyloguj.Click += new System.EventHandler(this.btWyloguj_Click);
            // 
            // labZalogowanyUzytkownik
            // 
            this.labZalogowanyUzytkownik.AutoSize = true;
            this.labZalogowanyUzytkownik.Location = new System.Drawing.Point(14, 19);
            this.labZalogowanyUzytkownik.Name = "labZalogowanyUzytkownik";
            this.labZalogowanyUzytkownik.Size = new System.Drawing.Size(36, 16);
            this.labZalogowanyUzytkownik.TabIndex = 0;
            this.labZalogowanyUzytkownik.Text = "User";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button4);
            this.groupBox7.Controls.Add(this.btPodajDate);
            this.groupBox7.Controls.Add(this.btPodajCzas);
            this.groupBox7.Controls.Add(this.labDevStart);
            this.groupBox7.Controls.Add(this.button3);
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Location = new System.Drawing.Point(367, 431);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(363, 59);
            this.groupBox7.TabIndex = 21;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "dev";
            this.groupBox7.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(124, 34);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(107, 24);
            this.button4.TabIndex = 3;
            this.button4.Text = "CRC test";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_4);
            // 
            // btPodajDate
            // 
            this.btPodajDate.Location = new System.Drawing.Point(11, 34);
            this.btPodajDate.Name = "btPodajDate";
            this.btPodajDate.Size = new System.Drawing.Size(107, 24);
            this.btPodajDate.TabIndex = 2;
            this.btPodajDate.Text = "PodajDate";
            this.btPodajDate.UseVisualStyleBackColor = true;
            this.btPodajDate.Click += new System.EventHandler(this.btPodajDate_Click);
            // 
            // btPodajCzas
            // 
            this.btPodajCzas.Location = new System.Drawing.Point(11, 11);
            this.btPodajCzas.Name = "btPodajCzas";
            this.btPodajCzas.Size = new System.Drawing.Size(107, 24);
            this.btPodajCzas.TabIndex = 1;
            this.btPodajCzas.Text = "PodajCzas";
            this.btPodajCzas.UseVisualStyleBackColor = true;
            this.btPodajCzas.Click += new System.EventHandler(this.button4_Click);
            // 
            // labDevStart
            // 
            this.labDevStart.AutoSize = true;
            this.labDevStart.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labDevStart.Location = new System.Drawing.Point(158, 15);
            this.labDevStart.Name = "labDevStart";
            this.labDevStart.Size = new System.Drawing.Size(98, 18);
            this.labDevStart.TabIndex = 0;
            this.labDevStart.Text = "fn. rslt.";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(282, 30);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "chng";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(282, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "clr";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panelStart
            // 
            this.panelStart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.panelStart.Controls.Add(this.radioTypeControl1);
            this.panelStart.Controls.Add(this.btPortalSend);
            this.panelStart.Controls.Add(this.grPortSerwisowy);
            this.panelStart.Controls.Add(this.grH2Timings);
            this.panelStart.Controls.Add(this.labTempReset);
            this.panelStart.Controls.Add(this.devPodajDate);
            this.panelStart.Controls.Add(this.btDEV_alloc_list);
            this.panelStart.Controls.Add(this.labProgiUnlocked);
            this.panelStart.Controls.Add(this.btWczytajListeDoOdczytow);
            this.panelStart.Controls.Add(this.groupLog);
            this.panelStart.Controls.Add(this.grBuforKomunikatow);
            this.panelStart.Controls.Add(this.labSuperUser);
            this.panelStart.Controls.Add(this.picUnlock);
            this.panelStart.Controls.Add(this.panelUkryj);
            this.panelStart.Controls.Add(this.grPortForSending);
            this.panelStart.Controls.Add(this.tbOdblokowanieDev);
            this.panelStart.Controls.Add(this.gbRadioAktywnosc);
            this.panelStart.Controls.Add(this.cmdOpen);
            this.panelStart.Controls.Add(this.grPort);
            this.panelStart.Controls.Add(this.cmdClose);
            this.panelStart.Location = new System.Drawing.Point(2, 2);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(974, 425);
            this.panelStart.TabIndex = 19;
            // 
            // radioTypeControl1
            // 
            this.radioTypeControl1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.radioTypeControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.radioTypeControl1.Location = new System.Drawing.Point(9, 289);
            this.radioTypeControl1.Name = "radioTypeControl1";
            this.radioTypeControl1.Size = new System.Drawing.Size(193, 84);
            this.radioTypeControl1.TabIndex = 116;
            // 
            // btPortalSend
            // 
            this.btPortalSend.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btPortalSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btPortalSend.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btPortalSend.Location = new System.Drawing.Point(315, 392);
            this.btPortalSend.Name = "btPortalSend";
            this.btPortalSend.Size = new System.Drawing.Size(192, 29);
            this.btPortalSend.TabIndex = 115;
            this.btPortalSend.Text = "Wyślij odczyty na Portal";
            this.btPortalSend.UseVisualStyleBackColor = false;
            this.btPortalSend.Visible = false;
            this.btPortalSend.Click += new System.EventHandler(this.btPortalSend_Click);
            // 
            // grPortSerwisowy
            // 
            this.grPortSerwisowy.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.grPortSerwisowy.Controls.Add(this.btWylaczSerwis);
            this.grPortSerwisowy.Controls.Add(this.btPortServiceRefresh);
            this.grPortSerwisowy.Controls.Add(this.btWlaczSerwis);
            this.grPortSerwisowy.Controls.Add(this.cboPortService);
            this.grPortSerwisowy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grPortSerwisowy.Location = new System.Drawing.Point(511, 240);
            this.grPortSerwisowy.Name = "grPortSerwisowy";
            this.grPortSerwisowy.Size = new System.Drawing.Size(147, 149);
            this.grPortSerwisowy.TabIndex = 114;
            this.grPortSerwisowy.TabStop = false;
            this.grPortSerwisowy.Text = "Port serwisowy";
            this.grPortSerwisowy.Visible = false;
            // 
            // btWylaczSerwis
            // 
            this.btWylaczSerwis.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btWylaczSerwis.Enabled = false;
            this.btWylaczSerwis.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWylaczSerwis.Location = new System.Drawing.Point(6, 97);
            this.btWylaczSerwis.Name = "btWylaczSerwis";
            this.btWylaczSerwis.Size = new System.Drawing.Size(138, 26);
            this.btWylaczSerwis.TabIndex = 116;
            this.btWylaczSerwis.Text = "Wyłącz";
            this.btWylaczSerwis.UseVisualStyleBackColor = true;
            this.btWylaczSerwis.Click += new System.EventHandler(this.btWylaczSerwis_Click);
            // 
            // btPortServiceRefresh
            // 
            this.btPortServiceRefresh.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.refresh_icon));
            this.btPortServiceRefresh.Location = new System.Drawing.Point(9, 17);
            this.btPortServiceRefresh.Name = "btPortServiceRefresh";
            this.btPortServiceRefresh.Size = new System.Drawing.Size(37, 26);
            this.btPortServiceRefresh.TabIndex = 26;
            this.btPortServiceRefresh.UseVisualStyleBackColor = true;
            this.btPortServiceRefresh.Click += new System.EventHandler(this.btPortServiceRefresh_Click);
            // 
            // btWlaczSerwis
            // 
            this.btWlaczSerwis.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btWlaczSerwis.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWlaczSerwis.Location = new System.Drawing.Point(6, 56);
            this.btWlaczSerwis.Name = "btWlaczSerwis";
            this.btWlaczSerwis.Size = new System.Drawing.Size(138, 25);
            this.btWlaczSerwis.TabIndex = 115;
            this.btWlaczSerwis.Text = "Włącz";
            this.btWlaczSerwis.UseVisualStyleBackColor = true;
            this.btWlaczSerwis.Click += new System.EventHandler(this.btWlaczSerwis_Click);
            // 
            // cboPortService
            // 
            this.cboPortService.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboPortService.FormattingEnabled = true;
            this.cboPortService.Location = new System.Drawing.Point(55, 18);
            this.cboPortService.Name = "cboPortService";
            this.cboPortService.Size = new System.Drawing.Size(84, 24);
            this.cboPortService.TabIndex = 10;
            this.cboPortService.Click += new System.EventHandler(this.cboPortService_Click);
            // 
            // grH2Timings
            // 
            this.grH2Timings.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.grH2Timings.Controls.Add(this.chWysylka3);
            this.grH2Timings.Controls.Add(this.chWysylka2);
            this.grH2Timings.Controls.Add(this.nudLag3);
            this.grH2Timings.Controls.Add(this.nudLag2);
            this.grH2Timings.Controls.Add(this.nudLag1);
            this.grH2Timings.Controls.Add(this.label5);
            this.grH2Timings.Controls.Add(this.label4);
            this.grH2Timings.Controls.Add(this.label3);
            this.grH2Timings.Location = new System.Drawing.Point(688, 25);
            this.grH2Timings.Name = "grH2Timings";
            this.grH2Timings.Size = new System.Drawing.Size(271, 114);
            this.grH2Timings.TabIndex = 113;
            this.grH2Timings.TabStop = false;
            this.grH2Timings.Text = "Hydroclima 2 dev options";
            this.grH2Timings.Visible = false;
            // 
            // chWysylka3
            // 
            this.chWysylka3.AutoSize = true;
            this.chWysylka3.Location = new System.Drawing.Point(12, 75);
            this.chWysylka3.Name = "chWysylka3";
            this.chWysylka3.Size = new System.Drawing.Size(84, 17);
            this.chWysylka3.TabIndex = 8;
            this.chWysylka3.Text = "wyślij trzecią";
            this.chWysylka3.UseVisualStyleBackColor = true;
            this.chWysylka3.CheckedChanged += new System.EventHandler(this.chWysylka3_CheckedChanged);
            // 
            // chWysylka2
            // 
            this.chWysylka2.AutoSize = true;
            this.chWysylka2.Checked = true;
            this.chWysylka2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWysylka2.Location = new System.Drawing.Point(12, 44);
            this.chWysylka2.Name = "chWysylka2";
            this.chWysylka2.Size = new System.Drawing.Size(80, 17);
            this.chWysylka2.TabIndex = 7;
            this.chWysylka2.Text = "wyślij drugą";
            this.chWysylka2.UseVisualStyleBackColor = true;
            this.chWysylka2.CheckedChanged += new System.EventHandler(this.chWysylka2_CheckedChanged);
            // 
            // nudLag3
            // 
            this.nudLag3.Location = new System.Drawing.Point(193, 89);
            this.nudLag3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudLag3.Name = "nudLag3";
            this.nudLag3.Size = new System.Drawing.Size(75, 20);
            this.nudLag3.TabIndex = 5;
            this.nudLag3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLag3.ValueChanged += new System.EventHandler(this.nudLag3_ValueChanged);
            // 
            // nudLag2
            // 
            this.nudLag2.Location = new System.Drawing.Point(193, 56);
            this.nudLag2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudLag2.Name = "nudLag2";
            this.nudLag2.Size = new System.Drawing.Size(75, 20);
            this.nudLag2.TabIndex = 4;
            this.nudLag2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudLag2.ValueChanged += new System.EventHandler(this.ludLag2_ValueChanged);
            // 
            // nudLag1
            // 
            this.nudLag1.Location = new System.Drawing.Point(193, 22);
            this.nudLag1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudLag1.Name = "nudLag1";
            this.nudLag1.Size = new System.Drawing.Size(75, 20);
            this.nudLag1.TabIndex = 3;
            this.nudLag1.Value = new decimal(new int[] {
            49,
            0,
            0,
            0});
            this.nudLag1.ValueChanged += new System.EventHandler(this.nudLag1_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "lag przed wysyłką nr 3 [ms]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "lag przed wysyłką nr 2 [ms]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "lag przed wysyłką nr 1 [ms]";
            // 
            // labTempReset
            // 
            this.labTempReset.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.labTempReset.AutoSize = true;
            this.labTempReset.Location = new System.Drawing.Point(238, 405);
            this.labTempReset.Name = "labTempReset";
            this.labTempReset.Size = new System.Drawing.Size(59, 13);
            this.labTempReset.TabIndex = 112;
            this.labTempReset.Text = "temp. reset";
            this.labTempReset.Visible = false;
            // 
            // devPodajDate
            // 
            this.devPodajDate.Location = new System.Drawing.Point(756, 382);
            this.devPodajDate.Name = "devPodajDate";
            this.devPodajDate.Size = new System.Drawing.Size(166, 37);
            this.devPodajDate.TabIndex = 111;
            this.devPodajDate.Text = "podaj date";
            this.devPodajDate.UseVisualStyleBackColor = true;
            this.devPodajDate.Visible = false;
            this.devPodajDate.Click += new System.EventHandler(this.devPodajDate_Click);
            // 
            // btDEV_alloc_list
            // 
            this.btDEV_alloc_list.Location = new System.Drawing.Point(561, 393);
            this.btDEV_alloc_list.Name = "btDEV_alloc_list";
            this.btDEV_alloc_list.Size = new System.Drawing.Size(189, 29);
            this.btDEV_alloc_list.TabIndex = 108;
            this.btDEV_alloc_list.Text = "DEV: wstrzyknij odczyt do bufora";
            this.btDEV_alloc_list.UseVisualStyleBackColor = true;
            this.btDEV_alloc_list.Visible = false;
            this.btDEV_alloc_list.Click += new System.EventHandler(this.btDEV_alloc_list_Click);
            // 
            // labProgiUnlocked
            // 
            this.labProgiUnlocked.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.labProgiUnlocked.AutoSize = true;
            this.labProgiUnlocked.Location = new System.Drawing.Point(204, 405);
            this.labProgiUnlocked.Name = "labProgiUnlocked";
            this.labProgiUnlocked.Size = new System.Drawing.Size(13, 13);
            this.labProgiUnlocked.TabIndex = 107;
            this.labProgiUnlocked.Text = "c";
            this.labProgiUnlocked.Visible = false;
            // 
            // btWczytajListeDoOdczytow
            // 
            this.btWczytajListeDoOdczytow.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btWczytajListeDoOdczytow.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWczytajListeDoOdczytow.Location = new System.Drawing.Point(666, 241);
            this.btWczytajListeDoOdczytow.Name = "btWczytajListeDoOdczytow";
            this.btWczytajListeDoOdczytow.Size = new System.Drawing.Size(292, 26);
            this.btWczytajListeDoOdczytow.TabIndex = 106;
            this.btWczytajListeDoOdczytow.Text = "Wczytaj listę do odczytów";
            this.btWczytajListeDoOdczytow.UseVisualStyleBackColor = true;
            this.btWczytajListeDoOdczytow.Click += new System.EventHandler(this.btWczytajListeDoOdczytow_Click);
            // 
            // groupLog
            // 
            this.groupLog.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.groupLog.Controls.Add(this.labOstatniZapisLoga);
            this.groupLog.Controls.Add(this.label1);
            this.groupLog.Controls.Add(this.numericUpDown1);
            this.groupLog.Controls.Add(this.tbSciezkaPlikuLoga);
            this.groupLog.Controls.Add(this.btWlaczLog);
            this.groupLog.Location = new System.Drawing.Point(439, 25);
            this.groupLog.Name = "groupLog";
            this.groupLog.Size = new System.Drawing.Size(250, 104);
            this.groupLog.TabIndex = 105;
            this.groupLog.TabStop = false;
            this.groupLog.Text = "Readings Log";
            this.groupLog.Visible = false;
            // 
            // labOstatniZapisLoga
            // 
            this.labOstatniZapisLoga.AutoSize = true;
            this.labOstatniZapisLoga.Location = new System.Drawing.Point(6, 84);
            this.labOstatniZapisLoga.Name = "labOstatniZapisLoga";
            this.labOstatniZapisLoga.Size = new System.Drawing.Size(58, 13);
            this.labOstatniZapisLoga.TabIndex = 4;
            this.labOstatniZapisLoga.Text = "Last write: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Log interval [s]";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(124, 63);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged_1);
            // 
            // tbSciezkaPlikuLoga
            // 
            this.tbSciezkaPlikuLoga.Location = new System.Drawing.Point(6, 41);
            this.tbSciezkaPlikuLoga.Name = "tbSciezkaPlikuLoga";
            this.tbSciezkaPlikuLoga.ReadOnly = true;
            this.tbSciezkaPlikuLoga.Size = new System.Drawing.Size(238, 20);
            this.tbSciezkaPlikuLoga.TabIndex = 1;
            // 
            // btWlaczLog
            // 
            this.btWlaczLog.Location = new System.Drawing.Point(6, 17);
            this.btWlaczLog.Name = "btWlaczLog";
            this.btWlaczLog.Size = new System.Drawing.Size(106, 23);
            this.btWlaczLog.TabIndex = 0;
            this.btWlaczLog.Text = "Log Enable";
            this.btWlaczLog.UseVisualStyleBackColor = true;
            this.btWlaczLog.Click += new System.EventHandler(this.btWlaczLog_Click);
            // 
            // grBuforKomunikatow
            // 
            this.grBuforKomunikatow.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.grBuforKomunikatow.Controls.Add(this.labHistoriaTemperatur);
            this.grBuforKomunikatow.Controls.Add(this.labHistoriaWskazan);
            this.grBuforKomunikatow.Controls.Add(this.tbLicznikOdczytowWBuforzeHistoriaTemperatur);
            this.grBuforKomunikatow.Controls.Add(this.tbLicznikOdczytowWBuforzeHistoriaWskazan);
            this.grBuforKomunikatow.Controls.Add(this.tbLicznikOdczytowWBuforze);
            this.grBuforKomunikatow.Controls.Add(this.btCzyscBufor2);
            this.grBuforKomunikatow.Controls.Add(this.btBufferLoad);
            this.grBuforKomunikatow.Controls.Add(this.btBufferSave);
            this.grBuforKomunikatow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grBuforKomunikatow.Location = new System.Drawing.Point(658, 272);
            this.grBuforKomunikatow.Name = "grBuforKomunikatow";
            this.grBuforKomunikatow.Size = new System.Drawing.Size(307, 109);
            this.grBuforKomunikatow.TabIndex = 8;
            this.grBuforKomunikatow.TabStop = false;
            this.grBuforKomunikatow.Text = "Bufor komunikatów:";
            // 
            // labHistoriaTemperatur
            // 
            this.labHistoriaTemperatur.AutoSize = true;
            this.labHistoriaTemperatur.Location = new System.Drawing.Point(7, 50);
            this.labHistoriaTemperatur.Name = "labHistoriaTemperatur";
            this.labHistoriaTemperatur.Size = new System.Drawing.Size(135, 14);
            this.labHistoriaTemperatur.TabIndex = 113;
            this.labHistoriaTemperatur.Text = "Historia temperatur:";
            // 
            // labHistoriaWskazan
            // 
            this.labHistoriaWskazan.AutoSize = true;
            this.labHistoriaWskazan.Location = new System.Drawing.Point(7, 24);
            this.labHistoriaWskazan.Name = "labHistoriaWskazan";
            this.labHistoriaWskazan.Size = new System.Drawing.Size(120, 14);
            this.labHistoriaWskazan.TabIndex = 112;
            this.labHistoriaWskazan.Text = "Historia wskazań:";
            // 
            // tbLicznikOdczytowWBuforzeHistoriaTemperatur
            // 
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.Location = new System.Drawing.Point(201, 48);
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.Name = "tbLicznikOdczytowWBuforzeHistoriaTemperatur";
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.ReadOnly = true;
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.Size = new System.Drawing.Size(100, 22);
            this.tbLicznikOdczytowWBuforzeHistoriaTemperatur.TabIndex = 111;
            // 
            // tbLicznikOdczytowWBuforzeHistoriaWskazan
            // 
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.Location = new System.Drawing.Point(201, 24);
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.Name = "tbLicznikOdczytowWBuforzeHistoriaWskazan";
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.ReadOnly = true;
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.Size = new System.Drawing.Size(100, 22);
            this.tbLicznikOdczytowWBuforzeHistoriaWskazan.TabIndex = 110;
            // 
            // tbLicznikOdczytowWBuforze
            // 
            this.tbLicznikOdczytowWBuforze.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbLicznikOdczytowWBuforze.Location = new System.Drawing.Point(201, 0);
            this.tbLicznikOdczytowWBuforze.Name = "tbLicznikOdczytowWBuforze";
            this.tbLicznikOdczytowWBuforze.ReadOnly = true;
            this.tbLicznikOdczytowWBuforze.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLicznikOdczytowWBuforze.Size = new System.Drawing.Size(100, 22);
            this.tbLicznikOdczytowWBuforze.TabIndex = 0;
            // 
            // btCzyscBufor2
            // 
            this.btCzyscBufor2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btCzyscBufor2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCzyscBufor2.Location = new System.Drawing.Point(8, 76);
            this.btCzyscBufor2.Name = "btCzyscBufor2";
            this.btCzyscBufor2.Size = new System.Drawing.Size(190, 33);
            this.btCzyscBufor2.TabIndex = 109;
            this.btCzyscBufor2.Text = "Usuń Odczyty";
            this.btCzyscBufor2.UseVisualStyleBackColor = true;
            this.btCzyscBufor2.Click += new System.EventHandler(this.btCzyscBufor_Click);
            // 
            // btBufferLoad
            // 
            this.btBufferLoad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btBufferLoad.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.floppy_load));
            this.btBufferLoad.Location = new System.Drawing.Point(211, 76);
            this.btBufferLoad.Name = "btBufferLoad";
            this.btBufferLoad.Size = new System.Drawing.Size(39, 33);
            this.btBufferLoad.TabIndex = 32;
            this.btBufferLoad.UseVisualStyleBackColor = true;
            this.btBufferLoad.Click += new System.EventHandler(this.btBufferLoad_Click);
            // 
            // btBufferSave
            // 
            this.btBufferSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btBufferSave.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.floppy_save));
            this.btBufferSave.Location = new System.Drawing.Point(261, 76);
            this.btBufferSave.Name = "btBufferSave";
            this.btBufferSave.Size = new System.Drawing.Size(39, 33);
            this.btBufferSave.TabIndex = 33;
            this.btBufferSave.UseVisualStyleBackColor = true;
            this.btBufferSave.Click += new System.EventHandler(this.btBufferSave_Click);
            // 
            // labSuperUser
            // 
            this.labSuperUser.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.labSuperUser.AutoSize = true;
            this.labSuperUser.Location = new System.Drawing.Point(145, 405);
            this.labSuperUser.Name = "labSuperUser";
            this.labSuperUser.Size = new System.Drawing.Size(53, 13);
            this.labSuperUser.TabIndex = 103;
            this.labSuperUser.Text = "superuser";
            this.labSuperUser.Visible = false;
            // 
            // picUnlock
            // 
            this.picUnlock.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.picUnlock.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.unlocker));
            this.picUnlock.Location = new System.Drawing.Point(115, 403);
            this.picUnlock.Name = "picUnlock";
            this.picUnlock.Size = new System.Drawing.Size(20, 19);
            this.picUnlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUnlock.TabIndex = 102;
            this.picUnlock.TabStop = false;
            this.picUnlock.Visible = false;
            // 
            // panelUkryj
            // 
            this.panelUkryj.Controls.Add(this.chWrzucajWszystkie);
            this.panelUkryj.Controls.Add(this.btCzyscListeOdczytow);
            this.panelUkryj.Controls.Add(this.chZapiszUsuniete);
            this.panelUkryj.Controls.Add(this.vtZapiszBufor);
            this.panelUkryj.Controls.Add(this.chNiePytaj);
            this.panelUkryj.Controls.Add(this.groupBox4);
            this.panelUkryj.Controls.Add(this.tbErrorPrzepisania);
            this.panelUkryj.Controls.Add(this.chCzyscListe);
            this.panelUkryj.Controls.Add(this.tbLicznik);
            this.panelUkryj.Controls.Add(this.chBlokada);
            this.panelUkryj.Location = new System.Drawing.Point(954, 239);
            this.panelUkryj.Name = "panelUkryj";
            this.panelUkryj.Size = new System.Drawing.Size(618, 113);
            this.panelUkryj.TabIndex = 101;
            this.panelUkryj.Visible = false;
            // 
            // chWrzucajWszystkie
            // 
            this.chWrzucajWszystkie.AutoSize = true;
            this.chWrzucajWszystkie.Location = new System.Drawing.Point(312, 29);
            this.chWrzucajWszystkie.Name = "chWrzucajWszystkie";
            this.chWrzucajWszystkie.Size = new System.Drawing.Size(194, 30);
            this.chWrzucajWszystkie.TabIndex = 2;
            this.chWrzucajWszystkie.Text = "Wrzucaj wszystko do listy odczytów\r\nNawet wcześniej odczytane";
            this.chWrzucajWszystkie.UseVisualStyleBackColor = true;
            this.chWrzucajWszystkie.CheckedChanged += new System.EventHandler(this.chWrzucajWszystkie_CheckedChanged);
            // 
            // btCzyscListeOdczytow
            // 
            this.btCzyscListeOdczytow.Location = new System.Drawing.Point(4, 53);
            this.btCzyscListeOdczytow.Name = "btCzyscListeOdczytow";
            this.btCzyscListeOdczytow.Size = new System.Drawing.Size(103, 23);
            this.btCzyscListeOdczytow.TabIndex = 3;
            this.btCzyscListeOdczytow.Text = "Czyść bufor";
            this.btCzyscListeOdczytow.UseVisualStyleBackColor = true;
            this.btCzyscListeOdczytow.Click += new System.EventHandler(this.btCzyscListeOdczytow_Click);
            // 
            // chZapiszUsuniete
            // 
            this.chZapiszUsuniete.AutoSize = true;
            this.chZapiszUsuniete.Checked = true;
            this.chZapiszUsuniete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZapiszUsuniete.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chZapiszUsuniete.Location = new System.Drawing.Point(115, 90);
            this.chZapiszUsuniete.Name = "chZapiszUsuniete";
            this.chZapiszUsuniete.Size = new System.Drawing.Size(178, 16);
            this.chZapiszUsuniete.TabIndex = 15;
            this.chZapiszUsuniete.Text = "Do nowej listy zapisuj usunięte";
            this.chZapiszUsuniete.UseVisualStyleBackColor = true;
        }
		#endregion
    }
}
