using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private void InitializeComponentPart9()
        {
            // 
            // tbActivationInfo
            // 
            this.tbActivationInfo.Location = new System.Drawing.Point(3, 4);
            this.tbActivationInfo.Name = "tbActivationInfo";
            this.tbActivationInfo.ReadOnly = true;
            this.tbActivationInfo.Size = new System.Drawing.Size(550, 24);
            this.tbActivationInfo.TabIndex = 0;
            // 
            // grDekoderOdczytu
            // 
            this.grDekoderOdczytu.Controls.Add(this.rbDekoderH2ve14);
            this.grDekoderOdczytu.Controls.Add(this.rbDekoderH2ve13);
            this.grDekoderOdczytu.Controls.Add(this.rbDekoderH2ve12);
            this.grDekoderOdczytu.Controls.Add(this.labDecoderReading);
            this.grDekoderOdczytu.Controls.Add(this.tbReading);
            this.grDekoderOdczytu.Controls.Add(this.labDecodeCode);
            this.grDekoderOdczytu.Controls.Add(this.tbDecoderCode);
            this.grDekoderOdczytu.Controls.Add(this.labDecodeAllocNr);
            this.grDekoderOdczytu.Controls.Add(this.btDekodujOdczyt);
            this.grDekoderOdczytu.Controls.Add(this.tbDecoderAllocNr);
            this.grDekoderOdczytu.Location = new System.Drawing.Point(328, 198);
            this.grDekoderOdczytu.Name = "grDekoderOdczytu";
            this.grDekoderOdczytu.Size = new System.Drawing.Size(644, 106);
            this.grDekoderOdczytu.TabIndex = 35;
            this.grDekoderOdczytu.TabStop = false;
            this.grDekoderOdczytu.Text = "Dekoder odczytu";
            // 
            // rbDekoderH2ve14
            // 
            this.rbDekoderH2ve14.AutoSize = true;
            this.rbDekoderH2ve14.Checked = true;
            this.rbDekoderH2ve14.Location = new System.Drawing.Point(300, 23);
            this.rbDekoderH2ve14.Name = "rbDekoderH2ve14";
            this.rbDekoderH2ve14.Size = new System.Drawing.Size(60, 17);
            this.rbDekoderH2ve14.TabIndex = 6;
            this.rbDekoderH2ve14.TabStop = true;
            this.rbDekoderH2ve14.Text = "H2 v1.4";
            this.rbDekoderH2ve14.UseVisualStyleBackColor = true;
            // 
            // rbDekoderH2ve13
            // 
            this.rbDekoderH2ve13.AutoSize = true;
            this.rbDekoderH2ve13.Location = new System.Drawing.Point(300, 49);
            this.rbDekoderH2ve13.Name = "rbDekoderH2ve13";
            this.rbDekoderH2ve13.Size = new System.Drawing.Size(60, 17);
            this.rbDekoderH2ve13.TabIndex = 7;
            this.rbDekoderH2ve13.Text = "H2 v1.3";
            this.rbDekoderH2ve13.UseVisualStyleBackColor = true;
            this.rbDekoderH2ve13.Visible = false;
            // 
            // rbDekoderH2ve12
            // 
            this.rbDekoderH2ve12.AutoSize = true;
            this.rbDekoderH2ve12.Location = new System.Drawing.Point(300, 75);
            this.rbDekoderH2ve12.Name = "rbDekoderH2ve12";
            this.rbDekoderH2ve12.Size = new System.Drawing.Size(60, 17);
            this.rbDekoderH2ve12.TabIndex = 8;
            this.rbDekoderH2ve12.Text = "H2 v1.2";
            this.rbDekoderH2ve12.UseVisualStyleBackColor = true;
            this.rbDekoderH2ve12.Visible = false;
            // 
            // labDecoderReading
            // 
            this.labDecoderReading.AutoSize = true;
            this.labDecoderReading.Location = new System.Drawing.Point(6, 77);
            this.labDecoderReading.Name = "labDecoderReading";
            this.labDecoderReading.Size = new System.Drawing.Size(43, 13);
            this.labDecoderReading.TabIndex = 4;
            this.labDecoderReading.Text = "Odczyt:";
            // 
            // tbReading
            // 
            this.tbReading.Location = new System.Drawing.Point(120, 74);
            this.tbReading.Name = "tbReading";
            this.tbReading.ReadOnly = true;
            this.tbReading.Size = new System.Drawing.Size(160, 20);
            this.tbReading.TabIndex = 5;
            // 
            // labDecodeCode
            // 
            this.labDecodeCode.AutoSize = true;
            this.labDecodeCode.Location = new System.Drawing.Point(6, 51);
            this.labDecodeCode.Name = "labDecodeCode";
            this.labDecodeCode.Size = new System.Drawing.Size(28, 13);
            this.labDecodeCode.TabIndex = 2;
            this.labDecodeCode.Text = "Kod:";
            // 
            // tbDecoderCode
            // 
            this.tbDecoderCode.Location = new System.Drawing.Point(120, 48);
            this.tbDecoderCode.Name = "tbDecoderCode";
            this.tbDecoderCode.Size = new System.Drawing.Size(160, 20);
            this.tbDecoderCode.TabIndex = 3;
            // 
            // labDecodeAllocNr
            // 
            this.labDecodeAllocNr.AutoSize = true;
            this.labDecodeAllocNr.Location = new System.Drawing.Point(6, 25);
            this.labDecodeAllocNr.Name = "labDecodeAllocNr";
            this.labDecodeAllocNr.Size = new System.Drawing.Size(80, 13);
            this.labDecodeAllocNr.TabIndex = 0;
            this.labDecodeAllocNr.Text = "Nr podzielnika:";
            // 
            // btDekodujOdczyt
            // 
            this.btDekodujOdczyt.Location = new System.Drawing.Point(420, 72);
            this.btDekodujOdczyt.Name = "btDekodujOdczyt";
            this.btDekodujOdczyt.Size = new System.Drawing.Size(100, 23);
            this.btDekodujOdczyt.TabIndex = 9;
            this.btDekodujOdczyt.Text = "Dekoduj";
            this.btDekodujOdczyt.UseVisualStyleBackColor = true;
            // 
            // tbDecoderAllocNr
            // 
            this.tbDecoderAllocNr.Location = new System.Drawing.Point(120, 22);
            this.tbDecoderAllocNr.Name = "tbDecoderAllocNr";
            this.tbDecoderAllocNr.Size = new System.Drawing.Size(160, 20);
            this.tbDecoderAllocNr.TabIndex = 1;
            // 
            // panZakryj
            // 
            this.panZakryj.Controls.Add(this.labelManufacturer);
            this.panZakryj.Controls.Add(this.labWersjaProgramu);
            this.panZakryj.Controls.Add(this.labOProgramie);
            this.panZakryj.Location = new System.Drawing.Point(6, 28);
            this.panZakryj.Name = "panZakryj";
            this.panZakryj.Size = new System.Drawing.Size(316, 276);
            this.panZakryj.TabIndex = 36;
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelManufacturer.Location = new System.Drawing.Point(3, 150);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(178, 14);
            this.labelManufacturer.TabIndex = 2;
            this.labelManufacturer.Text = "www.manufacturer.example";
            // 
            // labWersjaProgramu
            // 
            this.labWersjaProgramu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labWersjaProgramu.Location = new System.Drawing.Point(3, 3);
            this.labWersjaProgramu.Name = "labWersjaProgramu";
            this.labWersjaProgramu.Size = new System.Drawing.Size(310, 40);
            this.labWersjaProgramu.TabIndex = 0;
            this.labWersjaProgramu.Text = "PCComm - podzielniki kosztów ciepła";
            // 
            // labOProgramie
            // 
            this.labOProgramie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labOProgramie.Location = new System.Drawing.Point(3, 55);
            this.labOProgramie.Name = "labOProgramie";
            this.labOProgramie.Size = new System.Drawing.Size(310, 80);
            this.labOProgramie.TabIndex = 1;
            this.labOProgramie.Text = "Program do odczytu i konfiguracji podzielników kosztów ciepła";
            // 
            // tabAnaliza
            // 
            this.tabAnaliza.Controls.Add(this.splitContainer1);
            this.tabAnaliza.Location = new System.Drawing.Point(4, 22);
            this.tabAnaliza.Name = "tabAnaliza";
            this.tabAnaliza.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnaliza.Size = new System.Drawing.Size(983, 492);
            this.tabAnaliza.TabIndex = 9;
            this.tabAnaliza.Text = "Analiza";
            this.tabAnaliza.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.generujLipneDane);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.grRodzajWykresu);
            this.splitContainer1.Panel1.Controls.Add(this.btAnalizaPobierz);
            this.splitContainer1.Panel1.Controls.Add(this.gvAnalizy);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(977, 486);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 0;
            // 
            // generujLipneDane
            // 
            this.generujLipneDane.Location = new System.Drawing.Point(213, 192);
            this.generujLipneDane.Name = "generujLipneDane";
            this.generujLipneDane.Size = new System.Drawing.Size(120, 27);
            this.generujLipneDane.TabIndex = 4;
            this.generujLipneDane.Text = "generuj lipne dane";
            this.generujLipneDane.UseVisualStyleBackColor = true;
            this.generujLipneDane.Visible = false;
            this.generujLipneDane.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbZrodloDanychKA);
            this.groupBox2.Controls.Add(this.rbZrodloDanychKB);
            this.groupBox2.Controls.Add(this.rbZrodloDanychRFM);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 46);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Źródło danych";
            // 
            // rbZrodloDanychKA
            // 
            this.rbZrodloDanychKA.AutoSize = true;
            this.rbZrodloDanychKA.Enabled = false;
            this.rbZrodloDanychKA.Location = new System.Drawing.Point(230, 19);
            this.rbZrodloDanychKA.Name = "rbZrodloDanychKA";
            this.rbZrodloDanychKA.Size = new System.Drawing.Size(84, 17);
            this.rbZrodloDanychKA.TabIndex = 2;
            this.rbZrodloDanychKA.Text = "Odczyty KA";
            this.rbZrodloDanychKA.UseVisualStyleBackColor = true;
            // 
            // rbZrodloDanychKB
            // 
            this.rbZrodloDanychKB.AutoSize = true;
            this.rbZrodloDanychKB.Location = new System.Drawing.Point(125, 19);
            this.rbZrodloDanychKB.Name = "rbZrodloDanychKB";
            this.rbZrodloDanychKB.Size = new System.Drawing.Size(84, 17);
            this.rbZrodloDanychKB.TabIndex = 1;
            this.rbZrodloDanychKB.Text = "Odczyty KB";
            this.rbZrodloDanychKB.UseVisualStyleBackColor = true;
            // 
            // rbZrodloDanychRFM
            // 
            this.rbZrodloDanychRFM.AutoSize = true;
            this.rbZrodloDanychRFM.Checked = true;
            this.rbZrodloDanychRFM.Location = new System.Drawing.Point(6, 19);
            this.rbZrodloDanychRFM.Name = "rbZrodloDanychRFM";
            this.rbZrodloDanychRFM.Size = new System.Drawing.Size(98, 17);
            this.rbZrodloDanychRFM.TabIndex = 0;
            this.rbZrodloDanychRFM.TabStop = true;
            this.rbZrodloDanychRFM.Text = "Odczyty radiowe";
            this.rbZrodloDanychRFM.UseVisualStyleBackColor = true;
            this.rbZrodloDanychRFM.CheckedChanged += new System.EventHandler(this.rbZrodloDanychRFM_CheckedChanged);
            // 
            // grRodzajWykresu
            // 
            this.grRodzajWykresu.Controls.Add(this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego);
            this.grRodzajWykresu.Controls.Add(this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz);
            this.grRodzajWykresu.Controls.Add(this.rbAnalizaStatystykiTemperatur);
            this.grRodzajWykresu.Controls.Add(this.rbAnalizaRodzajSposobNaliczania);
            this.grRodzajWykresu.Location = new System.Drawing.Point(3, 52);
            this.grRodzajWykresu.Name = "grRodzajWykresu";
            this.grRodzajWykresu.Size = new System.Drawing.Size(330, 134);
            this.grRodzajWykresu.TabIndex = 1;
            this.grRodzajWykresu.TabStop = false;
            this.grRodzajWykresu.Text = "Rodzaj analizy";
            // 
            // rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego
            // 
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.AutoSize = true;
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.Checked = true;
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.Location = new System.Drawing.Point(6, 19);
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.Name = "rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego";
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.Size = new System.Drawing.Size(268, 17);
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.TabIndex = 0;
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.TabStop = true;
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.Text = "Rejestracja temperatur z okresu rozliczeniowego";
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.UseVisualStyleBackColor = true;
            this.rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.CheckedChanged += new System.EventHandler(this.rbAnalizaRodzajSposobNaliczania_CheckedChanged);
            // 
            // rbAnalizaMiesiecznaArchiwizacjaTempOtocz
            // 
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.AutoSize = true;
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.Location = new System.Drawing.Point(6, 47);
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.Name = "rbAnalizaMiesiecznaArchiwizacjaTempOtocz";
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.Size = new System.Drawing.Size(262, 17);
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.TabIndex = 1;
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.Text = "Miesięczna archiwizacja temperatury otoczenia";
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.UseVisualStyleBackColor = true;
            this.rbAnalizaMiesiecznaArchiwizacjaTempOtocz.CheckedChanged += new System.EventHandler(this.rbAnalizaRodzajSposobNaliczania_CheckedChanged);
            // 
            // rbAnalizaStatystykiTemperatur
            // 
            this.rbAnalizaStatystykiTemperatur.AutoSize = true;
            this.rbAnalizaStatystykiTemperatur.Location = new System.Drawing.Point(6, 75);
            this.rbAnalizaStatystykiTemperatur.Name = "rbAnalizaStatystykiTemperatur";
            this.rbAnalizaStatystykiTemperatur.Size = new System.Drawing.Size(134, 17);
            this.rbAnalizaStatystykiTemperatur.TabIndex = 2;
            this.rbAnalizaStatystykiTemperatur.Text = "Statystyki temperatur";
            this.rbAnalizaStatystykiTemperatur.UseVisualStyleBackColor = true;
            this.rbAnalizaStatystykiTemperatur.CheckedChanged += new System.EventHandler(this.rbAnalizaRodzajSposobNaliczania_CheckedChanged);
            // 
            // rbAnalizaRodzajSposobNaliczania
            // 
            this.rbAnalizaRodzajSposobNaliczania.AutoSize = true;
            this.rbAnalizaRodzajSposobNaliczania.Location = new System.Drawing.Point(6, 103);
            this.rbAnalizaRodzajSposobNaliczania.Name = "rbAnalizaRodzajSposobNaliczania";
            this.rbAnalizaRodzajSposobNaliczania.Size = new System.Drawing.Size(126, 17);
            this.rbAnalizaRodzajSposobNaliczania.TabIndex = 3;
            this.rbAnalizaRodzajSposobNaliczania.Text = "Sposób naliczania";
            this.rbAnalizaRodzajSposobNaliczania.UseVisualStyleBackColor = true;
            this.rbAnalizaRodzajSposobNaliczania.CheckedChanged += new System.EventHandler(this.rbAnalizaRodzajSposobNaliczania_CheckedChanged);
            // 
            // btAnalizaPobierz
            // 
            this.btAnalizaPobierz.Location = new System.Drawing.Point(3, 192);
            this.btAnalizaPobierz.Name = "btAnalizaPobierz";
            this.btAnalizaPobierz.Size = new System.Drawing.Size(200, 27);
            this.btAnalizaPobierz.TabIndex = 2;
            this.btAnalizaPobierz.Text = "Pobierz dane z odczytów";
            this.btAnalizaPobierz.UseVisualStyleBackColor = true;
            this.btAnalizaPobierz.Click += new System.EventHandler(this.btAnalizaPobierz_Click);
            // 
            // gvAnalizy
            // 
            this.gvAnalizy.AllowUserToAddRows = false;
            this.gvAnalizy.AllowUserToDeleteRows = false;
            this.gvAnalizy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gvAnalizy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvAnalizy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAnalizy_RadioNr,
            this.colAnalizy_RFM_TON1,
            this.colAnalizy_RFM_TON2,
            this.colAnalizy_RFM_TON3,
            this.colAnalizy_RFM_TON4,
            this.colAnalizy_RFM_TON5,
            this.colAnalizy_RFM_TON6,
            this.colAnalizy_RFM_TON7,
            this.colAnalizy_RFM_TON8,
            this.colAnalizy_RFM_TON9,
            this.colAnalizy_RFM_TON10,
            this.colAnalizy_RFM_TON11,
            this.colAnalizy_RFM_TON12,
            this.colAnalizy_KA_TON1,
            this.colAnalizy_KA_TON2,
            this.colAnalizy_KA_TON3,
            this.colAnalizy_KA_TON4,
            this.colAnalizy_KA_TON5,
            this.colAnalizy_KA_TON6,
            this.colAnalizy_KA_TON7,
            this.colAnalizy_KA_TON8,
            this.colAnalizy_KA_TON9,
            this.colAnalizy_KA_TON10,
            this.colAnalizy_KA_TON11,
            this.colAnalizy_KA_TON12,
            this.colAnalizy_RFM_TKA1,
            this.colAnalizy_RFM_TOA1,
            this.colAnalizy_RFM_TMH1,
            this.colAnalizy_KB_TKA,
            this.colAnalizy_KB_TOA,
            this.colAnalizy_KB_TML,
            this.colAnalizy_KB_TMH,
            this.colAnalizy_KB_TKA1,
            this.colAnalizy_KB_TOA1,
            this.colAnalizy_KB_TML1,
            this.colAnalizy_KB_TMH1,
            this.colAnalizy_KB_C1R,
            this.colAnalizy_KB_C2R_and_C3R,
            this.colAnalizy_KB_C1R1,
            this.colAnalizy_KB_C2R1_and_C3R1,
            this.colAnalizy_RFM_TK22LAR1,
            this.colAnalizy_RFM_TK22AR1,
            this.colAnalizy_RFM_TK35AR1,
            this.colAnalizy_KB_TT16LR1,
            this.colAnalizy_KB_TK16R1,
            this.colAnalizy_KB_TK22R1,
            this.colAnalizy_KB_TK28R1,
            this.colAnalizy_KB_TK35R1,
            this.colAnalizy_KB_TK45R1,
            this.colAnalizy_KB_TT16LR,
            this.colAnalizy_KB_TK16R,
            this.colAnalizy_KB_TK22R,
            this.colAnalizy_KB_TK28R,
            this.colAnalizy_KB_TK35R,
            this.colAnalizy_KB_TK45R});
            this.gvAnalizy.Location = new System.Drawing.Point(3, 225);
            this.gvAnalizy.MultiSelect = false;
            this.gvAnalizy.Name = "gvAnalizy";
            this.gvAnalizy.ReadOnly = true;
            this.gvAnalizy.RowHeadersVisible = false;
            this.gvAnalizy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAnalizy.Size = new System.Drawing.Size(334, 258);
            this.gvAnalizy.TabIndex = 3;
            this.gvAnalizy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvAnalizy_CellClick);
            this.gvAnalizy.SelectionChanged += new System.EventHandler(this.gvAnalizy_SelectionChanged);
            // 
            // colAnalizy_RadioNr
            // 
            this.colAnalizy_RadioNr.HeaderText = "Radio nr";
            this.colAnalizy_RadioNr.Name = "colAnalizy_RadioNr";
            this.colAnalizy_RadioNr.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON1
            // 
            this.colAnalizy_RFM_TON1.HeaderText = "RFM TON1";
            this.colAnalizy_RFM_TON1.Name = "colAnalizy_RFM_TON1";
            this.colAnalizy_RFM_TON1.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON2
            // 
            this.colAnalizy_RFM_TON2.HeaderText = "RFM TON2";
            this.colAnalizy_RFM_TON2.Name = "colAnalizy_RFM_TON2";
            this.colAnalizy_RFM_TON2.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON3
            // 
            this.colAnalizy_RFM_TON3.HeaderText = "RFM TON3";
            this.colAnalizy_RFM_TON3.Name = "colAnalizy_RFM_TON3";
            this.colAnalizy_RFM_TON3.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON4
            // 
            this.colAnalizy_RFM_TON4.HeaderText = "RFM TON4";
            this.colAnalizy_RFM_TON4.Name = "colAnalizy_RFM_TON4";
            this.colAnalizy_RFM_TON4.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON5
            // 
            this.colAnalizy_RFM_TON5.HeaderText = "RFM TON5";
            this.colAnalizy_RFM_TON5.Name = "colAnalizy_RFM_TON5";
            this.colAnalizy_RFM_TON5.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON6
            // 
            this.colAnalizy_RFM_TON6.HeaderText = "RFM TON6";
            this.colAnalizy_RFM_TON6.Name = "colAnalizy_RFM_TON6";
            this.colAnalizy_RFM_TON6.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON7
            // 
            this.colAnalizy_RFM_TON7.HeaderText = "RFM TON7";
            this.colAnalizy_RFM_TON7.Name = "colAnalizy_RFM_TON7";
            this.colAnalizy_RFM_TON7.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON8
            // 
            this.colAnalizy_RFM_TON8.HeaderText = "RFM TON8";
            this.colAnalizy_RFM_TON8.Name = "colAnalizy_RFM_TON8";
            this.colAnalizy_RFM_TON8.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON9
            // 
            this.colAnalizy_RFM_TON9.HeaderText = "RFM TON9";
            this.colAnalizy_RFM_TON9.Name = "colAnalizy_RFM_TON9";
            this.colAnalizy_RFM_TON9.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON10
            // 
            this.colAnalizy_RFM_TON10.HeaderText = "RFM TON10";
            this.colAnalizy_RFM_TON10.Name = "colAnalizy_RFM_TON10";
            this.colAnalizy_RFM_TON10.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON11
            // 
            this.colAnalizy_RFM_TON11.HeaderText = "RFM TON11";
            this.colAnalizy_RFM_TON11.Name = "colAnalizy_RFM_TON11";
            this.colAnalizy_RFM_TON11.ReadOnly = true;
            // 
            // colAnalizy_RFM_TON12
            // 
            this.colAnalizy_RFM_TON12.HeaderText = "RFM TON12";
            this.colAnalizy_RFM_TON12.Name = "colAnalizy_RFM_TON12";
            this.colAnalizy_RFM_TON12.ReadOnly = true;
            // 
            // colAnalizy_KA_TON1
            // 
            this.colAnalizy_KA_TON1.HeaderText = "KA TON1";
            this.colAnalizy_KA_TON1.Name = "colAnalizy_KA_TON1";
            this.colAnalizy_KA_TON1.ReadOnly = true;
            // 
            // colAnalizy_KA_TON2
            // 
            this.colAnalizy_KA_TON2.HeaderText = "KA TON2";
            this.colAnalizy_KA_TON2.Name = "colAnalizy_KA_TON2";
            this.colAnalizy_KA_TON2.ReadOnly = true;
            // 
            // colAnalizy_KA_TON3
            // 
            this.colAnalizy_KA_TON3.HeaderText = "KA TON3";
            this.colAnalizy_KA_TON3.Name = "colAnalizy_KA_TON3";
            this.colAnalizy_KA_TON3.ReadOnly = true;
            // 
            // colAnalizy_KA_TON4
            // 
            this.colAnalizy_KA_TON4.HeaderText = "KA TON4";
            this.colAnalizy_KA_TON4.Name = "colAnalizy_KA_TON4";
            this.colAnalizy_KA_TON4.ReadOnly = true;
            // 
            // colAnalizy_KA_TON5
            // 
            this.colAnalizy_KA_TON5.HeaderText = "KA TON5";
            this.colAnalizy_KA_TON5.Name = "colAnalizy_KA_TON5";
            this.colAnalizy_KA_TON5.ReadOnly = true;
            // 
            // colAnalizy_KA_TON6
            // 
            this.colAnalizy_KA_TON6.HeaderText = "KA TON6";
            this.colAnalizy_KA_TON6.Name = "colAnalizy_KA_TON6";
            this.colAnalizy_KA_TON6.ReadOnly = true;
            // 
            // colAnalizy_KA_TON7
            // 
            this.colAnalizy_KA_TON7.HeaderText = "KA TON7";
            this.colAnalizy_KA_TON7.Name = "colAnalizy_KA_TON7";
            this.colAnalizy_KA_TON7.ReadOnly = true;
            // 
            // colAnalizy_KA_TON8
            // 
            this.colAnalizy_KA_TON8.HeaderText = "KA TON8";
            this.colAnalizy_KA_TON8.Name = "colAnalizy_KA_TON8";
            this.colAnalizy_KA_TON8.ReadOnly = true;
            // 
            // colAnalizy_KA_TON9
            // 
            this.colAnalizy_KA_TON9.HeaderText = "KA TON9";
            this.colAnalizy_KA_TON9.Name = "colAnalizy_KA_TON9";
            this.colAnalizy_KA_TON9.ReadOnly = true;
            // 
            // colAnalizy_KA_TON10
            // 
            this.colAnalizy_KA_TON10.HeaderText = "KA TON10";
            this.colAnalizy_KA_TON10.Name = "colAnalizy_KA_TON10";
            this.colAnalizy_KA_TON10.ReadOnly = true;
            // 
            // colAnalizy_KA_TON11
            // 
            this.colAnalizy_KA_TON11.HeaderText = "KA TON11";
            this.colAnalizy_KA_TON11.Name = "colAnalizy_KA_TON11";
            this.colAnalizy_KA_TON11.ReadOnly = true;
            // 
            // colAnalizy_KA_TON12
            // 
            this.colAnalizy_KA_TON12.HeaderText = "KA TON12";
            this.colAnalizy_KA_TON12.Name = "colAnalizy_KA_TON12";
            this.colAnalizy_KA_TON12.ReadOnly = true;
            // 
            // colAnalizy_RFM_TKA1
            // 
            this.colAnalizy_RFM_TKA1.HeaderText = "RFM TKA1";
            this.colAnalizy_RFM_TKA1.Name = "colAnalizy_RFM_TKA1";
            this.colAnalizy_RFM_TKA1.ReadOnly = true;
            // 
            // colAnalizy_RFM_TOA1
            // 
            this.colAnalizy_RFM_TOA1.HeaderText = "RFM TOA1";
            this.colAnalizy_RFM_TOA1.Name = "colAnalizy_RFM_TOA1";
            this.colAnalizy_RFM_TOA1.ReadOnly = true;
            // 
            // colAnalizy_RFM_TMH1
            // 
            this.colAnalizy_RFM_TMH1.HeaderText = "RFM TMH1";
            this.colAnalizy_RFM_TMH1.Name = "colAnalizy_RFM_TMH1";
            this.colAnalizy_RFM_TMH1.ReadOnly = true;
            // 
            // colAnalizy_KB_TKA
            // 
            this.colAnalizy_KB_TKA.HeaderText = "KB TKA";
            this.colAnalizy_KB_TKA.Name = "colAnalizy_KB_TKA";
            this.colAnalizy_KB_TKA.ReadOnly = true;
            // 
            // colAnalizy_KB_TOA
            // 
            this.colAnalizy_KB_TOA.HeaderText = "KB TOA";
            this.colAnalizy_KB_TOA.Name = "colAnalizy_KB_TOA";
            this.colAnalizy_KB_TOA.ReadOnly = true;
            // 
            // colAnalizy_KB_TML
            // 
            this.colAnalizy_KB_TML.HeaderText = "KB TML";
            this.colAnalizy_KB_TML.Name = "colAnalizy_KB_TML";
            this.colAnalizy_KB_TML.ReadOnly = true;
            // 
            // colAnalizy_KB_TMH
            // 
            this.colAnalizy_KB_TMH.HeaderText = "KB TMH";
            this.colAnalizy_KB_TMH.Name = "colAnalizy_KB_TMH";
            this.colAnalizy_KB_TMH.ReadOnly = true;
            // 
            // colAnalizy_KB_TKA1
            // 
            this.colAnalizy_KB_TKA1.HeaderText = "KB TKA1";
            this.colAnalizy_KB_TKA1.Name = "colAnalizy_KB_TKA1";
            this.colAnalizy_KB_TKA1.ReadOnly = true;
            // 
            // colAnalizy_KB_TOA1
            // 
            this.colAnalizy_KB_TOA1.HeaderText = "KB TOA1";
            this.colAnalizy_KB_TOA1.Name = "colAnalizy_KB_TOA1";
            this.colAnalizy_KB_TOA1.ReadOnly = true;
            // 
            // colAnalizy_KB_TML1
            // 
            this.colAnalizy_KB_TML1.HeaderText = "KB TML1";
            this.colAnalizy_KB_TML1.Name = "colAnalizy_KB_TML1";
            this.colAnalizy_KB_TML1.ReadOnly = true;
            // 
            // colAnalizy_KB_TMH1
            // 
            this.colAnalizy_KB_TMH1.HeaderText = "KB TMH1";
            this.colAnalizy_KB_TMH1.Name = "colAnalizy_KB_TMH1";
            this.colAnalizy_KB_TMH1.ReadOnly = true;
            // 
            // colAnalizy_KB_C1R
            // 
            this.colAnalizy_KB_C1R.HeaderText = "KB C1R";
            this.colAnalizy_KB_C1R.Name = "colAnalizy_KB_C1R";
            this.colAnalizy_KB_C1R.ReadOnly = true;
            // 
            // colAnalizy_KB_C2R_and_C3R
            // 
            this.colAnalizy_KB_C2R_and_C3R.HeaderText = "KB C2R+C3R";
            this.colAnalizy_KB_C2R_and_C3R.Name = "colAnalizy_KB_C2R_and_C3R";
            this.colAnalizy_KB_C2R_and_C3R.ReadOnly = true;
            // 
            // colAnalizy_KB_C1R1
            // 
            this.colAnalizy_KB_C1R1.HeaderText = "KB C1R1";
            this.colAnalizy_KB_C1R1.Name = "colAnalizy_KB_C1R1";
            this.colAnalizy_KB_C1R1.ReadOnly = true;
            // 
            // colAnalizy_KB_C2R1_and_C3R1
            // 
            this.colAnalizy_KB_C2R1_and_C3R1.HeaderText = "KB C2R1+C3R1";
            this.colAnalizy_KB_C2R1_and_C3R1.Name = "colAnalizy_KB_C2R1_and_C3R1";
            this.colAnalizy_KB_C2R1_and_C3R1.ReadOnly = true;
            // 
            // colAnalizy_RFM_TK22LAR1
            // 
            this.colAnalizy_RFM_TK22LAR1.HeaderText = "RFM TK22LAR1";
            this.colAnalizy_RFM_TK22LAR1.Name = "colAnalizy_RFM_TK22LAR1";
            this.colAnalizy_RFM_TK22LAR1.ReadOnly = true;
            // 
            // colAnalizy_RFM_TK22AR1
            // 
            this.colAnalizy_RFM_TK22AR1.HeaderText = "RFM TK22AR1";
            this.colAnalizy_RFM_TK22AR1.Name = "colAnalizy_RFM_TK22AR1";
            this.colAnalizy_RFM_TK22AR1.ReadOnly = true;
            // 
            // colAnalizy_RFM_TK35AR1
            // 
            this.colAnalizy_RFM_TK35AR1.HeaderText = "RFM TK35AR1";
            this.colAnalizy_RFM_TK35AR1.Name = "colAnalizy_RFM_TK35AR1";
            this.colAnalizy_RFM_TK35AR1.ReadOnly = true;
            // 
            // colAnalizy_KB_TT16LR1
            // 
            this.colAnalizy_KB_TT16LR1.HeaderText = "KB TT16LR1";
            this.colAnalizy_KB_TT16LR1.Name = "colAnalizy_KB_TT16LR1";
            this.colAnalizy_KB_TT16LR1.ReadOnly = true;
            // 
            // colAnalizy_KB_TK16R1
            // 
            this.colAnalizy_KB_TK16R1.HeaderText = "KB TK16R1";
            this.colAnalizy_KB_TK16R1.Name = "colAnalizy_KB_TK16R1";
            this.colAnalizy_KB_TK16R1.ReadOnly = true;
            // 
            // colAnalizy_KB_TK22R1
            // 
            this.colAnalizy_KB_TK22R1.HeaderText = "KB TK22R1";
            this.colAnalizy_KB_TK22R1.Name = "colAnalizy_KB_TK22R1";
            this.colAnalizy_KB_TK22R1.ReadOnly = true;
            // 
            // colAnalizy_KB_TK28R1
            // 
            this.colAnalizy_KB_TK28R1.HeaderText = "KB TK28R1";
            this.colAnalizy_KB_TK28R1.Name = "colAnalizy_KB_TK28R1";
            this.colAnalizy_KB_TK28R1.ReadOnly = true;
            // 
            // colAnalizy_KB_TK35R1
            // 
            this.colAnalizy_KB_TK35R1.HeaderText = "KB TK35R1";
            this.colAnalizy_KB_TK35R1.Name = "colAnalizy_KB_TK35R1";
            this.colAnalizy_KB_TK35R1.ReadOnly = true;
            // 
            // colAnalizy_KB_TK45R1
            // 
            this.colAnalizy_KB_TK45R1.HeaderText = "KB TK45R1";
            this.colAnalizy_KB_TK45R1.Name = "colAnalizy_KB_TK45R1";
            this.colAnalizy_KB_TK45R1.ReadOnly = true;
            // 
            // colAnalizy_KB_TT16LR
            // 
            this.colAnalizy_KB_TT16LR.HeaderText = "KB TT16LR";
            this.colAnalizy_KB_TT16LR.Name = "colAnalizy_KB_TT16LR";
            this.colAnalizy_KB_TT16LR.ReadOnly = true;
            // 
            // colAnalizy_KB_TK16R
            // 
            this.colAnalizy_KB_TK16R.HeaderText = "KB TK16R";
            this.colAnalizy_KB_TK16R.Name = "colAnalizy_KB_TK16R";
            this.colAnalizy_KB_TK16R.ReadOnly = true;
            // 
            // colAnalizy_KB_TK22R
            // 
            this.colAnalizy_KB_TK22R.HeaderText = "KB TK22R";
            this.colAnalizy_KB_TK22R.Name = "colAnalizy_KB_TK22R";
            this.colAnalizy_KB_TK22R.ReadOnly = true;
            // 
            // colAnalizy_KB_TK28R
            // 
            this.colAnalizy_KB_TK28R.HeaderText = "KB TK28R";
            this.colAnalizy_KB_TK28R.Name = "colAnalizy_KB_TK28R";
            this.colAnalizy_KB_TK28R.ReadOnly = true;
            // 
            // colAnalizy_KB_TK35R
            // 
            this.colAnalizy_KB_TK35R.HeaderText = "KB TK35R";
            this.colAnalizy_KB_TK35R.Name = "colAnalizy_KB_TK35R";
            this.colAnalizy_KB_TK35R.ReadOnly = true;
            // 
            // colAnalizy_KB_TK45R
            // 
            this.colAnalizy_KB_TK45R.HeaderText = "KB TK45R";
            this.colAnalizy_KB_TK45R.Name = "colAnalizy_KB_TK45R";
            this.colAnalizy_KB_TK45R.ReadOnly = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.chart1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panRotacja);
            this.splitContainer2.Panel2.Controls.Add(this.chart2);
            this.splitContainer2.Size = new System.Drawing.Size(633, 486);
            this.splitContainer2.SplitterDistance = 240;
            this.splitContainer2.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(633, 240);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // panRotacja
            // 
            this.panRotacja.BackColor = System.Drawing.Color.White;
            this.panRotacja.Controls.Add(this.groupBox3);
            this.panRotacja.Controls.Add(this.btPerspectiveDown);
            this.panRotacja.Controls.Add(this.labPerspektywa);
            this.panRotacja.Controls.Add(this.btPerspectiveUp);
            this.panRotacja.Controls.Add(this.btRotateRight);
            this.panRotacja.Controls.Add(this.labRotacja);
            this.panRotacja.Controls.Add(this.btRotateLeft);
            this.panRotacja.Location = new System.Drawing.Point(3, 3);
            this.panRotacja.Name = "panRotacja";
            this.panRotacja.Size = new System.Drawing.Size(160, 160);
            this.panRotacja.TabIndex = 1;
            this.panRotacja.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbRodzajWykresuLiniowy);
            this.groupBox3.Controls.Add(this.rbRodzajWykresuKolumnowy);
            this.groupBox3.Controls.Add(this.rbRodzajWykresuObszarowy);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(154, 88);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Rodzaj wykresu";
            // 
            // rbRodzajWykresuLiniowy
            // 
            this.rbRodzajWykresuLiniowy.AutoSize = true;
            this.rbRodzajWykresuLiniowy.Checked = true;
            this.rbRodzajWykresuLiniowy.Location = new System.Drawing.Point(6, 19);
            this.rbRodzajWykresuLiniowy.Name = "rbRodzajWykresuLiniowy";
            this.rbRodzajWykresuLiniowy.Size = new System.Drawing.Size(60, 17);
            this.rbRodzajWykresuLiniowy.TabIndex = 0;
            this.rbRodzajWykresuLiniowy.TabStop = true;
            this.rbRodzajWykresuLiniowy.Text = "liniowy";
            this.rbRodzajWykresuLiniowy.UseVisualStyleBackColor = true;
            this.rbRodzajWykresuLiniowy.Click += new System.EventHandler(this.rbRodzajWykresuObszarowy_Click);
            // 
            // rbRodzajWykresuKolumnowy
            // 
            this.rbRodzajWykresuKolumnowy.AutoSize = true;
            this.rbRodzajWykresuKolumnowy.Location = new System.Drawing.Point(6, 42);
            this.rbRodzajWykresuKolumnowy.Name = "rbRodzajWykresuKolumnowy";
            this.rbRodzajWykresuKolumnowy.Size = new System.Drawing.Size(79, 17);
            this.rbRodzajWykresuKolumnowy.TabIndex = 1;
            this.rbRodzajWykresuKolumnowy.Text = "kolumnowy";
            this.rbRodzajWykresuKolumnowy.UseVisualStyleBackColor = true;
            this.rbRodzajWykresuKolumnowy.Click += new System.EventHandler(this.rbRodzajWykresuObszarowy_Click);
            // 
            // rbRodzajWykresuObszarowy
            // 
            this.rbRodzajWykresuObszarowy.AutoSize = true;
            this.rbRodzajWykresuObszarowy.Location = new System.Drawing.Point(6, 65);
            this.rbRodzajWykresuObszarowy.Name = "rbRodzajWykresuObszarowy";
            this.rbRodzajWykresuObszarowy.Size = new System.Drawing.Size(77, 17);
            this.rbRodzajWykresuObszarowy.TabIndex = 2;
            this.rbRodzajWykresuObszarowy.Text = "obszarowy";
            this.rbRodzajWykresuObszarowy.UseVisualStyleBackColor = true;
            this.rbRodzajWykresuObszarowy.Click += new System.EventHandler(this.rbRodzajWykresuObszarowy_Click);
            // 
            // btPerspectiveDown
            // 
            this.btPerspectiveDown.Image = global::PCComm.Properties.Resources.dol1;
            this.btPerspectiveDown.Location = new System.Drawing.Point(3, 97);
            this.btPerspectiveDown.Name = "btPerspectiveDown";
            this.btPerspectiveDown.Size = new System.Drawing.Size(28, 26);
            this.btPerspectiveDown.TabIndex = 1;
            this.btPerspectiveDown.UseVisualStyleBackColor = true;
            this.btPerspectiveDown.Click += new System.EventHandler(this.btPerspectiveDown_Click);
            // 
            // labPerspektywa
            // 
            this.labPerspektywa.Location = new System.Drawing.Point(31, 97);
            this.labPerspektywa.Name = "labPerspektywa";
            this.labPerspektywa.Size = new System.Drawing.Size(98, 26);
            this.labPerspektywa.TabIndex = 2;
            this.labPerspektywa.Text = "perspektywa";
            this.labPerspektywa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btPerspectiveUp
            // 
            this.btPerspectiveUp.Image = global::PCComm.Properties.Resources.gora1;
            this.btPerspectiveUp.Location = new System.Drawing.Point(129, 97);
            this.btPerspectiveUp.Name = "btPerspectiveUp";
            this.btPerspectiveUp.Size = new System.Drawing.Size(28, 26);
            this.btPerspectiveUp.TabIndex = 3;
            this.btPerspectiveUp.UseVisualStyleBackColor = true;
            this.btPerspectiveUp.Click += new System.EventHandler(this.btPerspectiveUp_Click);
            // 
            // btRotateRight
            // 
            this.btRotateRight.Image = global::PCComm.Properties.Resources.prawo1;
            this.btRotateRight.Location = new System.Drawing.Point(129, 129);
            this.btRotateRight.Name = "btRotateRight";
            this.btRotateRight.Size = new System.Drawing.Size(28, 26);
            this.btRotateRight.TabIndex = 6;
            this.btRotateRight.UseVisualStyleBackColor = true;
            this.btRotateRight.Click += new System.EventHandler(this.btRotateRight_Click);
            // 
            // labRotacja
            // 
            this.labRotacja.Location = new System.Drawing.Point(31, 129);
            this.labRotacja.Name = "labRotacja";
            this.labRotacja.Size = new System.Drawing.Size(98, 26);
            this.labRotacja.TabIndex = 5;
            this.labRotacja.Text = "rotacja";
            this.labRotacja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btRotateLeft
            // 
            this.btRotateLeft.Image = global::PCComm.Properties.Resources.lewo1;
            this.btRotateLeft.Location = new System.Drawing.Point(3, 129);
            this.btRotateLeft.Name = "btRotateLeft";
            this.btRotateLeft.Size = new System.Drawing.Size(28, 26);
            this.btRotateLeft.TabIndex = 4;
            this.btRotateLeft.UseVisualStyleBackColor = true;
            this.btRotateLeft.Click += new System.EventHandler(this.btRotateLeft_Click);
            // 
            // chart2
            // 
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2.Location = new System.Drawing.Point(0, 0);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(633, 242);
            this.chart2.TabIndex = 0;
            this.chart2.Text = "chart2";
            // 
            // menuOdczytIR
            // 
            this.menuOdczytIR.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUsunOdczyt,
            this.menuUsunWszystkieOdczyty});
            this.menuOdczytIR.Name = "menuOdczytIR";
            this.menuOdczytIR.Size = new System.Drawing.Size(196, 48);
            // 
            // menuUsunOdczyt
            // 
            this.menuUsunOdczyt.Name = "menuUsunOdczyt";
            this.menuUsunOdczyt.Size = new System.Drawing.Size(195, 22);
            this.menuUsunOdczyt.Text = "Usuń odczyt";
            // 
            // menuUsunWszystkieOdczyty
            // 
            this.menuUsunWszystkieOdczyty.Name = "menuUsunWszystkieOdczyty";
            this.menuUsunWszystkieOdczyty.Size = new System.Drawing.Size(195, 22);
            this.menuUsunWszystkieOdczyty.Text = "Usuń wszystkie odczyty";
            // 
            // timerZapisKomunikat
            // 
            this.timerZapisKomunikat.Interval = 2000;
            this.timerZapisKomunikat.Tick += new System.EventHandler(this.timerZapisKomunikat_Tick);
            // 
            // czasAktualny
            // 
            this.czasAktualny.Enabled = true;
            this.czasAktualny.Interval = 1000;
            this.czasAktualny.Tick += new System.EventHandler(this.czasAktualny_Tick);
            // 
            // timerProgramowanie
            // 
            this.timerProgramowanie.Interval = 1000;
            this.timerProgramowanie.Tick += new System.EventHandler(this.timerProgramowanie_Tick);
            // 
            // timerZrzutBufora
            // 
            this.timerZrzutBufora.Enabled = true;
            this.timerZrzutBufora.Interval = 60000;
            this.timerZrzutBufora.Tick += new System.EventHandler(this.timerZrzutBufora_Tick);
            // 
            // timerWyswietlDane
            // 
            this.timerWyswietlDane.Interval = 100;
            this.timerWyswietlDane.Tick += new System.EventHandler(this.timerWyswietlDane_Tick);
            // 
            // timerTerminAktywacji
            // 
            this.timerTerminAktywacji.Enabled = true;
            this.timerTerminAktywacji.Interval = 60000;
            this.timerTerminAktywacji.Tick += new System.EventHandler(this.timerManipulacjaCzasem_Tick);
            // 
            // timerPojedynczyOdczytIR
            // 
            this.timerPojedynczyOdczytIR.Interval = 1000;
            // 
            // timerPrzyciskOdczytIR
            // 
            this.timerPrzyciskOdczytIR.Interval = 1000;
            // 
            // timerKolorowaniePoProgramowaniu
            // 
            this.timerKolorowaniePoProgramowaniu.Interval = 2000;
            // 
            // LogOdczytow
            // 
            this.LogOdczytow.Interval = 60000;
            this.LogOdczytow.Tick += new System.EventHandler(this.LogOdczytow_Tick);
            // 
            // timerNaciskacz
            // 
            this.timerNaciskacz.Interval = 1000;
            // 
            // timerWylaczKolorPrzyciskuZapisu
            // 
            this.timerWylaczKolorPrzyciskuZapisu.Interval = 1000;
            this.timerWylaczKolorPrzyciskuZapisu.Tick += new System.EventHandler(this.timerWylaczKolorPrzyciskuZapisu_Tick);
            // 
            // timerAutozapisOdczyty
            // 
            this.timerAutozapisOdczyty.Enabled = true;
            this.timerAutozapisOdczyty.Interval = 60000;
            this.timerAutozapisOdczyty.Tick += new System.EventHandler(this.timerAutozapisOdczyty_Tick);
            // 
            // timerSprawdzPort
            // 
            this.timerSprawdzPort.Interval = 5000;
            this.timerSprawdzPort.Tick += new System.EventHandler(this.timerSprawdzPort_Tick);
            // 
            // timerAutoProgramowanie
            // 
            this.timerAutoProgramowanie.Interval = 1000;
            // 
            // labNrWiersza
            // 
            this.labNrWiersza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labNrWiersza.AutoSize = true;
            this.labNrWiersza.BackColor = System.Drawing.Color.Transparent;
            this.labNrWiersza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNrWiersza.Location = new System.Drawing.Point(740, 5);
            this.labNrWiersza.Name = "labNrWiersza";
            this.labNrWiersza.Size = new System.Drawing.Size(15, 13);
            this.labNrWiersza.TabIndex = 9;
            this.labNrWiersza.Text = "0";
            this.labNrWiersza.Visible = false;
            // 
            // timerTimeoutProgramowania
            // 
            this.timerTimeoutProgramowania.Interval = 10000;
            this.timerTimeoutProgramowania.Tick += new System.EventHandler(this.timerTimeoutProgramowania_Tick);
            // 
            // timerLiczBufory
            // 
            this.timerLiczBufory.Enabled = true;
            this.timerLiczBufory.Interval = 1000;
            this.timerLiczBufory.Tick += new System.EventHandler(this.timerLiczBufory_Tick);
            // 
            // timerBiezaceOdczyty
            // 
            this.timerBiezaceOdczyty.Enabled = true;
            this.timerBiezaceOdczyty.Interval = 500;
            this.timerBiezaceOdczyty.Tick += new System.EventHandler(this.timerBiezaceOdczyty_Tick);
            // 
            // timerOdczytajProgramowanieHydroclima2
            // 
            this.timerOdczytajProgramowanieHydroclima2.Enabled = true;
            this.timerOdczytajProgramowanieHydroclima2.Interval = 200;
            this.timerOdczytajProgramowanieHydroclima2.Tick += new System.EventHandler(this.timerOdczytajProgramowanieHydroclima2_Tick);
            // 
            // timerObrobkaSerwisowe
            // 
            this.timerObrobkaSerwisowe.Enabled = true;
            this.timerObrobkaSerwisowe.Interval = 100;
            this.timerObrobkaSerwisowe.Tick += new System.EventHandler(this.timerObrobkaKB_Tick);
            // 
            // timerObrobkaH2komunikaty
            // 
            this.timerObrobkaH2komunikaty.Enabled = true;
            this.timerObrobkaH2komunikaty.Interval = 100;
            this.timerObrobkaH2komunikaty.Tick += new System.EventHandler(this.timerObrobkaH2komunikaty_Tick);
            // 
            // timerCzyscStatusKomunikacji
            // 
            this.timerCzyscStatusKomunikacji.Interval = 3000;
            this.timerCzyscStatusKomunikacji.Tick += new System.EventHandler(this.timerCzyscStatusKomunikacji_Tick);
            // 
            // btHydroWalkby
            // 
            this.btHydroWalkby.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHydroWalkby.BackColor = System.Drawing.Color.Lime;
            this.btHydroWalkby.Location = new System.Drawing.Point(790, 0);
            this.btHydroWalkby.Name = "btHydroWalkby";
            this.btHydroWalkby.Size = new System.Drawing.Size(95, 21);
            this.btHydroWalkby.TabIndex = 10;
            this.btHydroWalkby.Text = "Walk-by";
            this.btHydroWalkby.UseVisualStyleBackColor = false;
            this.btHydroWalkby.Visible = false;
            this.btHydroWalkby.Click += new System.EventHandler(this.btHydroWalkby_Click);
            // 
            // btHydroOnline
            // 
            this.btHydroOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHydroOnline.Location = new System.Drawing.Point(888, 0);
            this.btHydroOnline.Name = "btHydroOnline";
            this.btHydroOnline.Size = new System.Drawing.Size(95, 21);
            this.btHydroOnline.TabIndex = 11;
            this.btHydroOnline.Text = "Online";
            this.btHydroOnline.UseVisualStyleBackColor = true;
            this.btHydroOnline.Visible = false;
            this.btHydroOnline.Click += new System.EventHandler(this.btHydroWalkby_Click);
            // 
            // btLoggerShow
            // 
            this.btLoggerShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLoggerShow.Location = new System.Drawing.Point(670, 0);
            this.btLoggerShow.Name = "btLoggerShow";
            this.btLoggerShow.Size = new System.Drawing.Size(60, 21);
            this.btLoggerShow.TabIndex = 12;
            this.btLoggerShow.Text = "Logger";
            this.btLoggerShow.UseVisualStyleBackColor = true;
            this.btLoggerShow.Visible = false;
            this.btLoggerShow.Click += new System.EventHandler(this.btLoggerShow_Click);
            // 
            // tbCzyscStatusKomunikacjiHelpera
            // 
            this.tbCzyscStatusKomunikacjiHelpera.Interval = 3000;
            this.tbCzyscStatusKomunikacjiHelpera.Tick += new System.EventHandler(this.tbCzyscStatusKomunikacjiHelpera_Tick);
            // 
            // timerBlockedCommunication
            // 
            this.timerBlockedCommunication.Interval = 3000;
            this.timerBlockedCommunication.Tick += new System.EventHandler(this.timerBlockedCommunication_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 519);
            this.Controls.Add(this.btLoggerShow);
            this.Controls.Add(this.btHydroOnline);
            this.Controls.Add(this.btHydroWalkby);
            this.Controls.Add(this.labNrWiersza);
            this.Controls.Add(this.tabProgram);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PCComm - podzielniki kosztów ciepła";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.tabProgram.ResumeLayout(false);
            this.tabStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grZalogowanyUzytkownik.ResumeLayout(false);
            this.grZalogowanyUzytkownik.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelStart.ResumeLayout(false);
            this.panelStart.PerformLayout();
            this.grPortSerwisowy.ResumeLayout(false);
            this.grH2Timings.ResumeLayout(false);
            this.grH2Timings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag1)).EndInit();
            this.groupLog.ResumeLayout(false);
            this.groupLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.grBuforKomunikatow.ResumeLayout(false);
            this.grBuforKomunikatow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnlock)).EndInit();
            this.panelUkryj.ResumeLayout(false);
            this.panelUkryj.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grPortForSending.ResumeLayout(false);
            this.gbRadioAktywnosc.ResumeLayout(false);
            this.panelAktywacja.ResumeLayout(false);
            this.panelAktywacja.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grActivKey.ResumeLayout(false);
            this.grActivKey.PerformLayout();
            this.grComputerID.ResumeLayout(false);
            this.grComputerID.PerformLayout();
            this.grPort.ResumeLayout(false);
            this.tabOdczyt.ResumeLayout(false);
            this.tabOdczyt.PerformLayout();
            this.panelProgresPrzypisania.ResumeLayout(false);
            this.panelFiltr.ResumeLayout(false);
            this.panelFiltr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczyty)).EndInit();
            this.panZapiszOdczyty.ResumeLayout(false);
            this.panZapiszOdczyty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpozaListy)).EndInit();
            this.tabOdczytIR.ResumeLayout(false);
            this.tabOdczytIR.PerformLayout();
            this.panSecondCfgHelper.ResumeLayout(false);
            this.panSecondCfgHelper.PerformLayout();
            this.grCfgHelperSerial.ResumeLayout(false);
            this.grCfgHelperSerial.PerformLayout();
            this.panOdczytKBled.ResumeLayout(false);
            this.panOdczytKBled.PerformLayout();
            this.tabControlSerwisowe.ResumeLayout(false);
            this.tabOdczytyKB.ResumeLayout(false);
            this.tabOdczytyKB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczytyKB)).EndInit();
            this.contextMenuServiceReads.ResumeLayout(false);
            this.tabOdczytyKA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczytyKA)).EndInit();
            this.tabOdczytyKonfiguracje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvAckKonfiguracje)).EndInit();
            this.tabListy.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panelEdycjaList.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            this.tabProgramowanie.ResumeLayout(false);
            this.tabProgramowanie.PerformLayout();
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.grZachowujDlaNastepnego.ResumeLayout(false);
            this.grZachowujDlaNastepnego.PerformLayout();
            this.tabParametry.ResumeLayout(false);
            this.tabParametryPracy.ResumeLayout(false);
            this.tabParametryPracy.PerformLayout();
            this.grMoceDoWspolczynnika.ResumeLayout(false);
            this.grMoceDoWspolczynnika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMocGrzejnika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMocReferencyjna)).EndInit();
            this.panDeaktywacja2Czujnikowej.ResumeLayout(false);
            this.panDeaktywacja2Czujnikowej.PerformLayout();
            this.panATKATOdelta.ResumeLayout(false);
            this.panATKATOdelta.PerformLayout();
            this.grProgStartu.ResumeLayout(false);
            this.grProgStartu.PerformLayout();
            this.panelDataAktywacji.ResumeLayout(false);
            this.panelDataAktywacji.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresPracyUrzadzenia)).EndInit();
            this.grKluczPrywatny.ResumeLayout(false);
            this.grKluczPrywatny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrivateKey)).EndInit();
            this.grNowyNumerSeryjny.ResumeLayout(false);
            this.grNowyNumerSeryjny.PerformLayout();
            this.grStartPodzielnika.ResumeLayout(false);
            this.grStartPodzielnika.PerformLayout();
            this.panOkresRozliczeniowySuperUser.ResumeLayout(false);
            this.panOkresRozliczeniowySuperUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresSuperadminDzienStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresSuperadminDzienKoniec)).EndInit();
            this.panOkresRozliczeniowyUser.ResumeLayout(false);
            this.panOkresRozliczeniowyUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartOkresMiesiac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartOkresDzien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKoniecOkresMiesiac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKoniecOkresDzien)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panStyczen.ResumeLayout(false);
            this.panStyczen.PerformLayout();
            this.panGrudzien.ResumeLayout(false);
            this.panGrudzien.PerformLayout();
            this.panLuty.ResumeLayout(false);
            this.panLuty.PerformLayout();
            this.panListopad.ResumeLayout(false);
            this.panListopad.PerformLayout();
            this.panMarzec.ResumeLayout(false);
            this.panMarzec.PerformLayout();
            this.panPazdziernik.ResumeLayout(false);
            this.panPazdziernik.PerformLayout();
            this.panKwiecien.ResumeLayout(false);
            this.panKwiecien.PerformLayout();
            this.panWrzesien.ResumeLayout(false);
            this.panWrzesien.PerformLayout();
            this.panMaj.ResumeLayout(false);
            this.panMaj.PerformLayout();
            this.panSierpien.ResumeLayout(false);
            this.panSierpien.PerformLayout();
            this.panCzerwiec.ResumeLayout(false);
            this.panCzerwiec.PerformLayout();
            this.panLipiec.ResumeLayout(false);
            this.panLipiec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWMG)).EndInit();
            this.tabTransmisjaPodstawowa.ResumeLayout(false);
            this.tabTransmisjaPodstawowa.PerformLayout();
            this.panHydroclima2.ResumeLayout(false);
            this.panHydroclima2.PerformLayout();
            this.grMiesiaceHydroclima2.ResumeLayout(false);
            this.grMiesiaceHydroclima2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudH2transmisjaDoGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH2transmisjaOdGodziny)).EndInit();
            this.grHydroclima2HW1_moc_nadajnika.ResumeLayout(false);
            this.grHydroclima2HW1_moc_nadajnika.PerformLayout();
            this.grHydroclima2HW1_interwal.ResumeLayout(false);
            this.grHydroclima2HW1_interwal.PerformLayout();
            this.grListaUstawien.ResumeLayout(false);
            this.grListaUstawien.PerformLayout();
            this.grPrognozaBaterii.ResumeLayout(false);
            this.grPrognozaBaterii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery)).EndInit();
            this.grResetStatusu.ResumeLayout(false);
            this.grResetStatusu.PerformLayout();
            this.grNumerSeryjny.ResumeLayout(false);
            this.grNumerSeryjny.PerformLayout();
            this.tabImport.ResumeLayout(false);
            this.grImportParametry.ResumeLayout(false);
            this.grImportParametry.PerformLayout();
            this.panEncodingOTHERLANG.ResumeLayout(false);
            this.panEncodingOTHERLANG.PerformLayout();
            this.panKodowanieImport.ResumeLayout(false);
            this.panKodowanieImport.PerformLayout();
            this.grImportPodglad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvPodglad)).EndInit();
            this.grImportKolumny.ResumeLayout(false);
            this.grImportKolumny.PerformLayout();
            this.grImportPlik.ResumeLayout(false);
            this.grImportPlik.PerformLayout();
            this.tabKonfiguracja.ResumeLayout(false);
            this.grParametryProgramu.ResumeLayout(false);
            this.tabApplicationConfiguration.ResumeLayout(false);
            this.tabKonfiguracjaPodstawowa.ResumeLayout(false);
            this.tabKonfiguracjaPodstawowa.PerformLayout();
            this.grA3A4AllocatorNumber.ResumeLayout(false);
            this.grA3A4AllocatorNumber.PerformLayout();
            this.grKonfiguracjaKompletnosci.ResumeLayout(false);
            this.grKonfiguracjaKompletnosci.PerformLayout();
            this.grKluczAES.ResumeLayout(false);
            this.grKluczAES.PerformLayout();
            this.panelJezyk.ResumeLayout(false);
            this.panelJezyk.PerformLayout();
            this.grLogi.ResumeLayout(false);
            this.grLogi.PerformLayout();
            this.grWielkoscBufora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWielkoscBufora)).EndInit();
            this.grKluczDeszyfrowanie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudKluczDeszyfrujacyOdczyty)).EndInit();
            this.tabKonfiguracjaZapisuOdczytow.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pnKodowanie.ResumeLayout(false);
            this.pnKodowanie.PerformLayout();
            this.tabOnlineConfig.ResumeLayout(false);
            this.grKontoPocztoweSerwera.ResumeLayout(false);
            this.grKontoPocztoweSerwera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHydrolinkOnlineZakresDni)).EndInit();
            this.tabOProgramie.ResumeLayout(false);
            this.groupBoxOMSKeyGen.ResumeLayout(false);
            this.groupBoxOMSKeyGen.PerformLayout();
            this.grDeszyfrujAES.ResumeLayout(false);
            this.grDeszyfrujAES.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.grDekoderOdczytu.ResumeLayout(false);
            this.grDekoderOdczytu.PerformLayout();
            this.panZakryj.ResumeLayout(false);
            this.panZakryj.PerformLayout();
            this.tabAnaliza.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grRodzajWykresu.ResumeLayout(false);
            this.grRodzajWykresu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnalizy)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panRotacja.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuOdczytIR.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
