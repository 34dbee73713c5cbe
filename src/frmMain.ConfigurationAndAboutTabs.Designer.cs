using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PCComm.Properties;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;
using System.Drawing;
using System.Security.Cryptography;
using NPOI.SS.Formula.Functions;
using System.Windows.Forms.DataVisualization.Charting;
using BMeters.Crypto;
using System.Diagnostics.Eventing.Reader;
using NPOI.OpenXmlFormats.Dml;

namespace PCComm
{
    public partial class frmMain : Form
    {
        #region Ustawienie wartości początkowych - InitializeComponent()

        /// <summary>
        /// Controls must already be created before this runs; calling it twice attaches every event
        /// handler again, so each handler fires twice.
        /// </summary>
        private void InitializeComponentPart8()
        {
            //
            // gvPodglad
            //
            this.gvPodglad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvPodglad.Size = new System.Drawing.Size(959, 221);
            this.gvPodglad.TabIndex = 1;
            this.gvPodglad.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvPodglad_ColumnHeaderMouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Nr Wodom.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Radio NR";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 8;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "CW/ZW/Inne";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Ulica i nr bud.";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 30;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 70F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Nr Mieszkania";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.FillWeight = 150F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Nazwisko";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 30;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Imię";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 25;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Miasto";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 30;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;

            // 
            // grImportKolumny
            // 
            this.grImportKolumny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grImportKolumny.Controls.Add(this.cbKolumnaMiasto);
            this.grImportKolumny.Controls.Add(this.cbKolumnaImie);
            this.grImportKolumny.Controls.Add(this.cbKolumnaNazwisko);
            this.grImportKolumny.Controls.Add(this.cbKolumnaNr);
            this.grImportKolumny.Controls.Add(this.cbKolumnaUlica);
            this.grImportKolumny.Controls.Add(this.cbKolumnaTyp);
            this.grImportKolumny.Controls.Add(this.cbKolumnaRadioNr);
            this.grImportKolumny.Controls.Add(this.cbKolumnaNrWodomierza);
            this.grImportKolumny.Controls.Add(this.labKolumnaMiasto);
            this.grImportKolumny.Controls.Add(this.labKolumnaImie);
            this.grImportKolumny.Controls.Add(this.labKolumnaNazwisko);
            this.grImportKolumny.Controls.Add(this.labKolumnaNr);
            this.grImportKolumny.Controls.Add(this.labKolumnaUlica);
            this.grImportKolumny.Controls.Add(this.labKolumnaTyp);
            this.grImportKolumny.Controls.Add(this.labKolumnaRadioNr);
            this.grImportKolumny.Controls.Add(this.labKolumnaNrWodomierza);
            this.grImportKolumny.Location = new System.Drawing.Point(641, 3);
            this.grImportKolumny.Name = "grImportKolumny";
            this.grImportKolumny.Size = new System.Drawing.Size(339, 234);
            this.grImportKolumny.TabIndex = 1;
            this.grImportKolumny.TabStop = false;
            this.grImportKolumny.Text = "Kolumny do importu";
            // 
            // cbKolumnaMiasto
            // 
            this.cbKolumnaMiasto.FormattingEnabled = true;
            this.cbKolumnaMiasto.Location = new System.Drawing.Point(183, 204);
            this.cbKolumnaMiasto.Name = "cbKolumnaMiasto";
            this.cbKolumnaMiasto.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaMiasto.TabIndex = 15;
            this.cbKolumnaMiasto.Text = "-";
            this.cbKolumnaMiasto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
            // 
            // cbKolumnaImie
            // 
            this.cbKolumnaImie.FormattingEnabled = true;
            this.cbKolumnaImie.Location = new System.Drawing.Point(183, 178);
            this.cbKolumnaImie.Name = "cbKolumnaImie";
            this.cbKolumnaImie.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaImie.TabIndex = 14;
            this.cbKolumnaImie.Text = "-";
            this.cbKolumnaImie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
            // 
            // cbKolumnaNazwisko
            // 
            this.cbKolumnaNazwisko.FormattingEnabled = true;
            this.cbKolumnaNazwisko.Location = new System.Drawing.Point(183, 152);
            this.cbKolumnaNazwisko.Name = "cbKolumnaNazwisko";
            this.cbKolumnaNazwisko.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaNazwisko.TabIndex = 13;
            this.cbKolumnaNazwisko.Text = "-";
            this.cbKolumnaNazwisko.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
            // 
            // cbKolumnaNr
            // 
            this.cbKolumnaNr.FormattingEnabled = true;
            this.cbKolumnaNr.Location = new System.Drawing.Point(183, 126);
            this.cbKolumnaNr.Name = "cbKolumnaNr";
            this.cbKolumnaNr.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaNr.TabIndex = 12;
            this.cbKolumnaNr.Text = "-";
            this.cbKolumnaNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
            // 
            // cbKolumnaUlica
            // 
            this.cbKolumnaUlica.FormattingEnabled = true;
            this.cbKolumnaUlica.Location = new System.Drawing.Point(183, 100);
            this.cbKolumnaUlica.Name = "cbKolumnaUlica";
            this.cbKolumnaUlica.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaUlica.TabIndex = 11;
            this.cbKolumnaUlica.Text = "-";
            this.cbKolumnaUlica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
            // 
            // cbKolumnaTyp
            // 
            this.cbKolumnaTyp.FormattingEnabled = true;
            this.cbKolumnaTyp.Location = new System.Drawing.Point(183, 74);
            this.cbKolumnaTyp.Name = "cbKolumnaTyp";
            this.cbKolumnaTyp.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaTyp.TabIndex = 10;
            this.cbKolumnaTyp.Text = "-";
            this.cbKolumnaTyp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
            // 
            // cbKolumnaRadioNr
            // 
            this.cbKolumnaRadioNr.FormattingEnabled = true;
            this.cbKolumnaRadioNr.Location = new System.Drawing.Point(183, 48);
            this.cbKolumnaRadioNr.Name = "cbKolumnaRadioNr";
            this.cbKolumnaRadioNr.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaRadioNr.TabIndex = 9;
            this.cbKolumnaRadioNr.Text = "-";
            this.cbKolumnaRadioNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaRadioNr_KeyPress);
            // 
            // cbKolumnaNrWodomierza
            // 
            this.cbKolumnaNrWodomierza.FormattingEnabled = true;
            this.cbKolumnaNrWodomierza.Location = new System.Drawing.Point(183, 21);
            this.cbKolumnaNrWodomierza.Name = "cbKolumnaNrWodomierza";
            this.cbKolumnaNrWodomierza.Size = new System.Drawing.Size(152, 24);
            this.cbKolumnaNrWodomierza.TabIndex = 8;
            this.cbKolumnaNrWodomierza.Text = "-";
            this.cbKolumnaNrWodomierza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            // 
            // labKolumnaMiasto
            // 
            this.labKolumnaMiasto.AutoSize = true;
            this.labKolumnaMiasto.Location = new System.Drawing.Point(14, 212);
            this.labKolumnaMiasto.Name = "labKolumnaMiasto";
            this.labKolumnaMiasto.Size = new System.Drawing.Size(53, 16);
            this.labKolumnaMiasto.TabIndex = 7;
            this.labKolumnaMiasto.Text = "label14";
            // 
            // labKolumnaImie
            // 
            this.labKolumnaImie.AutoSize = true;
            this.labKolumnaImie.Location = new System.Drawing.Point(14, 186);
            this.labKolumnaImie.Name = "labKolumnaImie";
            this.labKolumnaImie.Size = new System.Drawing.Size(53, 16);
            this.labKolumnaImie.TabIndex = 6;
            this.labKolumnaImie.Text = "label13";
            // 
            // labKolumnaNazwisko
            // 
            this.labKolumnaNazwisko.AutoSize = true;
            this.labKolumnaNazwisko.Location = new System.Drawing.Point(14, 160);
            this.labKolumnaNazwisko.Name = "labKolumnaNazwisko";
            this.labKolumnaNazwisko.Size = new System.Drawing.Size(53, 16);
            this.labKolumnaNazwisko.TabIndex = 5;
            this.labKolumnaNazwisko.Text = "label12";
            // 
            // labKolumnaNr
            // 
            this.labKolumnaNr.AutoSize = true;
            this.labKolumnaNr.Location = new System.Drawing.Point(14, 134);
            this.labKolumnaNr.Name = "labKolumnaNr";
            this.labKolumnaNr.Size = new System.Drawing.Size(53, 16);
            this.labKolumnaNr.TabIndex = 4;
            this.labKolumnaNr.Text = "label11";
            // 
            // labKolumnaUlica
            // 
            this.labKolumnaUlica.AutoSize = true;
            this.labKolumnaUlica.Location = new System.Drawing.Point(14, 108);
            this.labKolumnaUlica.Name = "labKolumnaUlica";
            this.labKolumnaUlica.Size = new System.Drawing.Size(53, 16);
            this.labKolumnaUlica.TabIndex = 3;
            this.labKolumnaUlica.Text = "label10";
            // 
            // labKolumnaTyp
            // 
            this.labKolumnaTyp.AutoSize = true;
            this.labKolumnaTyp.Location = new System.Drawing.Point(14, 82);
            this.labKolumnaTyp.Name = "labKolumnaTyp";
            this.labKolumnaTyp.Size = new System.Drawing.Size(45, 16);
            this.labKolumnaTyp.TabIndex = 2;
            this.labKolumnaTyp.Text = "label9";
            // 
            // labKolumnaRadioNr
            // 
            this.labKolumnaRadioNr.AutoSize = true;
            this.labKolumnaRadioNr.Location = new System.Drawing.Point(14, 56);
            this.labKolumnaRadioNr.Name = "labKolumnaRadioNr";
            this.labKolumnaRadioNr.Size = new System.Drawing.Size(45, 16);
            this.labKolumnaRadioNr.TabIndex = 1;
            this.labKolumnaRadioNr.Text = "label8";
            // 
            // labKolumnaNrWodomierza
            // 
            this.labKolumnaNrWodomierza.AutoSize = true;
            this.labKolumnaNrWodomierza.Location = new System.Drawing.Point(14, 29);
            this.labKolumnaNrWodomierza.Name = "labKolumnaNrWodomierza";
            this.labKolumnaNrWodomierza.Size = new System.Drawing.Size(45, 16);
            this.labKolumnaNrWodomierza.TabIndex = 0;
            this.labKolumnaNrWodomierza.Text = "label7";
            //
            // grImportPlik
            //
            this.grImportPlik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grImportPlik.Controls.Add(this.btPrzerzucDoListy);
            this.grImportPlik.Controls.Add(this.btImportPodglad);
            this.grImportPlik.Controls.Add(this.btOtworzPlikDoImportu);
            this.grImportPlik.Controls.Add(this.tbPlikDoImportu);
            this.grImportPlik.Location = new System.Drawing.Point(7, 3);
            this.grImportPlik.Name = "grImportPlik";
            this.grImportPlik.Size = new System.Drawing.Size(628, 86);
            this.grImportPlik.TabIndex = 0;
            this.grImportPlik.TabStop = false;
            this.grImportPlik.Text = "Plik z danymi do zaimportowania";
            // 
            // btPrzerzucDoListy
            // 
            this.btPrzerzucDoListy.Location = new System.Drawing.Point(390, 51);
            this.btPrzerzucDoListy.Name = "btPrzerzucDoListy";
            this.btPrzerzucDoListy.Size = new System.Drawing.Size(232, 29);
            this.btPrzerzucDoListy.TabIndex = 3;
            this.btPrzerzucDoListy.Text = "Dodaj do aktualnej listy";
            this.btPrzerzucDoListy.UseVisualStyleBackColor = true;
            this.btPrzerzucDoListy.Click += new System.EventHandler(this.btPrzerzucDoListy_Click);
            // 
            // btImportPodglad
            // 
            this.btImportPodglad.Location = new System.Drawing.Point(169, 51);
            this.btImportPodglad.Name = "btImportPodglad";
            this.btImportPodglad.Size = new System.Drawing.Size(114, 29);
            this.btImportPodglad.TabIndex = 2;
            this.btImportPodglad.Text = "Podgląd";
            this.btImportPodglad.UseVisualStyleBackColor = true;
            this.btImportPodglad.Click += new System.EventHandler(this.btImportPodglad_Click);
            // 
            // btOtworzPlikDoImportu
            // 
            this.btOtworzPlikDoImportu.Location = new System.Drawing.Point(6, 51);
            this.btOtworzPlikDoImportu.Name = "btOtworzPlikDoImportu";
            this.btOtworzPlikDoImportu.Size = new System.Drawing.Size(113, 29);
            this.btOtworzPlikDoImportu.TabIndex = 1;
            this.btOtworzPlikDoImportu.Text = "Otwórz plik";
            this.btOtworzPlikDoImportu.UseVisualStyleBackColor = true;
            this.btOtworzPlikDoImportu.Click += new System.EventHandler(this.btOtworzPlikDoImportu_Click);
            // 
            // tbPlikDoImportu
            // 
            this.tbPlikDoImportu.Location = new System.Drawing.Point(6, 22);
            this.tbPlikDoImportu.Name = "tbPlikDoImportu";
            this.tbPlikDoImportu.Size = new System.Drawing.Size(616, 23);
            this.tbPlikDoImportu.TabIndex = 0;

            #endregion

            #region PRODUKCYJNY 1.5.5.2

            // 
            // tabKonfiguracja
            // 
            this.tabKonfiguracja.BackColor = System.Drawing.Color.LightGray;
            this.tabKonfiguracja.Controls.Add(this.grParametryProgramu);
            this.tabKonfiguracja.Location = new System.Drawing.Point(4, 22);
            this.tabKonfiguracja.Name = "tabKonfiguracja";
            this.tabKonfiguracja.Padding = new System.Windows.Forms.Padding(3);
            this.tabKonfiguracja.Size = new System.Drawing.Size(983, 492);
            this.tabKonfiguracja.TabIndex = 5;
            this.tabKonfiguracja.Text = "Konfiguracja";
            // 
            // grParametryProgramu
            // 
            this.grParametryProgramu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grParametryProgramu.Controls.Add(this.tabApplicationConfiguration);
            this.grParametryProgramu.Controls.Add(this.btZapiszUstawienia);
            this.grParametryProgramu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grParametryProgramu.Location = new System.Drawing.Point(2, 0);
            this.grParametryProgramu.Name = "grParametryProgramu";
            this.grParametryProgramu.Size = new System.Drawing.Size(978, 490);
            this.grParametryProgramu.TabIndex = 19;
            this.grParametryProgramu.TabStop = false;
            this.grParametryProgramu.Text = "Parametry programu";
            // 
            // tabApplicationConfiguration
            // 
            this.tabApplicationConfiguration.Controls.Add(this.tabKonfiguracjaPodstawowa);
            this.tabApplicationConfiguration.Controls.Add(this.tabKonfiguracjaZapisuOdczytow);
            this.tabApplicationConfiguration.Controls.Add(this.tabOnlineConfig);
            this.tabApplicationConfiguration.Location = new System.Drawing.Point(4, 18);
            this.tabApplicationConfiguration.Name = "tabApplicationConfiguration";
            this.tabApplicationConfiguration.SelectedIndex = 0;
            this.tabApplicationConfiguration.Size = new System.Drawing.Size(967, 436);
            this.tabApplicationConfiguration.TabIndex = 52;
            // 
            // tabKonfiguracjaPodstawowa
            // 
            this.tabKonfiguracjaPodstawowa.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.btAESoptionsUnlocker);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.grA3A4AllocatorNumber);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.grKonfiguracjaKompletnosci);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.chStalePolaczenieSzeregowe);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.btDoczytajKluczeZPliku);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.chSprawdzajUpdaty);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.grKluczAES);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.panelJezyk);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.grLogi);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.btZarzadzanieUzytkownikami);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.chAutozapisOdczytow);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.grWielkoscBufora);
            this.tabKonfiguracjaPodstawowa.Controls.Add(this.grKluczDeszyfrowanie);
            this.tabKonfiguracjaPodstawowa.Location = new System.Drawing.Point(4, 25);
            this.tabKonfiguracjaPodstawowa.Name = "tabKonfiguracjaPodstawowa";
            this.tabKonfiguracjaPodstawowa.Padding = new System.Windows.Forms.Padding(3);
            this.tabKonfiguracjaPodstawowa.Size = new System.Drawing.Size(959, 407);
            this.tabKonfiguracjaPodstawowa.TabIndex = 0;
            this.tabKonfiguracjaPodstawowa.Text = "Konfiguracja podstawowa";
            // 
            // btAESoptionsUnlocker
            // 
            this.btAESoptionsUnlocker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAESoptionsUnlocker.ImageIndex = 0;
            this.btAESoptionsUnlocker.ImageList = this.imageList1;
            this.btAESoptionsUnlocker.Location = new System.Drawing.Point(895, 123);
            this.btAESoptionsUnlocker.Name = "btAESoptionsUnlocker";
            this.btAESoptionsUnlocker.Size = new System.Drawing.Size(35, 26);
            this.btAESoptionsUnlocker.TabIndex = 57;
            this.btAESoptionsUnlocker.UseVisualStyleBackColor = true;
            this.btAESoptionsUnlocker.Click += new System.EventHandler(this.btAESoptionsUnlocker_Click);
            // 
            // grA3A4AllocatorNumber
            // 
            this.grA3A4AllocatorNumber.Controls.Add(this.tbA3A4allocatorNumber);
            this.grA3A4AllocatorNumber.Location = new System.Drawing.Point(16, 292);
            this.grA3A4AllocatorNumber.Name = "grA3A4AllocatorNumber";
            this.grA3A4AllocatorNumber.Size = new System.Drawing.Size(434, 56);
            this.grA3A4AllocatorNumber.TabIndex = 56;
            this.grA3A4AllocatorNumber.TabStop = false;
            this.grA3A4AllocatorNumber.Text = "Loggers A3A4 allocator number";
            this.grA3A4AllocatorNumber.Visible = false;
            // 
            // tbA3A4allocatorNumber
            // 
            this.tbA3A4allocatorNumber.Location = new System.Drawing.Point(328, 22);
            this.tbA3A4allocatorNumber.Name = "tbA3A4allocatorNumber";
            this.tbA3A4allocatorNumber.Size = new System.Drawing.Size(100, 23);
            this.tbA3A4allocatorNumber.TabIndex = 0;
            this.tbA3A4allocatorNumber.Text = "17000019";
            this.tbA3A4allocatorNumber.TextChanged += new System.EventHandler(this.tbA3A4allocatorNumber_TextChanged);
            // 
            // grKonfiguracjaKompletnosci
            // 
            this.grKonfiguracjaKompletnosci.Controls.Add(this.chKompletHistoriaTemperatur);
            this.grKonfiguracjaKompletnosci.Controls.Add(this.chKompletHistoriaWskazan);
            this.grKonfiguracjaKompletnosci.Controls.Add(this.chKompletCU);
            this.grKonfiguracjaKompletnosci.Location = new System.Drawing.Point(16, 129);
            this.grKonfiguracjaKompletnosci.Name = "grKonfiguracjaKompletnosci";
            this.grKonfiguracjaKompletnosci.Size = new System.Drawing.Size(434, 157);
            this.grKonfiguracjaKompletnosci.TabIndex = 55;
            this.grKonfiguracjaKompletnosci.TabStop = false;
            this.grKonfiguracjaKompletnosci.Text = "Konfiguracja kompletności odczytów";
            // 
            // chKompletHistoriaTemperatur
            // 
            this.chKompletHistoriaTemperatur.AutoSize = true;
            this.chKompletHistoriaTemperatur.Location = new System.Drawing.Point(14, 91);
            this.chKompletHistoriaTemperatur.Name = "chKompletHistoriaTemperatur";
            this.chKompletHistoriaTemperatur.Size = new System.Drawing.Size(153, 20);
            this.chKompletHistoriaTemperatur.TabIndex = 2;
            this.chKompletHistoriaTemperatur.Text = "Historia temperatur";
            this.chKompletHistoriaTemperatur.UseVisualStyleBackColor = true;
            // 
            // chKompletHistoriaWskazan
            // 
            this.chKompletHistoriaWskazan.AutoSize = true;
            this.chKompletHistoriaWskazan.Location = new System.Drawing.Point(14, 62);
            this.chKompletHistoriaWskazan.Name = "chKompletHistoriaWskazan";
            this.chKompletHistoriaWskazan.Size = new System.Drawing.Size(190, 20);
            this.chKompletHistoriaWskazan.TabIndex = 1;
            this.chKompletHistoriaWskazan.Text = "Historia wskazań zużycia";
            this.chKompletHistoriaWskazan.UseVisualStyleBackColor = true;
            // 
            // chKompletCU
            // 
            this.chKompletCU.AutoSize = true;
            this.chKompletCU.Checked = true;
            this.chKompletCU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKompletCU.Location = new System.Drawing.Point(14, 32);
            this.chKompletCU.Name = "chKompletCU";
            this.chKompletCU.Size = new System.Drawing.Size(376, 20);
            this.chKompletCU.TabIndex = 0;
            this.chKompletCU.Text = "Dane rozliczeniowe z podstawowych pakietów (C, U)";
            this.chKompletCU.UseVisualStyleBackColor = true;
            // 
            // chStalePolaczenieSzeregowe
            // 
            this.chStalePolaczenieSzeregowe.AutoSize = true;
            this.chStalePolaczenieSzeregowe.Location = new System.Drawing.Point(16, 93);
            this.chStalePolaczenieSzeregowe.Name = "chStalePolaczenieSzeregowe";
            this.chStalePolaczenieSzeregowe.Size = new System.Drawing.Size(207, 20);
            this.chStalePolaczenieSzeregowe.TabIndex = 54;
            this.chStalePolaczenieSzeregowe.Text = "stałe połączenie szeregowe";
            this.chStalePolaczenieSzeregowe.UseVisualStyleBackColor = true;
            this.chStalePolaczenieSzeregowe.Visible = false;
            // 
            // btDoczytajKluczeZPliku
            // 
            this.btDoczytajKluczeZPliku.Location = new System.Drawing.Point(664, 255);
            this.btDoczytajKluczeZPliku.Name = "btDoczytajKluczeZPliku";
            this.btDoczytajKluczeZPliku.Size = new System.Drawing.Size(228, 26);
            this.btDoczytajKluczeZPliku.TabIndex = 53;
            this.btDoczytajKluczeZPliku.Text = "Doczytaj klucze z pliku";
            this.btDoczytajKluczeZPliku.UseVisualStyleBackColor = true;
            this.btDoczytajKluczeZPliku.Click += new System.EventHandler(this.btDoczytajKluczeZPliku_Click);
            // 
            // chSprawdzajUpdaty
            // 
            this.chSprawdzajUpdaty.AutoSize = true;
            this.chSprawdzajUpdaty.Checked = true;
            this.chSprawdzajUpdaty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSprawdzajUpdaty.Location = new System.Drawing.Point(16, 61);
            this.chSprawdzajUpdaty.Name = "chSprawdzajUpdaty";
            this.chSprawdzajUpdaty.Size = new System.Drawing.Size(116, 20);
            this.chSprawdzajUpdaty.TabIndex = 53;
            this.chSprawdzajUpdaty.Text = "update check";
            this.chSprawdzajUpdaty.UseVisualStyleBackColor = true;
            this.chSprawdzajUpdaty.Visible = false;
            // 
            // grKluczAES
            // 
            this.grKluczAES.Controls.Add(this.chIndywidualneKluczeAES);
            this.grKluczAES.Controls.Add(this.chGlobalnyKluczAES);
            this.grKluczAES.Controls.Add(this.btWybierzPlikKluczyAES);
            this.grKluczAES.Controls.Add(this.tbPlikKluczyAES);
            this.grKluczAES.Controls.Add(this.tbKeyAES);
            this.grKluczAES.Enabled = false;
            this.grKluczAES.Location = new System.Drawing.Point(456, 129);
            this.grKluczAES.Name = "grKluczAES";
            this.grKluczAES.Size = new System.Drawing.Size(482, 157);
            this.grKluczAES.TabIndex = 52;
            this.grKluczAES.TabStop = false;
            this.grKluczAES.Text = "Klucz deszyfrujący odczyty OMS";
            // 
            // chIndywidualneKluczeAES
            // 
            this.chIndywidualneKluczeAES.AutoSize = true;
            this.chIndywidualneKluczeAES.Location = new System.Drawing.Point(10, 79);
            this.chIndywidualneKluczeAES.Name = "chIndywidualneKluczeAES";
            this.chIndywidualneKluczeAES.Size = new System.Drawing.Size(170, 16);
            this.chIndywidualneKluczeAES.TabIndex = 53;
            this.chIndywidualneKluczeAES.Text = "Indywidualne klucze AES";
            // 
            // chGlobalnyKluczAES
            // 
            this.chGlobalnyKluczAES.AutoSize = true;
            this.chGlobalnyKluczAES.Location = new System.Drawing.Point(7, 25);
            this.chGlobalnyKluczAES.Name = "chGlobalnyKluczAES";
            this.chGlobalnyKluczAES.Size = new System.Drawing.Size(131, 16);
            this.chGlobalnyKluczAES.TabIndex = 52;
            this.chGlobalnyKluczAES.Text = "Globalny klucz AES";
            // 
            // btWybierzPlikKluczyAES
            // 
            this.btWybierzPlikKluczyAES.Location = new System.Drawing.Point(442, 96);
            this.btWybierzPlikKluczyAES.Name = "btWybierzPlikKluczyAES";
            this.btWybierzPlikKluczyAES.Size = new System.Drawing.Size(31, 24);
            this.btWybierzPlikKluczyAES.TabIndex = 50;
            this.btWybierzPlikKluczyAES.Text = "...";
            this.btWybierzPlikKluczyAES.UseVisualStyleBackColor = true;
            this.btWybierzPlikKluczyAES.Click += new System.EventHandler(this.btWybierzPlikKluczyAES_Click);
            // 
            // tbPlikKluczyAES
            // 
            this.tbPlikKluczyAES.Location = new System.Drawing.Point(10, 97);
            this.tbPlikKluczyAES.Name = "tbPlikKluczyAES";
            this.tbPlikKluczyAES.ReadOnly = true;
            this.tbPlikKluczyAES.Size = new System.Drawing.Size(426, 23);
            this.tbPlikKluczyAES.TabIndex = 49;
            // 
            // tbKeyAES
            // 
            this.tbKeyAES.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKeyAES.Location = new System.Drawing.Point(147, 43);
            this.tbKeyAES.MaxLength = 32;
            this.tbKeyAES.Name = "tbKeyAES";
            this.tbKeyAES.Size = new System.Drawing.Size(325, 22);
            this.tbKeyAES.TabIndex = 46;
            this.tbKeyAES.Text = "00000000000000000000000000000000";
            this.tbKeyAES.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tbKeyAES.Leave += new System.EventHandler(this.tbKeyAES_Leave);
            // 
            // panelJezyk
            // 
            this.panelJezyk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelJezyk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelJezyk.Controls.Add(this.rbSlowacki);
            this.panelJezyk.Controls.Add(this.rbTurecki);
            this.panelJezyk.Controls.Add(this.rbCzeski);
            this.panelJezyk.Controls.Add(this.rbHiszpanski);
            this.panelJezyk.Controls.Add(this.rbFrancuski);
            this.panelJezyk.Controls.Add(this.rbWloski);
            this.panelJezyk.Controls.Add(this.rbAngielski);
            this.panelJezyk.Controls.Add(this.rbPolski);
            this.panelJezyk.Controls.Add(this.labJezyk);
            this.panelJezyk.Location = new System.Drawing.Point(16, 14);
            this.panelJezyk.Name = "panelJezyk";
            this.panelJezyk.Size = new System.Drawing.Size(351, 30);
            this.panelJezyk.TabIndex = 18;
            // 
            // rbSlowacki
            // 
            this.rbSlowacki.AutoSize = true;
            this.rbSlowacki.Location = new System.Drawing.Point(131, 61);
            this.rbSlowacki.Name = "rbSlowacki";
            this.rbSlowacki.Size = new System.Drawing.Size(91, 20);
            this.rbSlowacki.TabIndex = 11;
            this.rbSlowacki.Text = "Slovenský";
            this.rbSlowacki.UseVisualStyleBackColor = true;
            this.rbSlowacki.Visible = false;
            // 
            // rbTurecki
            // 
            this.rbTurecki.AutoSize = true;
            this.rbTurecki.Location = new System.Drawing.Point(232, 39);
            this.rbTurecki.Name = "rbTurecki";
            this.rbTurecki.Size = new System.Drawing.Size(54, 20);
            this.rbTurecki.TabIndex = 10;
            this.rbTurecki.TabStop = true;
            this.rbTurecki.Text = "Türk";
            this.rbTurecki.UseVisualStyleBackColor = true;
            this.rbTurecki.Visible = false;
            // 
            // rbCzeski
            // 
            this.rbCzeski.AutoSize = true;
            this.rbCzeski.Location = new System.Drawing.Point(34, 61);
            this.rbCzeski.Name = "rbCzeski";
            this.rbCzeski.Size = new System.Drawing.Size(64, 20);
            this.rbCzeski.TabIndex = 9;
            this.rbCzeski.TabStop = true;
            this.rbCzeski.Text = "České";
            this.rbCzeski.UseVisualStyleBackColor = true;
            this.rbCzeski.Visible = false;
            // 
            // rbHiszpanski
            // 
            this.rbHiszpanski.AutoSize = true;
            this.rbHiszpanski.Location = new System.Drawing.Point(131, 39);
            this.rbHiszpanski.Name = "rbHiszpanski";
            this.rbHiszpanski.Size = new System.Drawing.Size(75, 20);
            this.rbHiszpanski.TabIndex = 8;
            this.rbHiszpanski.TabStop = true;
            this.rbHiszpanski.Text = "Español";
            this.rbHiszpanski.UseVisualStyleBackColor = true;
            this.rbHiszpanski.Visible = false;
            // 
            // rbFrancuski
            // 
            this.rbFrancuski.AutoSize = true;
            this.rbFrancuski.Location = new System.Drawing.Point(34, 39);
            this.rbFrancuski.Name = "rbFrancuski";
            this.rbFrancuski.Size = new System.Drawing.Size(80, 20);
            this.rbFrancuski.TabIndex = 7;
            this.rbFrancuski.TabStop = true;
            this.rbFrancuski.Text = "Français";
            this.rbFrancuski.UseVisualStyleBackColor = true;
            this.rbFrancuski.Visible = false;
            // 
            // rbWloski
            // 
            this.rbWloski.AutoSize = true;
            this.rbWloski.Location = new System.Drawing.Point(229, 57);
            this.rbWloski.Name = "rbWloski";
            this.rbWloski.Size = new System.Drawing.Size(74, 20);
            this.rbWloski.TabIndex = 6;
            this.rbWloski.Text = "Italiano";
            this.rbWloski.UseVisualStyleBackColor = true;
            this.rbWloski.Visible = false;
            // 
            // rbAngielski
            // 
            this.rbAngielski.AutoSize = true;
            this.rbAngielski.Checked = true;
            this.rbAngielski.Location = new System.Drawing.Point(131, 3);
            this.rbAngielski.Name = "rbAngielski";
            this.rbAngielski.Size = new System.Drawing.Size(70, 20);
            this.rbAngielski.TabIndex = 5;
            this.rbAngielski.TabStop = true;
            this.rbAngielski.Text = "English";
            this.rbAngielski.UseVisualStyleBackColor = true;
            // 
            // rbPolski
            // 
            this.rbPolski.AutoSize = true;
            this.rbPolski.Location = new System.Drawing.Point(228, 4);
            this.rbPolski.Name = "rbPolski";
            this.rbPolski.Size = new System.Drawing.Size(61, 20);
            this.rbPolski.TabIndex = 4;
            this.rbPolski.Text = "Polski";
            this.rbPolski.UseVisualStyleBackColor = true;
            // 
            // labJezyk
            // 
            this.labJezyk.AutoSize = true;
            this.labJezyk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labJezyk.Location = new System.Drawing.Point(3, 4);
            this.labJezyk.Name = "labJezyk";
            this.labJezyk.Size = new System.Drawing.Size(46, 14);
            this.labJezyk.TabIndex = 3;
            this.labJezyk.Text = "Język:";
            // 
            // grLogi
            // 
            this.grLogi.Controls.Add(this.btZapiszLog);
            this.grLogi.Controls.Add(this.chLogowanieBufora);
            this.grLogi.Controls.Add(this.labFolderZapisu);
            this.grLogi.Controls.Add(this.btWybierzFolderLogow);
            this.grLogi.Controls.Add(this.tbFolderLogow);
            this.grLogi.Location = new System.Drawing.Point(456, 318);
            this.grLogi.Name = "grLogi";
            this.grLogi.Size = new System.Drawing.Size(483, 82);
            this.grLogi.TabIndex = 51;
            this.grLogi.TabStop = false;
            this.grLogi.Text = "Logi bufora odczytu";
            // 
            // btZapiszLog
            // 
            this.btZapiszLog.Location = new System.Drawing.Point(249, 14);
            this.btZapiszLog.Name = "btZapiszLog";
            this.btZapiszLog.Size = new System.Drawing.Size(223, 23);
            this.btZapiszLog.TabIndex = 4;
            this.btZapiszLog.Text = "Zapisz teraz";
            this.btZapiszLog.UseVisualStyleBackColor = true;
            this.btZapiszLog.Click += new System.EventHandler(this.btZapiszLog_Click);
            // 
            // chLogowanieBufora
            // 
            this.chLogowanieBufora.AutoSize = true;
            this.chLogowanieBufora.Location = new System.Drawing.Point(8, 17);
            this.chLogowanieBufora.Name = "chLogowanieBufora";
            this.chLogowanieBufora.Size = new System.Drawing.Size(87, 20);
            this.chLogowanieBufora.TabIndex = 3;
            this.chLogowanieBufora.Text = "włączone";
            this.chLogowanieBufora.UseVisualStyleBackColor = true;
            // 
            // labFolderZapisu
            // 
            this.labFolderZapisu.AutoSize = true;
            this.labFolderZapisu.Location = new System.Drawing.Point(6, 37);
            this.labFolderZapisu.Name = "labFolderZapisu";
            this.labFolderZapisu.Size = new System.Drawing.Size(142, 16);
            this.labFolderZapisu.TabIndex = 2;
            this.labFolderZapisu.Text = "Folder zapisu logów:";
            // 
            // btWybierzFolderLogow
            // 
            this.btWybierzFolderLogow.Location = new System.Drawing.Point(439, 55);
            this.btWybierzFolderLogow.Name = "btWybierzFolderLogow";
            this.btWybierzFolderLogow.Size = new System.Drawing.Size(31, 23);
            this.btWybierzFolderLogow.TabIndex = 1;
            this.btWybierzFolderLogow.Text = "...";
            this.btWybierzFolderLogow.UseVisualStyleBackColor = true;
            this.btWybierzFolderLogow.Click += new System.EventHandler(this.btWybierzFolderLogow_Click);
            // 
            // tbFolderLogow
            // 
            this.tbFolderLogow.Location = new System.Drawing.Point(7, 55);
            this.tbFolderLogow.Name = "tbFolderLogow";
            this.tbFolderLogow.ReadOnly = true;
            this.tbFolderLogow.Size = new System.Drawing.Size(426, 23);
            this.tbFolderLogow.TabIndex = 0;
            // 
            // btZarzadzanieUzytkownikami
            // 
            this.btZarzadzanieUzytkownikami.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZarzadzanieUzytkownikami.Location = new System.Drawing.Point(16, 366);
            this.btZarzadzanieUzytkownikami.Name = "btZarzadzanieUzytkownikami";
            this.btZarzadzanieUzytkownikami.Size = new System.Drawing.Size(351, 30);
            this.btZarzadzanieUzytkownikami.TabIndex = 41;
            this.btZarzadzanieUzytkownikami.Text = "Włącz zarządzanie użytkownikami";
            this.btZarzadzanieUzytkownikami.UseVisualStyleBackColor = true;
            this.btZarzadzanieUzytkownikami.Click += new System.EventHandler(this.btZarzadzanieUzytkownikami_Click);
            // 
            // chAutozapisOdczytow
            // 
            this.chAutozapisOdczytow.AutoSize = true;
            this.chAutozapisOdczytow.Location = new System.Drawing.Point(463, 292);
            this.chAutozapisOdczytow.Name = "chAutozapisOdczytow";
            this.chAutozapisOdczytow.Size = new System.Drawing.Size(212, 20);
            this.chAutozapisOdczytow.TabIndex = 49;
            this.chAutozapisOdczytow.Text = "Autozapis odczytów do CSV";
            this.chAutozapisOdczytow.UseVisualStyleBackColor = true;
            // 
            // grWielkoscBufora
            // 
            this.grWielkoscBufora.Controls.Add(this.btCzyscBufor);
            this.grWielkoscBufora.Controls.Add(this.nudWielkoscBufora);
            this.grWielkoscBufora.Location = new System.Drawing.Point(457, 12);
            this.grWielkoscBufora.Name = "grWielkoscBufora";
            this.grWielkoscBufora.Size = new System.Drawing.Size(483, 55);
            this.grWielkoscBufora.TabIndex = 40;
            this.grWielkoscBufora.TabStop = false;
            this.grWielkoscBufora.Text = "Wielkość bufora";
            // 
            // btCzyscBufor
            // 
            this.btCzyscBufor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCzyscBufor.Location = new System.Drawing.Point(281, 18);
            this.btCzyscBufor.Name = "btCzyscBufor";
            this.btCzyscBufor.Size = new System.Drawing.Size(190, 29);
            this.btCzyscBufor.TabIndex = 41;
            this.btCzyscBufor.Text = "Usuń Odczyty";
            this.btCzyscBufor.UseVisualStyleBackColor = true;
            this.btCzyscBufor.Click += new System.EventHandler(this.btCzyscBufor_Click);
            // 
            // nudWielkoscBufora
            // 
            this.nudWielkoscBufora.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWielkoscBufora.Location = new System.Drawing.Point(107, 22);
            this.nudWielkoscBufora.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.nudWielkoscBufora.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nudWielkoscBufora.Name = "nudWielkoscBufora";
            this.nudWielkoscBufora.Size = new System.Drawing.Size(120, 23);
            this.nudWielkoscBufora.TabIndex = 8;
            this.nudWielkoscBufora.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudWielkoscBufora.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // grKluczDeszyfrowanie
            // 
            this.grKluczDeszyfrowanie.Controls.Add(this.btReadingsKeyUnlock);
            this.grKluczDeszyfrowanie.Controls.Add(this.nudKluczDeszyfrujacyOdczyty);
            this.grKluczDeszyfrowanie.Location = new System.Drawing.Point(457, 72);
            this.grKluczDeszyfrowanie.Name = "grKluczDeszyfrowanie";
            this.grKluczDeszyfrowanie.Size = new System.Drawing.Size(482, 56);
            this.grKluczDeszyfrowanie.TabIndex = 50;
            this.grKluczDeszyfrowanie.TabStop = false;
            this.grKluczDeszyfrowanie.Text = "Klucz deszyfrujący odczyty";
            this.grKluczDeszyfrowanie.Visible = false;
            // 
            // btReadingsKeyUnlock
            // 
            this.btReadingsKeyUnlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btReadingsKeyUnlock.ImageIndex = 0;
            this.btReadingsKeyUnlock.ImageList = this.imageList1;
            this.btReadingsKeyUnlock.Location = new System.Drawing.Point(438, 18);
            this.btReadingsKeyUnlock.Name = "btReadingsKeyUnlock";
            this.btReadingsKeyUnlock.Size = new System.Drawing.Size(35, 26);
            this.btReadingsKeyUnlock.TabIndex = 44;
            this.btReadingsKeyUnlock.UseVisualStyleBackColor = true;
            this.btReadingsKeyUnlock.Visible = false;
            this.btReadingsKeyUnlock.Click += new System.EventHandler(this.btReadingsKeyUnlock_Click);
            // 
            // nudKluczDeszyfrujacyOdczyty
            // 
            this.nudKluczDeszyfrujacyOdczyty.Enabled = false;
            this.nudKluczDeszyfrujacyOdczyty.Location = new System.Drawing.Point(330, 20);
            this.nudKluczDeszyfrujacyOdczyty.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKluczDeszyfrujacyOdczyty.Name = "nudKluczDeszyfrujacyOdczyty";
            this.nudKluczDeszyfrujacyOdczyty.Size = new System.Drawing.Size(88, 23);
            this.nudKluczDeszyfrujacyOdczyty.TabIndex = 0;
            this.nudKluczDeszyfrujacyOdczyty.ValueChanged += new System.EventHandler(this.nudKluczDeszyfrujacyOdczyty_ValueChanged);
            this.nudKluczDeszyfrujacyOdczyty.Enter += new System.EventHandler(this.nudKluczDeszyfrujacyOdczyty_Enter);
            this.nudKluczDeszyfrujacyOdczyty.Leave += new System.EventHandler(this.nudKluczDeszyfrujacyOdczyty_Leave);
            // 
            // tabKonfiguracjaZapisuOdczytow
            // 
            this.tabKonfiguracjaZapisuOdczytow.Controls.Add(this.panel13);
            this.tabKonfiguracjaZapisuOdczytow.Controls.Add(this.groupBox6);
            this.tabKonfiguracjaZapisuOdczytow.Location = new System.Drawing.Point(4, 25);
            this.tabKonfiguracjaZapisuOdczytow.Name = "tabKonfiguracjaZapisuOdczytow";
            this.tabKonfiguracjaZapisuOdczytow.Padding = new System.Windows.Forms.Padding(3);
            this.tabKonfiguracjaZapisuOdczytow.Size = new System.Drawing.Size(959, 407);
            this.tabKonfiguracjaZapisuOdczytow.TabIndex = 1;
            this.tabKonfiguracjaZapisuOdczytow.Text = "Konfiguracja zapisu odczytow";
            this.tabKonfiguracjaZapisuOdczytow.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel13.Controls.Add(this.labExportWszystkie);
            this.panel13.Controls.Add(this.btWDol);
            this.panel13.Controls.Add(this.lbExportAll);
            this.panel13.Controls.Add(this.btDoGory);
            this.panel13.Controls.Add(this.lbExportSelected);
            this.panel13.Controls.Add(this.labExportWybrane);
            this.panel13.Controls.Add(this.btNaPrawo);
            this.panel13.Controls.Add(this.btNaLewo);
            this.panel13.Location = new System.Drawing.Point(6, 6);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(748, 417);
            this.panel13.TabIndex = 39;
            // 
            // labExportWszystkie
            // 
            this.labExportWszystkie.AutoSize = true;
            this.labExportWszystkie.Location = new System.Drawing.Point(3, 5);
            this.labExportWszystkie.Name = "labExportWszystkie";
            this.labExportWszystkie.Size = new System.Drawing.Size(139, 16);
            this.labExportWszystkie.TabIndex = 32;
            this.labExportWszystkie.Text = "Wszystkie dostępne";
            // 
            // btWDol
            // 
            this.btWDol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btWDol.Image = global::PCComm.Properties.Resources.dol1;
            this.btWDol.Location = new System.Drawing.Point(701, 360);
            this.btWDol.Name = "btWDol";
            this.btWDol.Size = new System.Drawing.Size(40, 42);
            this.btWDol.TabIndex = 37;
            this.btWDol.UseVisualStyleBackColor = true;
            this.btWDol.Click += new System.EventHandler(this.btWDol_Click);
            // 
            // lbExportAll
            // 
            this.lbExportAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbExportAll.FormattingEnabled = true;
            this.lbExportAll.ItemHeight = 16;
            this.lbExportAll.Location = new System.Drawing.Point(4, 25);
            this.lbExportAll.Name = "lbExportAll";
            this.lbExportAll.Size = new System.Drawing.Size(320, 372);
            this.lbExportAll.Sorted = true;
            this.lbExportAll.TabIndex = 28;
            this.lbExportAll.DoubleClick += new System.EventHandler(this.lbExportAll_DoubleClick);
            // 
            // btDoGory
            // 
            this.btDoGory.Image = global::PCComm.Properties.Resources.gora1;
            this.btDoGory.Location = new System.Drawing.Point(701, 24);
            this.btDoGory.Name = "btDoGory";
            this.btDoGory.Size = new System.Drawing.Size(40, 41);
            this.btDoGory.TabIndex = 36;
            this.btDoGory.UseVisualStyleBackColor = true;
            this.btDoGory.Click += new System.EventHandler(this.btDoGory_Click);
            // 
            // lbExportSelected
            // 
            this.lbExportSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbExportSelected.FormattingEnabled = true;
            this.lbExportSelected.ItemHeight = 16;
            this.lbExportSelected.Location = new System.Drawing.Point(366, 25);
            this.lbExportSelected.Name = "lbExportSelected";
            this.lbExportSelected.Size = new System.Drawing.Size(333, 372);
            this.lbExportSelected.TabIndex = 29;
            this.lbExportSelected.SelectedIndexChanged += new System.EventHandler(this.lbExportSelected_SelectedIndexChanged);
            this.lbExportSelected.DoubleClick += new System.EventHandler(this.lbExportSelected_DoubleClick);
            // 
            // labExportWybrane
            // 
            this.labExportWybrane.AutoSize = true;
            this.labExportWybrane.Location = new System.Drawing.Point(376, 5);
            this.labExportWybrane.Name = "labExportWybrane";
            this.labExportWybrane.Size = new System.Drawing.Size(123, 16);
            this.labExportWybrane.TabIndex = 33;
            this.labExportWybrane.Text = "Wybrane kolumny";
            // 
            // btNaPrawo
            // 
            this.btNaPrawo.Image = global::PCComm.Properties.Resources.prawo1;
            this.btNaPrawo.Location = new System.Drawing.Point(325, 123);
            this.btNaPrawo.Name = "btNaPrawo";
            this.btNaPrawo.Size = new System.Drawing.Size(39, 44);
            this.btNaPrawo.TabIndex = 30;
            this.btNaPrawo.UseVisualStyleBackColor = true;
            this.btNaPrawo.Click += new System.EventHandler(this.button4_Click_2);
            // 
            // btNaLewo
            // 
            this.btNaLewo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNaLewo.Image = global::PCComm.Properties.Resources.lewo1;
            this.btNaLewo.Location = new System.Drawing.Point(325, 265);
            this.btNaLewo.Name = "btNaLewo";
            this.btNaLewo.Size = new System.Drawing.Size(39, 44);
            this.btNaLewo.TabIndex = 31;
            this.btNaLewo.UseVisualStyleBackColor = true;
            this.btNaLewo.Click += new System.EventHandler(this.btNaLewo_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chNiezaznaczoneUkrywaj);
            this.groupBox6.Controls.Add(this.pnKodowanie);
            this.groupBox6.Controls.Add(this.labSeparator);
            this.groupBox6.Controls.Add(this.tbSeparator);
            this.groupBox6.Location = new System.Drawing.Point(760, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(191, 176);
            this.groupBox6.TabIndex = 38;
            this.groupBox6.TabStop = false;
            // 
            // chNiezaznaczoneUkrywaj
            // 
            this.chNiezaznaczoneUkrywaj.AutoSize = true;
            this.chNiezaznaczoneUkrywaj.Checked = true;
            this.chNiezaznaczoneUkrywaj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chNiezaznaczoneUkrywaj.Location = new System.Drawing.Point(8, 13);
            this.chNiezaznaczoneUkrywaj.Name = "chNiezaznaczoneUkrywaj";
            this.chNiezaznaczoneUkrywaj.Size = new System.Drawing.Size(168, 36);
            this.chNiezaznaczoneUkrywaj.TabIndex = 27;
            this.chNiezaznaczoneUkrywaj.Text = "Niewybrane ukrywaj\r\nw zakładce odczytów";
            this.chNiezaznaczoneUkrywaj.UseVisualStyleBackColor = true;
            // 
            // pnKodowanie
            // 
            this.pnKodowanie.BackColor = System.Drawing.Color.White;
            this.pnKodowanie.Controls.Add(this.labKodowanie);
            this.pnKodowanie.Controls.Add(this.rbUnicode);
            this.pnKodowanie.Controls.Add(this.rbDOS);
            this.pnKodowanie.Controls.Add(this.rbWin);
            this.pnKodowanie.Location = new System.Drawing.Point(8, 79);
            this.pnKodowanie.Name = "pnKodowanie";
            this.pnKodowanie.Size = new System.Drawing.Size(176, 92);
            this.pnKodowanie.TabIndex = 17;
            // 
            // labKodowanie
            // 
            this.labKodowanie.AutoSize = true;
            this.labKodowanie.BackColor = System.Drawing.Color.White;
            this.labKodowanie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKodowanie.Location = new System.Drawing.Point(2, 4);
            this.labKodowanie.Name = "labKodowanie";
            this.labKodowanie.Size = new System.Drawing.Size(120, 28);
            this.labKodowanie.TabIndex = 3;
            this.labKodowanie.Text = "Kodowanie przy\r\nzapisie odczytów:";
            // 
            // rbUnicode
            // 
            this.rbUnicode.AutoSize = true;
            this.rbUnicode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbUnicode.Location = new System.Drawing.Point(6, 71);
            this.rbUnicode.Name = "rbUnicode";
            this.rbUnicode.Size = new System.Drawing.Size(70, 17);
            this.rbUnicode.TabIndex = 2;
            this.rbUnicode.Text = "Unicode";
            this.rbUnicode.UseVisualStyleBackColor = true;
            // 
            // rbDOS
            // 
            this.rbDOS.AutoSize = true;
            this.rbDOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbDOS.Location = new System.Drawing.Point(6, 54);
            this.rbDOS.Name = "rbDOS";
            this.rbDOS.Size = new System.Drawing.Size(82, 17);
            this.rbDOS.TabIndex = 1;
            this.rbDOS.Text = "DOS(852)";
            this.rbDOS.UseVisualStyleBackColor = true;
            // 
            // rbWin
            // 
            this.rbWin.AutoSize = true;
            this.rbWin.Checked = true;
            this.rbWin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbWin.Location = new System.Drawing.Point(6, 37);
            this.rbWin.Name = "rbWin";
            this.rbWin.Size = new System.Drawing.Size(79, 17);
            this.rbWin.TabIndex = 0;
            this.rbWin.TabStop = true;
            this.rbWin.Text = "Win-1250";
            this.rbWin.UseVisualStyleBackColor = true;
            // 
            // labSeparator
            // 
            this.labSeparator.AutoSize = true;
            this.labSeparator.Location = new System.Drawing.Point(25, 53);
            this.labSeparator.Name = "labSeparator";
            this.labSeparator.Size = new System.Drawing.Size(72, 16);
            this.labSeparator.TabIndex = 35;
            this.labSeparator.Text = "Separator";
            // 
            // tbSeparator
            // 
            this.tbSeparator.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSeparator.Location = new System.Drawing.Point(104, 50);
            this.tbSeparator.MaxLength = 1;
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.Size = new System.Drawing.Size(23, 23);
            this.tbSeparator.TabIndex = 34;
            this.tbSeparator.Text = ";";
            // 
            // tabOnlineConfig
            // 
            this.tabOnlineConfig.Controls.Add(this.grKontoPocztoweSerwera);
            this.tabOnlineConfig.Location = new System.Drawing.Point(4, 25);
            this.tabOnlineConfig.Name = "tabOnlineConfig";
            this.tabOnlineConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabOnlineConfig.Size = new System.Drawing.Size(959, 407);
            this.tabOnlineConfig.TabIndex = 2;
            this.tabOnlineConfig.Text = "Konfiguracja Hydrolink-Online";
            this.tabOnlineConfig.UseVisualStyleBackColor = true;
            // 
            // grKontoPocztoweSerwera
            // 
            this.grKontoPocztoweSerwera.Controls.Add(this.cbImapDomain);
            this.grKontoPocztoweSerwera.Controls.Add(this.chHydrolinkOnline1BuforNaDobe);
            this.grKontoPocztoweSerwera.Controls.Add(this.labHydrolinkOnlineZakresDni);
            this.grKontoPocztoweSerwera.Controls.Add(this.nudHydrolinkOnlineZakresDni);
            this.grKontoPocztoweSerwera.Controls.Add(this.tbMailPassword);
            this.grKontoPocztoweSerwera.Controls.Add(this.label22);
            this.grKontoPocztoweSerwera.Controls.Add(this.tbMailUserName);
            this.grKontoPocztoweSerwera.Controls.Add(this.labNazwaKonta);
            this.grKontoPocztoweSerwera.Location = new System.Drawing.Point(119, 57);
            this.grKontoPocztoweSerwera.Name = "grKontoPocztoweSerwera";
            this.grKontoPocztoweSerwera.Size = new System.Drawing.Size(361, 164);
            this.grKontoPocztoweSerwera.TabIndex = 60;
            this.grKontoPocztoweSerwera.TabStop = false;
            this.grKontoPocztoweSerwera.Text = "Ustawienia skrzynki koncentratorów";
            // 
            // cbImapDomain
            // 
            this.cbImapDomain.FormattingEnabled = true;
            this.cbImapDomain.Items.AddRange(new object[] {
            "@vendor-mail.example",
            "@telemetry.example"});
            this.cbImapDomain.Location = new System.Drawing.Point(209, 25);
            this.cbImapDomain.Name = "cbImapDomain";
            this.cbImapDomain.Size = new System.Drawing.Size(121, 24);
            this.cbImapDomain.TabIndex = 68;
            this.cbImapDomain.Text = "@vendor-mail.example";
            this.cbImapDomain.TextChanged += new System.EventHandler(this.cbImapDomain_TextChanged);
            this.cbImapDomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbImapDomain_KeyPress);
            // 
            // chHydrolinkOnline1BuforNaDobe
            // 
            this.chHydrolinkOnline1BuforNaDobe.AutoSize = true;
            this.chHydrolinkOnline1BuforNaDobe.Location = new System.Drawing.Point(10, 135);
            this.chHydrolinkOnline1BuforNaDobe.Name = "chHydrolinkOnline1BuforNaDobe";
            this.chHydrolinkOnline1BuforNaDobe.Size = new System.Drawing.Size(121, 20);
            this.chHydrolinkOnline1BuforNaDobe.TabIndex = 65;
            this.chHydrolinkOnline1BuforNaDobe.Text = "1 bufor / dobę";
            this.chHydrolinkOnline1BuforNaDobe.UseVisualStyleBackColor = true;
            this.chHydrolinkOnline1BuforNaDobe.CheckedChanged += new System.EventHandler(this.chHydrolinkOnline1BuforNaDobe_CheckedChanged);
            // 
            // labHydrolinkOnlineZakresDni
            // 
            this.labHydrolinkOnlineZakresDni.AutoSize = true;
            this.labHydrolinkOnlineZakresDni.Location = new System.Drawing.Point(7, 95);
            this.labHydrolinkOnlineZakresDni.Name = "labHydrolinkOnlineZakresDni";
            this.labHydrolinkOnlineZakresDni.Size = new System.Drawing.Size(73, 16);
            this.labHydrolinkOnlineZakresDni.TabIndex = 64;
            this.labHydrolinkOnlineZakresDni.Text = "zakres dni";
            // 
            // nudHydrolinkOnlineZakresDni
            // 
            this.nudHydrolinkOnlineZakresDni.Location = new System.Drawing.Point(115, 93);
            this.nudHydrolinkOnlineZakresDni.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudHydrolinkOnlineZakresDni.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHydrolinkOnlineZakresDni.Name = "nudHydrolinkOnlineZakresDni";
            this.nudHydrolinkOnlineZakresDni.Size = new System.Drawing.Size(88, 23);
            this.nudHydrolinkOnlineZakresDni.TabIndex = 63;
            this.nudHydrolinkOnlineZakresDni.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHydrolinkOnlineZakresDni.ValueChanged += new System.EventHandler(this.nudHydrolinkOnlineZakresDni_ValueChanged);
            // 
            // tbMailPassword
            // 
            this.tbMailPassword.Location = new System.Drawing.Point(51, 59);
            this.tbMailPassword.Name = "tbMailPassword";
            this.tbMailPassword.PasswordChar = '*';
            this.tbMailPassword.Size = new System.Drawing.Size(153, 23);
            this.tbMailPassword.TabIndex = 62;
            this.tbMailPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMailPassword.TextChanged += new System.EventHandler(this.tbMailUserName_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 16);
            this.label22.TabIndex = 61;
            this.label22.Text = "hasło";
            // 
            // tbMailUserName
            // 
            this.tbMailUserName.Location = new System.Drawing.Point(51, 25);
            this.tbMailUserName.Name = "tbMailUserName";
            this.tbMailUserName.Size = new System.Drawing.Size(153, 23);
            this.tbMailUserName.TabIndex = 58;
            this.tbMailUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMailUserName.TextChanged += new System.EventHandler(this.tbMailUserName_TextChanged);
            // 
            // labNazwaKonta
            // 
            this.labNazwaKonta.AutoSize = true;
            this.labNazwaKonta.Location = new System.Drawing.Point(6, 28);
            this.labNazwaKonta.Name = "labNazwaKonta";
            this.labNazwaKonta.Size = new System.Drawing.Size(44, 16);
            this.labNazwaKonta.TabIndex = 59;
            this.labNazwaKonta.Text = "konto";
            // 
            // btZapiszUstawienia
            // 
            this.btZapiszUstawienia.Location = new System.Drawing.Point(713, 456);
            this.btZapiszUstawienia.Name = "btZapiszUstawienia";
            this.btZapiszUstawienia.Size = new System.Drawing.Size(258, 30);
            this.btZapiszUstawienia.TabIndex = 19;
            this.btZapiszUstawienia.Text = "Zapisz Ustawienia";
            this.btZapiszUstawienia.UseVisualStyleBackColor = true;
            this.btZapiszUstawienia.Click += new System.EventHandler(this.btZapiszUstawienia_Click_1);
            // 
            // tabOProgramie
            //
            this.tabOProgramie.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabOProgramie.Controls.Add(this.groupBoxOMSKeyGen);
            this.tabOProgramie.Controls.Add(this.grDeszyfrujAES);
            this.tabOProgramie.Controls.Add(this.panel17);
            this.tabOProgramie.Controls.Add(this.grDekoderOdczytu);
            this.tabOProgramie.Controls.Add(this.panZakryj);
            this.tabOProgramie.Location = new System.Drawing.Point(4, 22);
            this.tabOProgramie.Name = "tabOProgramie";
            this.tabOProgramie.Padding = new System.Windows.Forms.Padding(3);
            this.tabOProgramie.Size = new System.Drawing.Size(983, 492);
            this.tabOProgramie.TabIndex = 8;
            this.tabOProgramie.Text = "O programie";
            // 
            // groupBoxOMSKeyGen
            // 
            this.groupBoxOMSKeyGen.Controls.Add(this.btDecodeReading);
            this.groupBoxOMSKeyGen.Controls.Add(this.btOMSKeyGenerate);
            this.groupBoxOMSKeyGen.Controls.Add(this.tbSerialNo);
            this.groupBoxOMSKeyGen.Location = new System.Drawing.Point(328, 113);
            this.groupBoxOMSKeyGen.Name = "groupBoxOMSKeyGen";
            this.groupBoxOMSKeyGen.Size = new System.Drawing.Size(644, 68);
            this.groupBoxOMSKeyGen.TabIndex = 34;
            this.groupBoxOMSKeyGen.TabStop = false;
            this.groupBoxOMSKeyGen.Text = "omskgn";
            this.groupBoxOMSKeyGen.Visible = false;
            // 
            // btDecodeReading
            // 
            this.btDecodeReading.Location = new System.Drawing.Point(482, 41);
            this.btDecodeReading.Name = "btDecodeReading";
            this.btDecodeReading.Size = new System.Drawing.Size(75, 23);
            this.btDecodeReading.TabIndex = 2;
            this.btDecodeReading.Text = "decode";
            this.btDecodeReading.UseVisualStyleBackColor = true;
            this.btDecodeReading.Click += new System.EventHandler(this.btDecodeReading_Click);
            // 
            // btOMSKeyGenerate
            // 
            this.btOMSKeyGenerate.Location = new System.Drawing.Point(563, 41);
            this.btOMSKeyGenerate.Name = "btOMSKeyGenerate";
            this.btOMSKeyGenerate.Size = new System.Drawing.Size(75, 23);
            this.btOMSKeyGenerate.TabIndex = 1;
            this.btOMSKeyGenerate.Text = "convert";
            this.btOMSKeyGenerate.UseVisualStyleBackColor = true;
            this.btOMSKeyGenerate.Click += new System.EventHandler(this.btOMSKeyGenerate_Click);
            // 
            // tbSerialNo
            // 
            this.tbSerialNo.Location = new System.Drawing.Point(6, 18);
            this.tbSerialNo.Name = "tbSerialNo";
            this.tbSerialNo.Size = new System.Drawing.Size(632, 20);
            this.tbSerialNo.TabIndex = 0;
            // 
            // grDeszyfrujAES
            // 
            this.grDeszyfrujAES.Controls.Add(this.devDecodeTest);
            this.grDeszyfrujAES.Controls.Add(this.tbCipheredString);
            this.grDeszyfrujAES.Location = new System.Drawing.Point(328, 28);
            this.grDeszyfrujAES.Name = "grDeszyfrujAES";
            this.grDeszyfrujAES.Size = new System.Drawing.Size(644, 68);
            this.grDeszyfrujAES.TabIndex = 33;
            this.grDeszyfrujAES.TabStop = false;
            this.grDeszyfrujAES.Text = "DEV: RKN0 decode";
            this.grDeszyfrujAES.Visible = false;
            // 
            // devDecodeTest
            // 
            this.devDecodeTest.Location = new System.Drawing.Point(563, 39);
            this.devDecodeTest.Name = "devDecodeTest";
            this.devDecodeTest.Size = new System.Drawing.Size(75, 23);
            this.devDecodeTest.TabIndex = 1;
            this.devDecodeTest.Text = "decode";
            this.devDecodeTest.UseVisualStyleBackColor = true;
            this.devDecodeTest.Click += new System.EventHandler(this.devDecodeTest_Click);
            // 
            // tbCipheredString
            // 
            this.tbCipheredString.Location = new System.Drawing.Point(6, 18);
            this.tbCipheredString.Name = "tbCipheredString";
            this.tbCipheredString.Size = new System.Drawing.Size(632, 20);
            this.tbCipheredString.TabIndex = 0;
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel17.Controls.Add(this.tbExpirationDate);
            this.panel17.Controls.Add(this.tbActivationInfo);
            this.panel17.Location = new System.Drawing.Point(6, 425);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(556, 61);
            this.panel17.TabIndex = 32;
            // 
            // tbExpirationDate
            // 
            this.tbExpirationDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbExpirationDate.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbExpirationDate.Location = new System.Drawing.Point(3, 34);
            this.tbExpirationDate.Name = "tbExpirationDate";
            this.tbExpirationDate.ReadOnly = true;
            this.tbExpirationDate.Size = new System.Drawing.Size(550, 24);
            this.tbExpirationDate.TabIndex = 1;
            // 
            // tbActivationInfo
            // 
            this.tbActivationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbActivationInfo.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        }
        #endregion
    }
}
