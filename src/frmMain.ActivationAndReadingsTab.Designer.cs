using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private void InitializeComponentPart3()
        {
            // 
            // vtZapiszBufor
            // 
            this.vtZapiszBufor.Location = new System.Drawing.Point(4, 27);
            this.vtZapiszBufor.Name = "vtZapiszBufor";
            this.vtZapiszBufor.Size = new System.Drawing.Size(103, 23);
            this.vtZapiszBufor.TabIndex = 4;
            this.vtZapiszBufor.Text = "Zapisz bufor";
            this.vtZapiszBufor.UseVisualStyleBackColor = true;
            this.vtZapiszBufor.Click += new System.EventHandler(this.vtZapiszBufor_Click);
            // 
            // chNiePytaj
            // 
            this.chNiePytaj.AutoSize = true;
            this.chNiePytaj.Location = new System.Drawing.Point(115, 53);
            this.chNiePytaj.Name = "chNiePytaj";
            this.chNiePytaj.Size = new System.Drawing.Size(73, 17);
            this.chNiePytaj.TabIndex = 5;
            this.chNiePytaj.Text = "Nie pytaj";
            this.chNiePytaj.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labCzasPrzepisywania);
            this.groupBox4.Controls.Add(this.labCzasAktualizacjiListy);
            this.groupBox4.Location = new System.Drawing.Point(512, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(103, 60);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Czasy";
            // 
            // labCzasPrzepisywania
            // 
            this.labCzasPrzepisywania.AutoSize = true;
            this.labCzasPrzepisywania.Location = new System.Drawing.Point(6, 18);
            this.labCzasPrzepisywania.Name = "labCzasPrzepisywania";
            this.labCzasPrzepisywania.Size = new System.Drawing.Size(10, 13);
            this.labCzasPrzepisywania.TabIndex = 0;
            this.labCzasPrzepisywania.Text = "-";
            // 
            // labCzasAktualizacjiListy
            // 
            this.labCzasAktualizacjiListy.AutoSize = true;
            this.labCzasAktualizacjiListy.Location = new System.Drawing.Point(6, 38);
            this.labCzasAktualizacjiListy.Name = "labCzasAktualizacjiListy";
            this.labCzasAktualizacjiListy.Size = new System.Drawing.Size(10, 13);
            this.labCzasAktualizacjiListy.TabIndex = 1;
            this.labCzasAktualizacjiListy.Text = "-";
            // 
            // tbErrorPrzepisania
            // 
            this.tbErrorPrzepisania.Location = new System.Drawing.Point(115, 4);
            this.tbErrorPrzepisania.Name = "tbErrorPrzepisania";
            this.tbErrorPrzepisania.ReadOnly = true;
            this.tbErrorPrzepisania.Size = new System.Drawing.Size(190, 20);
            this.tbErrorPrzepisania.TabIndex = 7;
            // 
            // chCzyscListe
            // 
            this.chCzyscListe.AutoSize = true;
            this.chCzyscListe.Location = new System.Drawing.Point(115, 30);
            this.chCzyscListe.Name = "chCzyscListe";
            this.chCzyscListe.Size = new System.Drawing.Size(82, 17);
            this.chCzyscListe.TabIndex = 8;
            this.chCzyscListe.Text = "Czyść listę";
            this.chCzyscListe.UseVisualStyleBackColor = true;
            // 
            // tbLicznik
            // 
            this.tbLicznik.Location = new System.Drawing.Point(4, 4);
            this.tbLicznik.Name = "tbLicznik";
            this.tbLicznik.ReadOnly = true;
            this.tbLicznik.Size = new System.Drawing.Size(103, 20);
            this.tbLicznik.TabIndex = 9;
            // 
            // chBlokada
            // 
            this.chBlokada.AutoSize = true;
            this.chBlokada.Location = new System.Drawing.Point(4, 82);
            this.chBlokada.Name = "chBlokada";
            this.chBlokada.Size = new System.Drawing.Size(63, 17);
            this.chBlokada.TabIndex = 10;
            this.chBlokada.Text = "Blokada";
            this.chBlokada.UseVisualStyleBackColor = true;
            // 
            // grPortForSending
            // 
            this.grPortForSending.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.grPortForSending.Controls.Add(this.btPortIRRefresh);
            this.grPortForSending.Controls.Add(this.cboPortIR);
            this.grPortForSending.Controls.Add(this.btWlaczDrugiPort);
            this.grPortForSending.Controls.Add(this.btWylaczDrugiPort);
            this.grPortForSending.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grPortForSending.Location = new System.Drawing.Point(359, 240);
            this.grPortForSending.Name = "grPortForSending";
            this.grPortForSending.Size = new System.Drawing.Size(147, 149);
            this.grPortForSending.TabIndex = 117;
            this.grPortForSending.TabStop = false;
            this.grPortForSending.Text = "Drugi port";
            this.grPortForSending.Visible = false;
            // 
            // btPortIRRefresh
            // 
            this.btPortIRRefresh.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.refresh_icon));
            this.btPortIRRefresh.Location = new System.Drawing.Point(9, 17);
            this.btPortIRRefresh.Name = "btPortIRRefresh";
            this.btPortIRRefresh.Size = new System.Drawing.Size(37, 26);
            this.btPortIRRefresh.TabIndex = 0;
            this.btPortIRRefresh.UseVisualStyleBackColor = true;
            // 
            // cboPortIR
            // 
            this.cboPortIR.FormattingEnabled = true;
            this.cboPortIR.Location = new System.Drawing.Point(55, 18);
            this.cboPortIR.Name = "cboPortIR";
            this.cboPortIR.Size = new System.Drawing.Size(84, 24);
            this.cboPortIR.TabIndex = 1;
            this.cboPortIR.Click += new System.EventHandler(this.cboPortIR_Click);
            // 
            // btWlaczDrugiPort
            // 
            this.btWlaczDrugiPort.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btWlaczDrugiPort.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWlaczDrugiPort.Location = new System.Drawing.Point(6, 56);
            this.btWlaczDrugiPort.Name = "btWlaczDrugiPort";
            this.btWlaczDrugiPort.Size = new System.Drawing.Size(138, 25);
            this.btWlaczDrugiPort.TabIndex = 2;
            this.btWlaczDrugiPort.Text = "Włącz";
            this.btWlaczDrugiPort.UseVisualStyleBackColor = true;
            this.btWlaczDrugiPort.Click += new System.EventHandler(this.btWlaczIR_Click);
            // 
            // btWylaczDrugiPort
            // 
            this.btWylaczDrugiPort.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btWylaczDrugiPort.Enabled = false;
            this.btWylaczDrugiPort.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWylaczDrugiPort.Location = new System.Drawing.Point(6, 97);
            this.btWylaczDrugiPort.Name = "btWylaczDrugiPort";
            this.btWylaczDrugiPort.Size = new System.Drawing.Size(138, 26);
            this.btWylaczDrugiPort.TabIndex = 3;
            this.btWylaczDrugiPort.Text = "Wyłącz";
            this.btWylaczDrugiPort.UseVisualStyleBackColor = true;
            this.btWylaczDrugiPort.Click += new System.EventHandler(this.btWylaczPortIR_Click);
            // 
            // tbOdblokowanieDev
            // 
            this.tbOdblokowanieDev.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.tbOdblokowanieDev.Location = new System.Drawing.Point(9, 400);
            this.tbOdblokowanieDev.Name = "tbOdblokowanieDev";
            this.tbOdblokowanieDev.Size = new System.Drawing.Size(100, 20);
            this.tbOdblokowanieDev.TabIndex = 118;
            this.tbOdblokowanieDev.TextChanged += new System.EventHandler(this.tbOdblokowanieDev_TextChanged);
            // 
            // gbRadioAktywnosc
            // 
            this.gbRadioAktywnosc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gbRadioAktywnosc.Controls.Add(this.rtbDisplay);
            this.gbRadioAktywnosc.Controls.Add(this.panelAktywacja);
            this.gbRadioAktywnosc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbRadioAktywnosc.Location = new System.Drawing.Point(9, 6);
            this.gbRadioAktywnosc.Name = "gbRadioAktywnosc";
            this.gbRadioAktywnosc.Size = new System.Drawing.Size(956, 228);
            this.gbRadioAktywnosc.TabIndex = 119;
            this.gbRadioAktywnosc.TabStop = false;
            this.gbRadioAktywnosc.Text = "Aktywność radia";
            // 
            // panelAktywacja
            // 
            this.panelAktywacja.Controls.Add(this.labWersjaProgramu2);
            this.panelAktywacja.Controls.Add(this.btAktywacjaPodzielniki);
            this.panelAktywacja.Controls.Add(this.panel6);
            this.panelAktywacja.Controls.Add(this.grActivKey);
            this.panelAktywacja.Controls.Add(this.grComputerID);
            this.panelAktywacja.Controls.Add(this.labAktywacjaProgramu);
            this.panelAktywacja.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAktywacja.Location = new System.Drawing.Point(3, 19);
            this.panelAktywacja.Name = "panelAktywacja";
            this.panelAktywacja.Size = new System.Drawing.Size(412, 206);
            this.panelAktywacja.TabIndex = 0;
            // 
            // labWersjaProgramu2
            // 
            this.labWersjaProgramu2.AutoSize = true;
            this.labWersjaProgramu2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labWersjaProgramu2.Location = new System.Drawing.Point(3, 2);
            this.labWersjaProgramu2.Name = "labWersjaProgramu2";
            this.labWersjaProgramu2.Size = new System.Drawing.Size(128, 16);
            this.labWersjaProgramu2.TabIndex = 0;
            this.labWersjaProgramu2.Text = "Wersja programu";
            // 
            // btAktywacjaPodzielniki
            // 
            this.btAktywacjaPodzielniki.Enabled = false;
            this.btAktywacjaPodzielniki.Location = new System.Drawing.Point(274, 150);
            this.btAktywacjaPodzielniki.Name = "btAktywacjaPodzielniki";
            this.btAktywacjaPodzielniki.Size = new System.Drawing.Size(135, 40);
            this.btAktywacjaPodzielniki.TabIndex = 5;
            this.btAktywacjaPodzielniki.Text = "Aktywuj";
            this.btAktywacjaPodzielniki.UseVisualStyleBackColor = true;
            this.btAktywacjaPodzielniki.Click += new System.EventHandler(this.btAktywacjaPodzielniki_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tbPodzielniki);
            this.panel6.Controls.Add(this.labPodzielniki);
            this.panel6.Controls.Add(this.labPodzielnikiLicencja);
            this.panel6.Controls.Add(this.dtPodzielniki);
            this.panel6.Location = new System.Drawing.Point(3, 142);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(265, 56);
            this.panel6.TabIndex = 4;
            // 
            // tbPodzielniki
            // 
            this.tbPodzielniki.Location = new System.Drawing.Point(160, 2);
            this.tbPodzielniki.Name = "tbPodzielniki";
            this.tbPodzielniki.ReadOnly = true;
            this.tbPodzielniki.Size = new System.Drawing.Size(100, 23);
            this.tbPodzielniki.TabIndex = 1;
            // 
            // labPodzielniki
            // 
            this.labPodzielniki.AutoSize = true;
            this.labPodzielniki.Location = new System.Drawing.Point(0, 5);
            this.labPodzielniki.Name = "labPodzielniki";
            this.labPodzielniki.Size = new System.Drawing.Size(152, 16);
            this.labPodzielniki.TabIndex = 0;
            this.labPodzielniki.Text = "Liczba podzielników:";
            // 
            // labPodzielnikiLicencja
            // 
            this.labPodzielnikiLicencja.AutoSize = true;
            this.labPodzielnikiLicencja.Location = new System.Drawing.Point(0, 33);
            this.labPodzielnikiLicencja.Name = "labPodzielnikiLicencja";
            this.labPodzielnikiLicencja.Size = new System.Drawing.Size(125, 16);
            this.labPodzielnikiLicencja.TabIndex = 2;
            this.labPodzielnikiLicencja.Text = "Licencja wygasa:";
            // 
            // dtPodzielniki
            // 
            this.dtPodzielniki.Enabled = false;
            this.dtPodzielniki.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPodzielniki.Location = new System.Drawing.Point(160, 30);
            this.dtPodzielniki.Name = "dtPodzielniki";
            this.dtPodzielniki.Size = new System.Drawing.Size(100, 23);
            this.dtPodzielniki.TabIndex = 3;
            // 
            // grActivKey
            // 
            this.grActivKey.Controls.Add(this.tbKey4);
            this.grActivKey.Controls.Add(this.tbKey3);
            this.grActivKey.Controls.Add(this.tbKey2);
            this.grActivKey.Controls.Add(this.tbKey1);
            this.grActivKey.Location = new System.Drawing.Point(3, 90);
            this.grActivKey.Name = "grActivKey";
            this.grActivKey.Size = new System.Drawing.Size(406, 50);
            this.grActivKey.TabIndex = 3;
            this.grActivKey.TabStop = false;
            this.grActivKey.Text = "Klucz aktywacyjny";
            // 
            // tbKey4
            // 
            this.tbKey4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKey4.Location = new System.Drawing.Point(303, 20);
            this.tbKey4.MaxLength = 6;
            this.tbKey4.Name = "tbKey4";
            this.tbKey4.Size = new System.Drawing.Size(93, 23);
            this.tbKey4.TabIndex = 3;
            // 
            // tbKey3
            // 
            this.tbKey3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKey3.Location = new System.Drawing.Point(204, 20);
            this.tbKey3.MaxLength = 6;
            this.tbKey3.Name = "tbKey3";
            this.tbKey3.Size = new System.Drawing.Size(93, 23);
            this.tbKey3.TabIndex = 2;
            // 
            // tbKey2
            // 
            this.tbKey2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKey2.Location = new System.Drawing.Point(105, 20);
            this.tbKey2.MaxLength = 6;
            this.tbKey2.Name = "tbKey2";
            this.tbKey2.Size = new System.Drawing.Size(93, 23);
            this.tbKey2.TabIndex = 1;
            // 
            // tbKey1
            // 
            this.tbKey1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKey1.Location = new System.Drawing.Point(6, 20);
            this.tbKey1.MaxLength = 6;
            this.tbKey1.Name = "tbKey1";
            this.tbKey1.Size = new System.Drawing.Size(93, 23);
            this.tbKey1.TabIndex = 0;
            this.tbKey1.TextChanged += new System.EventHandler(this.tbKey1_TextChanged);
            // 
            // grComputerID
            // 
            this.grComputerID.Controls.Add(this.tbID3);
            this.grComputerID.Controls.Add(this.tbID2);
            this.grComputerID.Controls.Add(this.tbID1);
            this.grComputerID.Location = new System.Drawing.Point(3, 38);
            this.grComputerID.Name = "grComputerID";
            this.grComputerID.Size = new System.Drawing.Size(406, 50);
            this.grComputerID.TabIndex = 2;
            this.grComputerID.TabStop = false;
            this.grComputerID.Text = "ID komputera";
            // 
            // tbID3
            // 
            this.tbID3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbID3.Location = new System.Drawing.Point(270, 20);
            this.tbID3.Name = "tbID3";
            this.tbID3.ReadOnly = true;
            this.tbID3.Size = new System.Drawing.Size(126, 23);
            this.tbID3.TabIndex = 2;
            // 
            // tbID2
            // 
            this.tbID2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbID2.Location = new System.Drawing.Point(138, 20);
            this.tbID2.Name = "tbID2";
            this.tbID2.ReadOnly = true;
            this.tbID2.Size = new System.Drawing.Size(126, 23);
            this.tbID2.TabIndex = 1;
            // 
            // tbID1
            // 
            this.tbID1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbID1.Location = new System.Drawing.Point(6, 20);
            this.tbID1.Name = "tbID1";
            this.tbID1.ReadOnly = true;
            this.tbID1.Size = new System.Drawing.Size(126, 23);
            this.tbID1.TabIndex = 0;
            // 
            // labAktywacjaProgramu
            // 
            this.labAktywacjaProgramu.AutoSize = true;
            this.labAktywacjaProgramu.Location = new System.Drawing.Point(3, 20);
            this.labAktywacjaProgramu.Name = "labAktywacjaProgramu";
            this.labAktywacjaProgramu.Size = new System.Drawing.Size(137, 16);
            this.labAktywacjaProgramu.TabIndex = 1;
            this.labAktywacjaProgramu.Text = "Aktywacja programu";
            // 
            // rtbDisplay
            // 
            this.rtbDisplay.BackColor = System.Drawing.Color.White;
            this.rtbDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDisplay.Location = new System.Drawing.Point(415, 19);
            this.rtbDisplay.Name = "rtbDisplay";
            this.rtbDisplay.ReadOnly = true;
            this.rtbDisplay.Size = new System.Drawing.Size(538, 206);
            this.rtbDisplay.TabIndex = 1;
            this.rtbDisplay.Text = "";
            this.rtbDisplay.TextChanged += new System.EventHandler(this.rtbDisplay_TextChanged);
            // 
            // cmdOpen
            // 
            this.cmdOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cmdOpen.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdOpen.Location = new System.Drawing.Point(9, 242);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(95, 40);
            this.cmdOpen.TabIndex = 120;
            this.cmdOpen.Text = "Włącz";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // grPort
            // 
            this.grPort.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.grPort.Controls.Add(this.btPortRefresh);
            this.grPort.Controls.Add(this.cboPort);
            this.grPort.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grPort.Location = new System.Drawing.Point(208, 240);
            this.grPort.Name = "grPort";
            this.grPort.Size = new System.Drawing.Size(147, 52);
            this.grPort.TabIndex = 121;
            this.grPort.TabStop = false;
            this.grPort.Text = "Port radia";
            // 
            // btPortRefresh
            // 
            this.btPortRefresh.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.refresh_icon));
            this.btPortRefresh.Location = new System.Drawing.Point(9, 17);
            this.btPortRefresh.Name = "btPortRefresh";
            this.btPortRefresh.Size = new System.Drawing.Size(37, 26);
            this.btPortRefresh.TabIndex = 0;
            this.btPortRefresh.UseVisualStyleBackColor = true;
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(55, 18);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(84, 24);
            this.cboPort.TabIndex = 1;
            this.cboPort.SelectedIndexChanged += new System.EventHandler(this.cboPort_SelectedIndexChanged);
            this.cboPort.Click += new System.EventHandler(this.cboPort_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cmdClose.Enabled = false;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdClose.Location = new System.Drawing.Point(107, 242);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(95, 40);
            this.cmdClose.TabIndex = 122;
            this.cmdClose.Text = "Wyłącz";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // tabOdczyt
            // 
            this.tabOdczyt.Controls.Add(this.rtbParyDanych);
            this.tabOdczyt.Controls.Add(this.panelProgresPrzypisania);
            this.tabOdczyt.Controls.Add(this.chPauzaPrzypisan);
            this.tabOdczyt.Controls.Add(this.chRejestrujSpozaListy);
            this.tabOdczyt.Controls.Add(this.panelFiltr);
            this.tabOdczyt.Controls.Add(this.btPrzelaczSpozaListy);
            this.tabOdczyt.Controls.Add(this.gvOdczyty);
            this.tabOdczyt.Controls.Add(this.tbLicznikOdczytowKompletow);
            this.tabOdczyt.Controls.Add(this.btAutoWidth);
            this.tabOdczyt.Controls.Add(this.chUkrywajOdczytane);
            this.tabOdczyt.Controls.Add(this.tbLicznikOdczytowHistoriaTemp);
            this.tabOdczyt.Controls.Add(this.tbLicznikOdczytowHistoriaWskazan);
            this.tabOdczyt.Controls.Add(this.panZapiszOdczyty);
            this.tabOdczyt.Controls.Add(this.rbOdczyt);
            this.tabOdczyt.Controls.Add(this.btPrzerzucWszystkie);
            this.tabOdczyt.Controls.Add(this.btNieskojarzonyDoListy);
            this.tabOdczyt.Controls.Add(this.btZapiszSpozaListy);
            this.tabOdczyt.Controls.Add(this.btCzyscSpozaListy);
            this.tabOdczyt.Controls.Add(this.gvSpozaListy);
            this.tabOdczyt.Controls.Add(this.btWczytaj);
            this.tabOdczyt.Controls.Add(this.btUnlockReadings);
            this.tabOdczyt.Controls.Add(this.btPrzywrocKonfiguracjeSzerokosciKolumn);
            this.tabOdczyt.Controls.Add(this.btZapiszKonfiguracjeSzerokosciKolumn);
            this.tabOdczyt.Location = new System.Drawing.Point(4, 22);
            this.tabOdczyt.Name = "tabOdczyt";
            this.tabOdczyt.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdczyt.Size = new System.Drawing.Size(983, 492);
            this.tabOdczyt.TabIndex = 1;
            this.tabOdczyt.Text = "Odczyty";
            this.tabOdczyt.UseVisualStyleBackColor = true;
            this.tabOdczyt.Leave += new System.EventHandler(this.tabOdczyt_Leave);
            // 
            // rtbParyDanych
            // 
            this.rtbParyDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.rtbParyDanych.Location = new System.Drawing.Point(3, 350);
            this.rtbParyDanych.Name = "rtbParyDanych";
            this.rtbParyDanych.Size = new System.Drawing.Size(420, 136);
            this.rtbParyDanych.TabIndex = 0;
            this.rtbParyDanych.Text = "";
            this.rtbParyDanych.Visible = false;
            // 
            // panelProgresPrzypisania
            // 
            this.panelProgresPrzypisania.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panelProgresPrzypisania.Controls.Add(this.progressBarPrzypisania);
            this.panelProgresPrzypisania.Location = new System.Drawing.Point(846, 284);
            this.panelProgresPrzypisania.Name = "panelProgresPrzypisania";
            this.panelProgresPrzypisania.Size = new System.Drawing.Size(135, 34);
            this.panelProgresPrzypisania.TabIndex = 1;
            this.panelProgresPrzypisania.Visible = false;
            // 
            // progressBarPrzypisania
            // 
            this.progressBarPrzypisania.Location = new System.Drawing.Point(3, 6);
            this.progressBarPrzypisania.Name = "progressBarPrzypisania";
            this.progressBarPrzypisania.Size = new System.Drawing.Size(129, 22);
            this.progressBarPrzypisania.TabIndex = 0;
            // 
            // chPauzaPrzypisan
            // 
            this.chPauzaPrzypisan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chPauzaPrzypisan.Location = new System.Drawing.Point(866, 50);
            this.chPauzaPrzypisan.Name = "chPauzaPrzypisan";
            this.chPauzaPrzypisan.Size = new System.Drawing.Size(80, 17);
            this.chPauzaPrzypisan.TabIndex = 2;
            this.chPauzaPrzypisan.Text = "Pauza";
            this.chPauzaPrzypisan.UseVisualStyleBackColor = true;
            // 
            // chRejestrujSpozaListy
            // 
            this.chRejestrujSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.chRejestrujSpozaListy.Location = new System.Drawing.Point(846, 352);
            this.chRejestrujSpozaListy.Name = "chRejestrujSpozaListy";
            this.chRejestrujSpozaListy.Size = new System.Drawing.Size(135, 17);
            this.chRejestrujSpozaListy.TabIndex = 3;
            this.chRejestrujSpozaListy.Text = "Rejestruj spoza listy";
            this.chRejestrujSpozaListy.UseVisualStyleBackColor = true;
            this.chRejestrujSpozaListy.CheckedChanged += new System.EventHandler(this.chRejestrujSpozaListy_CheckedChanged);
            // 
            // panelFiltr
            // 
            this.panelFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panelFiltr.Controls.Add(this.cbSpisUlic);
            this.panelFiltr.Controls.Add(this.chFiltrujUlice);
            this.panelFiltr.Location = new System.Drawing.Point(846, 104);
            this.panelFiltr.Name = "panelFiltr";
            this.panelFiltr.Size = new System.Drawing.Size(130, 44);
            this.panelFiltr.TabIndex = 4;
            // 
            // cbSpisUlic
            // 
            this.cbSpisUlic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.cbSpisUlic.FormattingEnabled = true;
            this.cbSpisUlic.Location = new System.Drawing.Point(3, 21);
            this.cbSpisUlic.Name = "cbSpisUlic";
            this.cbSpisUlic.Size = new System.Drawing.Size(124, 21);
            this.cbSpisUlic.TabIndex = 1;
            this.cbSpisUlic.DropDown += new System.EventHandler(this.cbSpisUlic_DropDown);
            this.cbSpisUlic.SelectedIndexChanged += new System.EventHandler(this.cbSpisUlic_SelectedIndexChanged);
            this.cbSpisUlic.DropDownClosed += new System.EventHandler(this.cbSpisUlic_DropDownClosed);
            this.cbSpisUlic.Click += new System.EventHandler(this.cbSpisUlic_Click);
            this.cbSpisUlic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSpisUlic_KeyPress);
            // 
            // chFiltrujUlice
            // 
            this.chFiltrujUlice.AutoSize = true;
            this.chFiltrujUlice.Location = new System.Drawing.Point(3, 2);
            this.chFiltrujUlice.Name = "chFiltrujUlice";
            this.chFiltrujUlice.Size = new System.Drawing.Size(78, 17);
            this.chFiltrujUlice.TabIndex = 0;
            this.chFiltrujUlice.Text = "Filtr ulicy";
            this.chFiltrujUlice.UseVisualStyleBackColor = true;
            this.chFiltrujUlice.CheckedChanged += new System.EventHandler(this.chFiltrujUlice_CheckedChanged);
            // 
            // btPrzelaczSpozaListy
            // 
            this.btPrzelaczSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btPrzelaczSpozaListy.Location = new System.Drawing.Point(846, 322);
            this.btPrzelaczSpozaListy.Name = "btPrzelaczSpozaListy";
            this.btPrzelaczSpozaListy.Size = new System.Drawing.Size(135, 24);
            this.btPrzelaczSpozaListy.TabIndex = 5;
            this.btPrzelaczSpozaListy.Text = "\\/";
            this.btPrzelaczSpozaListy.UseVisualStyleBackColor = true;
            this.btPrzelaczSpozaListy.Click += new System.EventHandler(this.btPrzelaczSpozaListy_Click);
            // 
            // gvOdczyty
            // 
            this.gvOdczyty.AllowUserToAddRows = false;
            this.gvOdczyty.AllowUserToDeleteRows = false;
            this.gvOdczyty.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gvOdczyty.BackgroundColor = System.Drawing.Color.White;
            this.gvOdczyty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvOdczyty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOdczytyID,
            this.colOdczytyRadioNR,
            this.colOdczytyTyp,
            this.colOdczytyUlica,
            this.colOdczytyNr,
            this.colOdczytyNazwisko,
            this.colOdczytyImie,
            this.colOdczytyMiasto,
            this.colOdczytyReczny,
            this.colOdczytyUwagi,
            this.colOdczytyOdczytanePakiety,
            this.colOdczytyCzasOdczytu,
            this.colOdczytySTS,
            this.colOdczytyC,
            this.colOdczytyU,
            this.colOdczytyUC,
            this.colOdczytyDAT_TIM,
            this.colOdczytyDOP,
            this.colOdczytyTKA,
            this.colOdczytyTOA,
            this.colOdczytyTMH1,
            this.colOdczytyTMHD1,
            this.colOdczytyC1,
            this.colOdczytyC1D,
            this.colOdczytyTKA1,
            this.colOdczytyTOA1,
            this.colOdczytyCNI1,
            this.colOdczytyCNI2,
            this.colOdczytyCNI3,
            this.colOdczytyCNI4,
            this.colOdczytyCNI5,
            this.colOdczytyCNI6,
            this.colOdczytyCNI7,
            this.colOdczytyCNI8,
            this.colOdczytyCNI9,
            this.colOdczytyCNI10,
            this.colOdczytyCNI11,
            this.colOdczytyCNI12,
            this.colOdczytyTONI1,
            this.colOdczytyTONI2,
            this.colOdczytyTONI3,
            this.colOdczytyTONI4,
            this.colOdczytyTONI5,
            this.colOdczytyTONI6,
            this.colOdczytyTONI7,
            this.colOdczytyTONI8,
            this.colOdczytyTONI9,
            this.colOdczytyTONI10,
            this.colOdczytyTONI11,
            this.colOdczytyTONI12,
            this.colOdczytyTK22LAR1,
            this.colOdczytyTK22AR1,
            this.colOdczytyTK35AR1,
            this.colOdczytyRev});
            this.gvOdczyty.Location = new System.Drawing.Point(0, 0);
            this.gvOdczyty.Name = "gvOdczyty";
            this.gvOdczyty.RowHeadersWidth = 25;
            this.gvOdczyty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvOdczyty.Size = new System.Drawing.Size(842, 346);
            this.gvOdczyty.TabIndex = 6;
            this.gvOdczyty.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gvOdczyty_CellBeginEdit);
            this.gvOdczyty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellDoubleClick);
            this.gvOdczyty.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellEndEdit);
            this.gvOdczyty.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvOdczyty_CellPainting);
            this.gvOdczyty.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvOdczyty_ColumnHeaderMouseClick);
            this.gvOdczyty.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_RowEnter);
            this.gvOdczyty.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gvOdczyty_RowPrePaint);
            this.gvOdczyty.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvOdczyty_RowsAdded);
            this.gvOdczyty.Enter += new System.EventHandler(this.gvOdczyty_Enter);
            // 
            // colOdczytyID
            // 
            this.colOdczytyID.DataPropertyName = "colOdczytyID";
            this.colOdczytyID.HeaderText = "ID";
            this.colOdczytyID.Name = "colOdczytyID";
            this.colOdczytyID.Width = 80;
            // 
            // colOdczytyRadioNR
            // 
            this.colOdczytyRadioNR.DataPropertyName = "colOdczytyRadioNR";
            this.colOdczytyRadioNR.HeaderText = "Nr radia";
            this.colOdczytyRadioNR.Name = "colOdczytyRadioNR";
            this.colOdczytyRadioNR.Width = 80;
            // 
            // colOdczytyTyp
            // 
            this.colOdczytyTyp.DataPropertyName = "colOdczytyTyp";
            this.colOdczytyTyp.HeaderText = "Typ";
            this.colOdczytyTyp.Name = "colOdczytyTyp";
            this.colOdczytyTyp.Width = 40;
            // 
            // colOdczytyUlica
            // 
            this.colOdczytyUlica.DataPropertyName = "colOdczytyUlica";
            this.colOdczytyUlica.HeaderText = "Ulica";
            this.colOdczytyUlica.Name = "colOdczytyUlica";
            this.colOdczytyUlica.Width = 120;
            // 
            // colOdczytyNr
            // 
            this.colOdczytyNr.DataPropertyName = "colOdczytyNr";
            this.colOdczytyNr.HeaderText = "Nr";
            this.colOdczytyNr.Name = "colOdczytyNr";
            this.colOdczytyNr.Width = 50;
            // 
            // colOdczytyNazwisko
            // 
            this.colOdczytyNazwisko.DataPropertyName = "colOdczytyNazwisko";
            this.colOdczytyNazwisko.HeaderText = "Nazwisko";
            this.colOdczytyNazwisko.Name = "colOdczytyNazwisko";
            // 
            // colOdczytyImie
            // 
            this.colOdczytyImie.DataPropertyName = "colOdczytyImie";
            this.colOdczytyImie.HeaderText = "Imię";
            this.colOdczytyImie.Name = "colOdczytyImie";
            this.colOdczytyImie.Width = 80;
            // 
            // colOdczytyMiasto
            // 
            this.colOdczytyMiasto.DataPropertyName = "colOdczytyMiasto";
            this.colOdczytyMiasto.HeaderText = "Miasto";
            this.colOdczytyMiasto.Name = "colOdczytyMiasto";
            this.colOdczytyMiasto.Width = 90;
            // 
            // colOdczytyReczny
            // 
            this.colOdczytyReczny.DataPropertyName = "colOdczytyReczny";
            this.colOdczytyReczny.HeaderText = "Ręczny";
            this.colOdczytyReczny.Name = "colOdczytyReczny";
            this.colOdczytyReczny.Width = 60;
            // 
            // colOdczytyUwagi
            // 
            this.colOdczytyUwagi.DataPropertyName = "colOdczytyUwagi";
            this.colOdczytyUwagi.HeaderText = "Uwagi";
            this.colOdczytyUwagi.Name = "colOdczytyUwagi";
            // 
            // colOdczytyOdczytanePakiety
            // 
            this.colOdczytyOdczytanePakiety.DataPropertyName = "colOdczytyOdczytanePakiety";
            this.colOdczytyOdczytanePakiety.HeaderText = "#";
            this.colOdczytyOdczytanePakiety.Name = "colOdczytyOdczytanePakiety";
            this.colOdczytyOdczytanePakiety.Width = 30;
            // 
            // colOdczytyCzasOdczytu
            // 
            this.colOdczytyCzasOdczytu.DataPropertyName = "colOdczytyCzasOdczytu";
            this.colOdczytyCzasOdczytu.HeaderText = "Czas odczytu";
            this.colOdczytyCzasOdczytu.Name = "colOdczytyCzasOdczytu";
            this.colOdczytyCzasOdczytu.Width = 120;
            // 
            // colOdczytySTS
            // 
            this.colOdczytySTS.DataPropertyName = "colOdczytySTS";
            this.colOdczytySTS.HeaderText = "STS";
            this.colOdczytySTS.Name = "colOdczytySTS";
            this.colOdczytySTS.Width = 60;
            // 
            // colOdczytyC
            // 
            this.colOdczytyC.DataPropertyName = "colOdczytyC";
            this.colOdczytyC.HeaderText = "C";
            this.colOdczytyC.Name = "colOdczytyC";
            this.colOdczytyC.Width = 60;
            // 
            // colOdczytyU
            // 
            this.colOdczytyU.DataPropertyName = "colOdczytyU";
            this.colOdczytyU.HeaderText = "U";
            this.colOdczytyU.Name = "colOdczytyU";
            this.colOdczytyU.Width = 60;
            // 
            // colOdczytyUC
            // 
            this.colOdczytyUC.DataPropertyName = "colOdczytyUC";
            this.colOdczytyUC.HeaderText = "UC";
            this.colOdczytyUC.Name = "colOdczytyUC";
            this.colOdczytyUC.Width = 60;
            // 
            // colOdczytyDAT_TIM
            // 
            this.colOdczytyDAT_TIM.DataPropertyName = "colOdczytyDAT_TIM";
            this.colOdczytyDAT_TIM.HeaderText = "DAT_TIM";
            this.colOdczytyDAT_TIM.Name = "colOdczytyDAT_TIM";
            this.colOdczytyDAT_TIM.Width = 110;
            // 
            // colOdczytyDOP
            // 
            this.colOdczytyDOP.DataPropertyName = "colOdczytyDOP";
            this.colOdczytyDOP.HeaderText = "DOP";
            this.colOdczytyDOP.Name = "colOdczytyDOP";
            this.colOdczytyDOP.Width = 60;
            // 
            // colOdczytyTKA
            // 
            this.colOdczytyTKA.DataPropertyName = "colOdczytyTKA";
            this.colOdczytyTKA.HeaderText = "TKA";
            this.colOdczytyTKA.Name = "colOdczytyTKA";
            this.colOdczytyTKA.Width = 60;
            // 
            // colOdczytyTOA
            // 
            this.colOdczytyTOA.DataPropertyName = "colOdczytyTOA";
            this.colOdczytyTOA.HeaderText = "TOA";
            this.colOdczytyTOA.Name = "colOdczytyTOA";
            this.colOdczytyTOA.Width = 60;
            // 
            // colOdczytyTMH1
            // 
            this.colOdczytyTMH1.DataPropertyName = "colOdczytyTMH1";
            this.colOdczytyTMH1.HeaderText = "TMH1";
            this.colOdczytyTMH1.Name = "colOdczytyTMH1";
            this.colOdczytyTMH1.Width = 60;
            // 
            // colOdczytyTMHD1
            // 
            this.colOdczytyTMHD1.DataPropertyName = "colOdczytyTMHD1";
            this.colOdczytyTMHD1.HeaderText = "TMHD1";
            this.colOdczytyTMHD1.Name = "colOdczytyTMHD1";
            this.colOdczytyTMHD1.Width = 80;
            // 
            // colOdczytyC1
            // 
            this.colOdczytyC1.DataPropertyName = "colOdczytyC1";
            this.colOdczytyC1.HeaderText = "C1";
            this.colOdczytyC1.Name = "colOdczytyC1";
            this.colOdczytyC1.Width = 60;
            // 
            // colOdczytyC1D
            // 
            this.colOdczytyC1D.DataPropertyName = "colOdczytyC1D";
            this.colOdczytyC1D.HeaderText = "C1D";
            this.colOdczytyC1D.Name = "colOdczytyC1D";
            this.colOdczytyC1D.Width = 80;
            // 
            // colOdczytyTKA1
            // 
            this.colOdczytyTKA1.DataPropertyName = "colOdczytyTKA1";
            this.colOdczytyTKA1.HeaderText = "TKA1";
            this.colOdczytyTKA1.Name = "colOdczytyTKA1";
            this.colOdczytyTKA1.Width = 60;
            // 
            // colOdczytyTOA1
            // 
            this.colOdczytyTOA1.DataPropertyName = "colOdczytyTOA1";
            this.colOdczytyTOA1.HeaderText = "TOA1";
            this.colOdczytyTOA1.Name = "colOdczytyTOA1";
            this.colOdczytyTOA1.Width = 60;
            // 
            // colOdczytyCNI1
            // 
            this.colOdczytyCNI1.DataPropertyName = "colOdczytyCNI1";
            this.colOdczytyCNI1.HeaderText = "CNI1";
            this.colOdczytyCNI1.Name = "colOdczytyCNI1";
            this.colOdczytyCNI1.Width = 60;
            // 
            // colOdczytyCNI2
            // 
            this.colOdczytyCNI2.DataPropertyName = "colOdczytyCNI2";
            this.colOdczytyCNI2.HeaderText = "CNI2";
            this.colOdczytyCNI2.Name = "colOdczytyCNI2";
            this.colOdczytyCNI2.Width = 60;
            // 
            // colOdczytyCNI3
            // 
            this.colOdczytyCNI3.DataPropertyName = "colOdczytyCNI3";
            this.colOdczytyCNI3.HeaderText = "CNI3";
            this.colOdczytyCNI3.Name = "colOdczytyCNI3";
            this.colOdczytyCNI3.Width = 60;
            // 
            // colOdczytyCNI4
            // 
            this.colOdczytyCNI4.DataPropertyName = "colOdczytyCNI4";
            this.colOdczytyCNI4.HeaderText = "CNI4";
            this.colOdczytyCNI4.Name = "colOdczytyCNI4";
            this.colOdczytyCNI4.Width = 60;
            // 
            // colOdczytyCNI5
            // 
            this.colOdczytyCNI5.DataPropertyName = "colOdczytyCNI5";
            this.colOdczytyCNI5.HeaderText = "CNI5";
            this.colOdczytyCNI5.Name = "colOdczytyCNI5";
            this.colOdczytyCNI5.Width = 60;
            // 
            // colOdczytyCNI6
            // 
            this.colOdczytyCNI6.DataPropertyName = "colOdczytyCNI6";
            this.colOdczytyCNI6.HeaderText = "CNI6";
            this.colOdczytyCNI6.Name = "colOdczytyCNI6";
            this.colOdczytyCNI6.Width = 60;
            // 
            // colOdczytyCNI7
            // 
            this.colOdczytyCNI7.DataPropertyName = "colOdczytyCNI7";
            this.colOdczytyCNI7.HeaderText = "CNI7";
            this.colOdczytyCNI7.Name = "colOdczytyCNI7";
            this.colOdczytyCNI7.Width = 60;
            // 
            // colOdczytyCNI8
            // 
            this.colOdczytyCNI8.DataPropertyName = "colOdczytyCNI8";
            this.colOdczytyCNI8.HeaderText = "CNI8";
            this.colOdczytyCNI8.Name = "colOdczytyCNI8";
            this.colOdczytyCNI8.Width = 60;
            // 
            // colOdczytyCNI9
            // 
            this.colOdczytyCNI9.DataPropertyName = "colOdczytyCNI9";
            this.colOdczytyCNI9.HeaderText = "CNI9";
            this.colOdczytyCNI9.Name = "colOdczytyCNI9";
            this.colOdczytyCNI9.Width = 60;
            // 
            // colOdczytyCNI10
            // 
            this.colOdczytyCNI10.DataPropertyName = "colOdczytyCNI10";
            this.colOdczytyCNI10.HeaderText = "CNI10";
            this.colOdczytyCNI10.Name = "colOdczytyCNI10";
            this.colOdczytyCNI10.Width = 60;
            // 
            // colOdczytyCNI11
            // 
            this.colOdczytyCNI11.DataPropertyName = "colOdczytyCNI11";
            this.colOdczytyCNI11.HeaderText = "CNI11";
            this.colOdczytyCNI11.Name = "colOdczytyCNI11";
            this.colOdczytyCNI11.Width = 60;
            // 
            // colOdczytyCNI12
            // 
            this.colOdczytyCNI12.DataPropertyName = "colOdczytyCNI12";
            this.colOdczytyCNI12.HeaderText = "CNI12";
            this.colOdczytyCNI12.Name = "colOdczytyCNI12";
            this.colOdczytyCNI12.Width = 60;
            // 
            // colOdczytyTONI1
            // 
            this.colOdczytyTONI1.DataPropertyName = "colOdczytyTONI1";
            this.colOdczytyTONI1.HeaderText = "TONI1";
            this.colOdczytyTONI1.Name = "colOdczytyTONI1";
            this.colOdczytyTONI1.Width = 60;
            // 
            // colOdczytyTONI2
            // 
            this.colOdczytyTONI2.DataPropertyName = "colOdczytyTONI2";
            this.colOdczytyTONI2.HeaderText = "TONI2";
            this.colOdczytyTONI2.Name = "colOdczytyTONI2";
            this.colOdczytyTONI2.Width = 60;
            // 
            // colOdczytyTONI3
            // 
            this.colOdczytyTONI3.DataPropertyName = "colOdczytyTONI3";
            this.colOdczytyTONI3.HeaderText = "TONI3";
            this.colOdczytyTONI3.Name = "colOdczytyTONI3";
            this.colOdczytyTONI3.Width = 60;
            // 
            // colOdczytyTONI4
            // 
            this.colOdczytyTONI4.DataPropertyName = "colOdczytyTONI4";
            this.colOdczytyTONI4.HeaderText = "TONI4";
            this.colOdczytyTONI4.Name = "colOdczytyTONI4";
            this.colOdczytyTONI4.Width = 60;
            // 
            // colOdczytyTONI5
            // 
            this.colOdczytyTONI5.DataPropertyName = "colOdczytyTONI5";
            this.colOdczytyTONI5.HeaderText = "TONI5";
            this.colOdczytyTONI5.Name = "colOdczytyTONI5";
            this.colOdczytyTONI5.Width = 60;
            // 
            // colOdczytyTONI6
            // 
            this.colOdczytyTONI6.DataPropertyName = "colOdczytyTONI6";
            this.colOdczytyTONI6.HeaderText = "TONI6";
            this.colOdczytyTONI6.Name = "colOdczytyTONI6";
            this.colOdczytyTONI6.Width = 60;
            // 
            // colOdczytyTONI7
            // 
            this.colOdczytyTONI7.DataPropertyName = "colOdczytyTONI7";
            this.colOdczytyTONI7.HeaderText = "TONI7";
            this.colOdczytyTONI7.Name = "colOdczytyTONI7";
            this.colOdczytyTONI7.Width = 60;
            // 
            // colOdczytyTONI8
            // 
            this.colOdczytyTONI8.DataPropertyName = "colOdczytyTONI8";
            this.colOdczytyTONI8.HeaderText = "TONI8";
            this.colOdczytyTONI8.Name = "colOdczytyTONI8";
            this.colOdczytyTONI8.Width = 60;
            // 
            // colOdczytyTONI9
            // 
            this.colOdczytyTONI9.DataPropertyName = "colOdczytyTONI9";
            this.colOdczytyTONI9.HeaderText = "TONI9";
            this.colOdczytyTONI9.Name = "colOdczytyTONI9";
            this.colOdczytyTONI9.Width = 60;
            // 
            // colOdczytyTONI10
            // 
            this.colOdczytyTONI10.DataPropertyName = "colOdczytyTONI10";
            this.colOdczytyTONI10.HeaderText = "TONI10";
            this.colOdczytyTONI10.Name = "colOdczytyTONI10";
            this.colOdczytyTONI10.Width = 60;
            // 
            // colOdczytyTONI11
            // 
            this.colOdczytyTONI11.DataPropertyName = "colOdczytyTONI11";
            this.colOdczytyTONI11.HeaderText = "TONI11";
            this.colOdczytyTONI11.Name = "colOdczytyTONI11";
            this.colOdczytyTONI11.Width = 60;
            // 
            // colOdczytyTONI12
            // 
            this.colOdczytyTONI12.DataPropertyName = "colOdczytyTONI12";
            this.colOdczytyTONI12.HeaderText = "TONI12";
            this.colOdczytyTONI12.Name = "colOdczytyTONI12";
            this.colOdczytyTONI12.Width = 60;
            // 
            // colOdczytyTK22LAR1
            // 
            this.colOdczytyTK22LAR1.DataPropertyName = "colOdczytyTK22LAR1";
            this.colOdczytyTK22LAR1.HeaderText = "TK22LAR1";
            this.colOdczytyTK22LAR1.Name = "colOdczytyTK22LAR1";
            this.colOdczytyTK22LAR1.Width = 70;
            // 
            // colOdczytyTK22AR1
            // 
            this.colOdczytyTK22AR1.DataPropertyName = "colOdczytyTK22AR1";
            this.colOdczytyTK22AR1.HeaderText = "TK22AR1";
            this.colOdczytyTK22AR1.Name = "colOdczytyTK22AR1";
            this.colOdczytyTK22AR1.Width = 70;
            // 
            // colOdczytyTK35AR1
            // 
            this.colOdczytyTK35AR1.DataPropertyName = "colOdczytyTK35AR1";
            this.colOdczytyTK35AR1.HeaderText = "TK35AR1";
            this.colOdczytyTK35AR1.Name = "colOdczytyTK35AR1";
            this.colOdczytyTK35AR1.Width = 70;
            // 
            // colOdczytyRev
            // 
            this.colOdczytyRev.DataPropertyName = "colOdczytyRev";
            this.colOdczytyRev.HeaderText = "Rev";
            this.colOdczytyRev.Name = "colOdczytyRev";
            this.colOdczytyRev.Width = 50;
            // 
            // tbLicznikOdczytowKompletow
            // 
            this.tbLicznikOdczytowKompletow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tbLicznikOdczytowKompletow.Location = new System.Drawing.Point(846, 3);
            this.tbLicznikOdczytowKompletow.Name = "tbLicznikOdczytowKompletow";
            this.tbLicznikOdczytowKompletow.ReadOnly = true;
            this.tbLicznikOdczytowKompletow.Size = new System.Drawing.Size(135, 20);
            this.tbLicznikOdczytowKompletow.TabIndex = 7;
            this.tbLicznikOdczytowKompletow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btAutoWidth
            // 
            this.btAutoWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btAutoWidth.Location = new System.Drawing.Point(846, 72);
            this.btAutoWidth.Name = "btAutoWidth";
            this.btAutoWidth.Size = new System.Drawing.Size(31, 26);
            this.btAutoWidth.TabIndex = 8;
            this.btAutoWidth.Text = "<->";
            this.btAutoWidth.UseVisualStyleBackColor = true;
            this.btAutoWidth.Click += new System.EventHandler(this.btAutoWidth_Click);
            // 
            // chUkrywajOdczytane
            // 
            this.chUkrywajOdczytane.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chUkrywajOdczytane.Location = new System.Drawing.Point(846, 262);
            this.chUkrywajOdczytane.Name = "chUkrywajOdczytane";
            this.chUkrywajOdczytane.Size = new System.Drawing.Size(130, 17);
            this.chUkrywajOdczytane.TabIndex = 9;
            this.chUkrywajOdczytane.Text = "Ukrywaj odczytane";
            this.chUkrywajOdczytane.UseVisualStyleBackColor = true;
            // 
            // tbLicznikOdczytowHistoriaTemp
            // 
            this.tbLicznikOdczytowHistoriaTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tbLicznikOdczytowHistoriaTemp.Location = new System.Drawing.Point(916, 26);
            this.tbLicznikOdczytowHistoriaTemp.Name = "tbLicznikOdczytowHistoriaTemp";
            this.tbLicznikOdczytowHistoriaTemp.ReadOnly = true;
            this.tbLicznikOdczytowHistoriaTemp.Size = new System.Drawing.Size(65, 20);
            this.tbLicznikOdczytowHistoriaTemp.TabIndex = 11;
            this.tbLicznikOdczytowHistoriaTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLicznikOdczytowHistoriaWskazan
            // 
            this.tbLicznikOdczytowHistoriaWskazan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tbLicznikOdczytowHistoriaWskazan.Location = new System.Drawing.Point(846, 26);
            this.tbLicznikOdczytowHistoriaWskazan.Name = "tbLicznikOdczytowHistoriaWskazan";
            this.tbLicznikOdczytowHistoriaWskazan.ReadOnly = true;
            this.tbLicznikOdczytowHistoriaWskazan.Size = new System.Drawing.Size(65, 20);
            this.tbLicznikOdczytowHistoriaWskazan.TabIndex = 10;
            this.tbLicznikOdczytowHistoriaWskazan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panZapiszOdczyty
            // 
            this.panZapiszOdczyty.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panZapiszOdczyty.Controls.Add(this.btZapiszWlasnyFormatOdczytow);
            this.panZapiszOdczyty.Controls.Add(this.chZaznaczone);
            this.panZapiszOdczyty.Location = new System.Drawing.Point(846, 160);
            this.panZapiszOdczyty.Name = "panZapiszOdczyty";
            this.panZapiszOdczyty.Size = new System.Drawing.Size(130, 58);
            this.panZapiszOdczyty.TabIndex = 12;
            // 
            // btZapiszWlasnyFormatOdczytow
            // 
            this.btZapiszWlasnyFormatOdczytow.Location = new System.Drawing.Point(0, 0);
            this.btZapiszWlasnyFormatOdczytow.Name = "btZapiszWlasnyFormatOdczytow";
            this.btZapiszWlasnyFormatOdczytow.Size = new System.Drawing.Size(130, 30);
            this.btZapiszWlasnyFormatOdczytow.TabIndex = 0;
            this.btZapiszWlasnyFormatOdczytow.Text = "Zapisz odczyty";
            this.btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor = true;
            this.btZapiszWlasnyFormatOdczytow.Click += new System.EventHandler(this.btZapiszWlasnyFormatOdczytow_Click);
            // 
            // chZaznaczone
            // 
            this.chZaznaczone.AutoSize = true;
            this.chZaznaczone.Location = new System.Drawing.Point(3, 36);
            this.chZaznaczone.Name = "chZaznaczone";
            this.chZaznaczone.Size = new System.Drawing.Size(110, 17);
            this.chZaznaczone.TabIndex = 1;
            this.chZaznaczone.Text = "Tylko zaznaczone";
            this.chZaznaczone.UseVisualStyleBackColor = true;
            // 
            // rbOdczyt
            // 
            this.rbOdczyt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.rbOdczyt.AutoSize = true;
            this.rbOdczyt.Location = new System.Drawing.Point(846, 52);
            this.rbOdczyt.Name = "rbOdczyt";
            this.rbOdczyt.Size = new System.Drawing.Size(14, 13);
            this.rbOdczyt.TabIndex = 13;
            this.rbOdczyt.UseVisualStyleBackColor = true;
            // 
            // btPrzerzucWszystkie
            // 
            this.btPrzerzucWszystkie.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btPrzerzucWszystkie.Location = new System.Drawing.Point(846, 373);
            this.btPrzerzucWszystkie.Name = "btPrzerzucWszystkie";
            this.btPrzerzucWszystkie.Size = new System.Drawing.Size(135, 26);
            this.btPrzerzucWszystkie.TabIndex = 14;
            this.btPrzerzucWszystkie.Text = "Dodaj wszystkie";
            this.btPrzerzucWszystkie.UseVisualStyleBackColor = true;
            this.btPrzerzucWszystkie.Click += new System.EventHandler(this.btPrzerzucWszystkie_Click);
            // 
            // btNieskojarzonyDoListy
            // 
            this.btNieskojarzonyDoListy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btNieskojarzonyDoListy.Location = new System.Drawing.Point(846, 402);
            this.btNieskojarzonyDoListy.Name = "btNieskojarzonyDoListy";
            this.btNieskojarzonyDoListy.Size = new System.Drawing.Size(135, 26);
            this.btNieskojarzonyDoListy.TabIndex = 15;
            this.btNieskojarzonyDoListy.Text = "Dodaj do listy";
            this.btNieskojarzonyDoListy.UseVisualStyleBackColor = true;
            this.btNieskojarzonyDoListy.Click += new System.EventHandler(this.btNieskojarzonyDoListy_Click);
            // 
            // btZapiszSpozaListy
            // 
            this.btZapiszSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btZapiszSpozaListy.Location = new System.Drawing.Point(846, 431);
            this.btZapiszSpozaListy.Name = "btZapiszSpozaListy";
            this.btZapiszSpozaListy.Size = new System.Drawing.Size(135, 26);
            this.btZapiszSpozaListy.TabIndex = 16;
            this.btZapiszSpozaListy.Text = "Zapisz do CSV";
            this.btZapiszSpozaListy.UseVisualStyleBackColor = true;
            this.btZapiszSpozaListy.Click += new System.EventHandler(this.btZapiszSpozaListy_Click);
            // 
            // btCzyscSpozaListy
            // 
            this.btCzyscSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btCzyscSpozaListy.Location = new System.Drawing.Point(846, 460);
            this.btCzyscSpozaListy.Name = "btCzyscSpozaListy";
            this.btCzyscSpozaListy.Size = new System.Drawing.Size(135, 26);
            this.btCzyscSpozaListy.TabIndex = 17;
            this.btCzyscSpozaListy.Text = "Wyczyść";
            this.btCzyscSpozaListy.UseVisualStyleBackColor = true;
            this.btCzyscSpozaListy.Click += new System.EventHandler(this.btCzyscSpozaListy_Click);
            // 
            // gvSpozaListy
            // 
            this.gvSpozaListy.AllowUserToAddRows = false;
            this.gvSpozaListy.AllowUserToDeleteRows = false;
            this.gvSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gvSpozaListy.BackgroundColor = System.Drawing.Color.White;
            this.gvSpozaListy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSpozaListy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._nrRadia,
            this._litry,
            this._dataczas,
            this.raw});
            this.gvSpozaListy.Location = new System.Drawing.Point(0, 350);
            this.gvSpozaListy.Name = "gvSpozaListy";
            this.gvSpozaListy.ReadOnly = true;
            this.gvSpozaListy.RowHeadersWidth = 25;
            this.gvSpozaListy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSpozaListy.Size = new System.Drawing.Size(842, 139);
            this.gvSpozaListy.TabIndex = 18;
            this.gvSpozaListy.DoubleClick += new System.EventHandler(this.gvSpozaListy_DoubleClick);
            // 
            // _nrRadia
            // 
            this._nrRadia.HeaderText = "Nr radia";
            this._nrRadia.Name = "_nrRadia";
            this._nrRadia.ReadOnly = true;
            this._nrRadia.Width = 90;
            // 
            // _litry
            // 
            this._litry.HeaderText = "-";
            this._litry.Name = "_litry";
            this._litry.ReadOnly = true;
            this._litry.Width = 60;
            // 
            // _dataczas
            // 
            this._dataczas.HeaderText = "-";
            this._dataczas.Name = "_dataczas";
            this._dataczas.ReadOnly = true;
            this._dataczas.Width = 130;
            // 
            // raw
            // 
            this.raw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.raw.HeaderText = "RAW";
            this.raw.Name = "raw";
            this.raw.ReadOnly = true;
            // 
            // btWczytaj
            // 
            this.btWczytaj.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btWczytaj.Location = new System.Drawing.Point(846, 224);
            this.btWczytaj.Name = "btWczytaj";
            this.btWczytaj.Size = new System.Drawing.Size(135, 28);
            this.btWczytaj.TabIndex = 19;
            this.btWczytaj.Text = "Wczytaj listę";
            this.btWczytaj.UseVisualStyleBackColor = true;
            this.btWczytaj.Click += new System.EventHandler(this.btWczytaj_Click);
            // 
            // btUnlockReadings
            // 
            this.btUnlockReadings.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btUnlockReadings.ImageIndex = 0;
            this.btUnlockReadings.ImageList = this.imageList1;
            this.btUnlockReadings.Location = new System.Drawing.Point(948, 72);
            this.btUnlockReadings.Name = "btUnlockReadings";
            this.btUnlockReadings.Size = new System.Drawing.Size(31, 26);
            this.btUnlockReadings.TabIndex = 20;
            this.btUnlockReadings.UseVisualStyleBackColor = true;
            this.btUnlockReadings.Visible = false;
            this.btUnlockReadings.Click += new System.EventHandler(this.btUnlockReadings_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(PCComm.Properties.Resources.icon_red_circle_v1);
            this.imageList1.Images.Add(PCComm.Properties.Resources.unlocker);
            // 
            // btPrzywrocKonfiguracjeSzerokosciKolumn
            // 
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.floppy_load));
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Location = new System.Drawing.Point(914, 72);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Name = "btPrzywrocKonfiguracjeSzerokosciKolumn";
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Size = new System.Drawing.Size(31, 26);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.TabIndex = 21;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            // 
            // btZapiszKonfiguracjeSzerokosciKolumn
            // 
            this.btZapiszKonfiguracjeSzerokosciKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btZapiszKonfiguracjeSzerokosciKolumn.Image = ((System.Drawing.Image)(PCComm.Properties.Resources.floppy_save));
            this.btZapiszKonfiguracjeSzerokosciKolumn.Location = new System.Drawing.Point(880, 72);
            this.btZapiszKonfiguracjeSzerokosciKolumn.Name = "btZapiszKonfiguracjeSzerokosciKolumn";
            this.btZapiszKonfiguracjeSzerokosciKolumn.Size = new System.Drawing.Size(31, 26);
            this.btZapiszKonfiguracjeSzerokosciKolumn.TabIndex = 22;
            this.btZapiszKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            // 
            // tabOdczytIR
            // 
            this.tabOdczytIR.Controls.Add(this.btZapiszKompletCSV);
            this.tabOdczytIR.Controls.Add(this.labOstatnioZablokowana2);
            this.tabOdczytIR.Controls.Add(this.btOdczytCFG);
            this.tabOdczytIR.Controls.Add(this.btOdczytStatus);
            this.tabOdczytIR.Controls.Add(this.panSecondCfgHelper);
            this.tabOdczytIR.Controls.Add(this.btOdczytID);
            this.tabOdczytIR.Controls.Add(this.tbStatusKomunikacji);
            this.tabOdczytIR.Controls.Add(this.panOdczytKBled);
            this.tabOdczytIR.Controls.Add(this.btOdczytKomplet);
            this.tabOdczytIR.Controls.Add(this.tabControlSerwisowe);
            this.tabOdczytIR.Controls.Add(this.btOdczytKA);
            this.tabOdczytIR.Controls.Add(this.btUsunRekordy);
            this.tabOdczytIR.Controls.Add(this.chOdczytyKBpowtarzaneRekordy);
            this.tabOdczytIR.Controls.Add(this.btZapiszOdczytyKB);
            this.tabOdczytIR.Controls.Add(this.btOdczytKB);
            this.tabOdczytIR.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabOdczytIR.Location = new System.Drawing.Point(4, 22);
            this.tabOdczytIR.Name = "tabOdczytIR";
            this.tabOdczytIR.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdczytIR.Size = new System.Drawing.Size(983, 492);
            this.tabOdczytIR.TabIndex = 2;
            this.tabOdczytIR.Text = "Odczyt IR";
            this.tabOdczytIR.UseVisualStyleBackColor = true;
            // 
            // btZapiszKompletCSV
            // 
            this.btZapiszKompletCSV.Location = new System.Drawing.Point(567, 3);
            this.btZapiszKompletCSV.Name = "btZapiszKompletCSV";
        }
    }
}
