using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using BMeters.Crypto;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Net.NetworkInformation;
using System.Management;
using MySql.Data.MySqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Mail;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Decimal arrays keep the scale in bits 16-23: {1,0,0,131072} is 0.01, {100,0,0,131072} is
        /// 1.00.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // chAktualizacjaWspKor
            // 
            this.chAktualizacjaWspKor.Location = new System.Drawing.Point(14, 382);
            this.chAktualizacjaWspKor.Name = "chAktualizacjaWspKor";
            this.chAktualizacjaWspKor.Size = new System.Drawing.Size(260, 20);
            this.chAktualizacjaWspKor.TabIndex = 10;
            this.chAktualizacjaWspKor.Text = "uaktualnij współczynniki korygujące";
            this.chAktualizacjaWspKor.UseVisualStyleBackColor = true;
            this.chAktualizacjaWspKor.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            // 
            // nudWMM
            // 
            this.nudWMM.DecimalPlaces = 3;
            this.nudWMM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWMM.Location = new System.Drawing.Point(520, 403);
            this.nudWMM.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudWMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudWMM.Name = "nudWMM";
            this.nudWMM.Size = new System.Drawing.Size(75, 23);
            this.nudWMM.TabIndex = 21;
            this.nudWMM.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.nudWMM.ValueChanged += new System.EventHandler(this.nudWMM_ValueChanged);
            // 
            // labWspolczynnikGrzejnika
            // 
            this.labWspolczynnikGrzejnika.AutoSize = true;
            this.labWspolczynnikGrzejnika.Location = new System.Drawing.Point(25, 405);
            this.labWspolczynnikGrzejnika.Name = "labWspolczynnikGrzejnika";
            this.labWspolczynnikGrzejnika.Size = new System.Drawing.Size(158, 16);
            this.labWspolczynnikGrzejnika.TabIndex = 22;
            this.labWspolczynnikGrzejnika.Text = "Współczynnik grzejnika";
            // 
            // labWspolczynnikMieszkania
            // 
            this.labWspolczynnikMieszkania.AutoSize = true;
            this.labWspolczynnikMieszkania.Location = new System.Drawing.Point(324, 405);
            this.labWspolczynnikMieszkania.Name = "labWspolczynnikMieszkania";
            this.labWspolczynnikMieszkania.Size = new System.Drawing.Size(170, 16);
            this.labWspolczynnikMieszkania.TabIndex = 23;
            this.labWspolczynnikMieszkania.Text = "Współczynnik mieszkania";
            // 
            // nudWMG
            // 
            this.nudWMG.DecimalPlaces = 3;
            this.nudWMG.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWMG.Location = new System.Drawing.Point(218, 403);
            this.nudWMG.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudWMG.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            196608});
            this.nudWMG.Name = "nudWMG";
            this.nudWMG.Size = new System.Drawing.Size(75, 23);
            this.nudWMG.TabIndex = 20;
            this.nudWMG.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.nudWMG.ValueChanged += new System.EventHandler(this.nudWMG_ValueChanged);
            // 
            // chAktualizacjaDataCzas
            // 
            this.chAktualizacjaDataCzas.AutoSize = true;
            this.chAktualizacjaDataCzas.Checked = true;
            this.chAktualizacjaDataCzas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaDataCzas.Location = new System.Drawing.Point(10, 269);
            this.chAktualizacjaDataCzas.Name = "chAktualizacjaDataCzas";
            this.chAktualizacjaDataCzas.Size = new System.Drawing.Size(187, 20);
            this.chAktualizacjaDataCzas.TabIndex = 0;
            this.chAktualizacjaDataCzas.Text = "uaktualnij datę i godzinę";
            this.chAktualizacjaDataCzas.UseVisualStyleBackColor = true;
            this.chAktualizacjaDataCzas.Visible = false;
            this.chAktualizacjaDataCzas.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            // 
            // tabTransmisjaPodstawowa
            // 
            this.tabTransmisjaPodstawowa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabTransmisjaPodstawowa.Controls.Add(this.panHydroclima2);
            this.tabTransmisjaPodstawowa.Controls.Add(this.chAktualizacjaTransmisji);
            this.tabTransmisjaPodstawowa.Location = new System.Drawing.Point(4, 25);
            this.tabTransmisjaPodstawowa.Name = "tabTransmisjaPodstawowa";
            this.tabTransmisjaPodstawowa.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransmisjaPodstawowa.Size = new System.Drawing.Size(632, 429);
            this.tabTransmisjaPodstawowa.TabIndex = 1;
            this.tabTransmisjaPodstawowa.Text = "Transmisja Podstawowa";
            // 
            // panHydroclima2
            // 
            this.panHydroclima2.Controls.Add(this.btLockerConfigurationKeyType);
            this.panHydroclima2.Controls.Add(this.cbKeyType);
            this.panHydroclima2.Controls.Add(this.grMiesiaceHydroclima2);
            this.panHydroclima2.Controls.Add(this.nudH2transmisjaDoGodziny);
            this.panHydroclima2.Controls.Add(this.nudH2transmisjaOdGodziny);
            this.panHydroclima2.Controls.Add(this.labProgramowanieDoGodziny);
            this.panHydroclima2.Controls.Add(this.labProgramowanieOdGodziny);
            this.panHydroclima2.Controls.Add(this.grHydroclima2HW1_moc_nadajnika);
            this.panHydroclima2.Controls.Add(this.chHydroclima2HW1_szyfrowanie);
            this.panHydroclima2.Controls.Add(this.grHydroclima2HW1_interwal);
            this.panHydroclima2.Controls.Add(this.chHydroclima2HW1_Sobota);
            this.panHydroclima2.Controls.Add(this.chHydroclima2HW1_Niedziela);
            this.panHydroclima2.Controls.Add(this.chHydroclima2HW1_trans_hist_wskazan);
            this.panHydroclima2.Controls.Add(this.chHydroclima2HW1_hist_temp_otocz);
            this.panHydroclima2.Controls.Add(this.label6);
            this.panHydroclima2.Location = new System.Drawing.Point(5, 34);
            this.panHydroclima2.Name = "panHydroclima2";
            this.panHydroclima2.Size = new System.Drawing.Size(625, 370);
            this.panHydroclima2.TabIndex = 20;
            // 
            // btLockerConfigurationKeyType
            // 
            this.btLockerConfigurationKeyType.ImageIndex = 0;
            this.btLockerConfigurationKeyType.ImageList = this.imageList1;
            this.btLockerConfigurationKeyType.Location = new System.Drawing.Point(306, 188);
            this.btLockerConfigurationKeyType.Name = "btLockerConfigurationKeyType";
            this.btLockerConfigurationKeyType.Size = new System.Drawing.Size(31, 26);
            this.btLockerConfigurationKeyType.TabIndex = 25;
            this.btLockerConfigurationKeyType.UseVisualStyleBackColor = true;
            this.btLockerConfigurationKeyType.Click += new System.EventHandler(this.btLockerConfigurationKeyType_Click);
            // 
            // cbKeyType
            // 
            this.cbKeyType.Enabled = false;
            this.cbKeyType.FormattingEnabled = true;
            this.cbKeyType.Items.AddRange(new object[] {
            "Global. klucz",
            "Indyw. klucz"});
            this.cbKeyType.Location = new System.Drawing.Point(152, 189);
            this.cbKeyType.Name = "cbKeyType";
            this.cbKeyType.Size = new System.Drawing.Size(147, 24);
            this.cbKeyType.TabIndex = 24;
            this.cbKeyType.Text = "Global. klucz";
            this.cbKeyType.SelectedIndexChanged += new System.EventHandler(this.cbKeyType_SelectedIndexChanged);
            this.cbKeyType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKeyType_KeyPress);
            // 
            // grMiesiaceHydroclima2
            // 
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Grudzien);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Listopad);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Pazdziernik);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Wrzesien);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Sierpien);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Lipiec);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Czerwiec);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Maj);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Kwiecien);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Marzec);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Luty);
            this.grMiesiaceHydroclima2.Controls.Add(this.chH2Styczen);
            this.grMiesiaceHydroclima2.Location = new System.Drawing.Point(13, 217);
            this.grMiesiaceHydroclima2.Name = "grMiesiaceHydroclima2";
            this.grMiesiaceHydroclima2.Size = new System.Drawing.Size(355, 89);
            this.grMiesiaceHydroclima2.TabIndex = 23;
            this.grMiesiaceHydroclima2.TabStop = false;
            this.grMiesiaceHydroclima2.Text = "Miesiące";
            // 
            // chH2Grudzien
            // 
            this.chH2Grudzien.AutoSize = true;
            this.chH2Grudzien.Checked = true;
            this.chH2Grudzien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Grudzien.Location = new System.Drawing.Point(255, 67);
            this.chH2Grudzien.Name = "chH2Grudzien";
            this.chH2Grudzien.Size = new System.Drawing.Size(82, 20);
            this.chH2Grudzien.TabIndex = 12;
            this.chH2Grudzien.Text = "Grudzień";
            this.chH2Grudzien.UseVisualStyleBackColor = true;
            this.chH2Grudzien.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Listopad
            // 
            this.chH2Listopad.AutoSize = true;
            this.chH2Listopad.Checked = true;
            this.chH2Listopad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Listopad.Location = new System.Drawing.Point(139, 67);
            this.chH2Listopad.Name = "chH2Listopad";
            this.chH2Listopad.Size = new System.Drawing.Size(81, 20);
            this.chH2Listopad.TabIndex = 11;
            this.chH2Listopad.Text = "Listopad";
            this.chH2Listopad.UseVisualStyleBackColor = true;
            this.chH2Listopad.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Pazdziernik
            // 
            this.chH2Pazdziernik.AutoSize = true;
            this.chH2Pazdziernik.Checked = true;
            this.chH2Pazdziernik.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Pazdziernik.Location = new System.Drawing.Point(6, 67);
            this.chH2Pazdziernik.Name = "chH2Pazdziernik";
            this.chH2Pazdziernik.Size = new System.Drawing.Size(98, 20);
            this.chH2Pazdziernik.TabIndex = 10;
            this.chH2Pazdziernik.Text = "Październik";
            this.chH2Pazdziernik.UseVisualStyleBackColor = true;
            this.chH2Pazdziernik.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Wrzesien
            // 
            this.chH2Wrzesien.AutoSize = true;
            this.chH2Wrzesien.Checked = true;
            this.chH2Wrzesien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Wrzesien.Location = new System.Drawing.Point(255, 50);
            this.chH2Wrzesien.Name = "chH2Wrzesien";
            this.chH2Wrzesien.Size = new System.Drawing.Size(85, 20);
            this.chH2Wrzesien.TabIndex = 9;
            this.chH2Wrzesien.Text = "Wrzesień";
            this.chH2Wrzesien.UseVisualStyleBackColor = true;
            this.chH2Wrzesien.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Sierpien
            // 
            this.chH2Sierpien.AutoSize = true;
            this.chH2Sierpien.Checked = true;
            this.chH2Sierpien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Sierpien.Location = new System.Drawing.Point(139, 50);
            this.chH2Sierpien.Name = "chH2Sierpien";
            this.chH2Sierpien.Size = new System.Drawing.Size(78, 20);
            this.chH2Sierpien.TabIndex = 8;
            this.chH2Sierpien.Text = "Sierpień";
            this.chH2Sierpien.UseVisualStyleBackColor = true;
            this.chH2Sierpien.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Lipiec
            // 
            this.chH2Lipiec.AutoSize = true;
            this.chH2Lipiec.Checked = true;
            this.chH2Lipiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Lipiec.Location = new System.Drawing.Point(6, 50);
            this.chH2Lipiec.Name = "chH2Lipiec";
            this.chH2Lipiec.Size = new System.Drawing.Size(63, 20);
            this.chH2Lipiec.TabIndex = 7;
            this.chH2Lipiec.Text = "Lipiec";
            this.chH2Lipiec.UseVisualStyleBackColor = true;
            this.chH2Lipiec.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Czerwiec
            // 
            this.chH2Czerwiec.AutoSize = true;
            this.chH2Czerwiec.Checked = true;
            this.chH2Czerwiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Czerwiec.Location = new System.Drawing.Point(255, 33);
            this.chH2Czerwiec.Name = "chH2Czerwiec";
            this.chH2Czerwiec.Size = new System.Drawing.Size(85, 20);
            this.chH2Czerwiec.TabIndex = 6;
            this.chH2Czerwiec.Text = "Czerwiec";
            this.chH2Czerwiec.UseVisualStyleBackColor = true;
            this.chH2Czerwiec.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Maj
            // 
            this.chH2Maj.AutoSize = true;
            this.chH2Maj.Checked = true;
            this.chH2Maj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Maj.Location = new System.Drawing.Point(139, 33);
            this.chH2Maj.Name = "chH2Maj";
            this.chH2Maj.Size = new System.Drawing.Size(49, 20);
            this.chH2Maj.TabIndex = 5;
            this.chH2Maj.Text = "Maj";
            this.chH2Maj.UseVisualStyleBackColor = true;
            this.chH2Maj.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Kwiecien
            // 
            this.chH2Kwiecien.AutoSize = true;
            this.chH2Kwiecien.Checked = true;
            this.chH2Kwiecien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Kwiecien.Location = new System.Drawing.Point(6, 33);
            this.chH2Kwiecien.Name = "chH2Kwiecien";
            this.chH2Kwiecien.Size = new System.Drawing.Size(83, 20);
            this.chH2Kwiecien.TabIndex = 4;
            this.chH2Kwiecien.Text = "Kwiecień";
            this.chH2Kwiecien.UseVisualStyleBackColor = true;
            this.chH2Kwiecien.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Marzec
            // 
            this.chH2Marzec.AutoSize = true;
            this.chH2Marzec.Checked = true;
            this.chH2Marzec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Marzec.Location = new System.Drawing.Point(255, 16);
            this.chH2Marzec.Name = "chH2Marzec";
            this.chH2Marzec.Size = new System.Drawing.Size(73, 20);
            this.chH2Marzec.TabIndex = 3;
            this.chH2Marzec.Text = "Marzec";
            this.chH2Marzec.UseVisualStyleBackColor = true;
            this.chH2Marzec.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Luty
            // 
            this.chH2Luty.AutoSize = true;
            this.chH2Luty.Checked = true;
            this.chH2Luty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Luty.Location = new System.Drawing.Point(139, 16);
            this.chH2Luty.Name = "chH2Luty";
            this.chH2Luty.Size = new System.Drawing.Size(55, 20);
            this.chH2Luty.TabIndex = 2;
            this.chH2Luty.Text = "Luty";
            this.chH2Luty.UseVisualStyleBackColor = true;
            this.chH2Luty.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chH2Styczen
            // 
            this.chH2Styczen.AutoSize = true;
            this.chH2Styczen.Checked = true;
            this.chH2Styczen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chH2Styczen.Location = new System.Drawing.Point(6, 16);
            this.chH2Styczen.Name = "chH2Styczen";
            this.chH2Styczen.Size = new System.Drawing.Size(80, 20);
            this.chH2Styczen.TabIndex = 1;
            this.chH2Styczen.Text = "Styczeń";
            this.chH2Styczen.UseVisualStyleBackColor = true;
            this.chH2Styczen.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // nudH2transmisjaDoGodziny
            // 
            this.nudH2transmisjaDoGodziny.Location = new System.Drawing.Point(267, 4);
            this.nudH2transmisjaDoGodziny.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudH2transmisjaDoGodziny.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudH2transmisjaDoGodziny.Name = "nudH2transmisjaDoGodziny";
            this.nudH2transmisjaDoGodziny.ReadOnly = true;
            this.nudH2transmisjaDoGodziny.Size = new System.Drawing.Size(52, 23);
            this.nudH2transmisjaDoGodziny.TabIndex = 22;
            this.nudH2transmisjaDoGodziny.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.nudH2transmisjaDoGodziny.ValueChanged += new System.EventHandler(this.nudH2transmisjaOdGodziny_ValueChanged_1);
            // 
            // nudH2transmisjaOdGodziny
            // 
            this.nudH2transmisjaOdGodziny.Location = new System.Drawing.Point(132, 4);
            this.nudH2transmisjaOdGodziny.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudH2transmisjaOdGodziny.Name = "nudH2transmisjaOdGodziny";
            this.nudH2transmisjaOdGodziny.ReadOnly = true;
            this.nudH2transmisjaOdGodziny.Size = new System.Drawing.Size(75, 23);
            this.nudH2transmisjaOdGodziny.TabIndex = 21;
            this.nudH2transmisjaOdGodziny.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudH2transmisjaOdGodziny.ValueChanged += new System.EventHandler(this.nudH2transmisjaOdGodziny_ValueChanged_1);
            // 
            // labProgramowanieDoGodziny
            // 
            this.labProgramowanieDoGodziny.AutoSize = true;
            this.labProgramowanieDoGodziny.Location = new System.Drawing.Point(217, 7);
            this.labProgramowanieDoGodziny.Name = "labProgramowanieDoGodziny";
            this.labProgramowanieDoGodziny.Size = new System.Drawing.Size(23, 16);
            this.labProgramowanieDoGodziny.TabIndex = 20;
            this.labProgramowanieDoGodziny.Text = "do";
            // 
            // labProgramowanieOdGodziny
            // 
            this.labProgramowanieOdGodziny.AutoSize = true;
            this.labProgramowanieOdGodziny.Location = new System.Drawing.Point(18, 7);
            this.labProgramowanieOdGodziny.Name = "labProgramowanieOdGodziny";
            this.labProgramowanieOdGodziny.Size = new System.Drawing.Size(84, 16);
            this.labProgramowanieOdGodziny.TabIndex = 19;
            this.labProgramowanieOdGodziny.Text = "od godziny:";
            // 
            // grHydroclima2HW1_moc_nadajnika
            // 
            this.grHydroclima2HW1_moc_nadajnika.Controls.Add(this.rbHydroclima2HW1_moc_nadajnika_minimum);
            this.grHydroclima2HW1_moc_nadajnika.Controls.Add(this.rbHydroclima2HW1_moc_nadajnika_0db);
            this.grHydroclima2HW1_moc_nadajnika.Controls.Add(this.rbHydroclima2HW1_moc_nadajnika_5db);
            this.grHydroclima2HW1_moc_nadajnika.Controls.Add(this.rbHydroclima2HW1_moc_nadajnika_10db);
            this.grHydroclima2HW1_moc_nadajnika.Location = new System.Drawing.Point(13, 315);
            this.grHydroclima2HW1_moc_nadajnika.Name = "grHydroclima2HW1_moc_nadajnika";
            this.grHydroclima2HW1_moc_nadajnika.Size = new System.Drawing.Size(355, 45);
            this.grHydroclima2HW1_moc_nadajnika.TabIndex = 8;
            this.grHydroclima2HW1_moc_nadajnika.TabStop = false;
            this.grHydroclima2HW1_moc_nadajnika.Text = "Moc nadajnika radiowego";
            this.grHydroclima2HW1_moc_nadajnika.Visible = false;
            // 
            // rbHydroclima2HW1_moc_nadajnika_minimum
            // 
            this.rbHydroclima2HW1_moc_nadajnika_minimum.AutoSize = true;
            this.rbHydroclima2HW1_moc_nadajnika_minimum.Location = new System.Drawing.Point(264, 16);
            this.rbHydroclima2HW1_moc_nadajnika_minimum.Name = "rbHydroclima2HW1_moc_nadajnika_minimum";
            this.rbHydroclima2HW1_moc_nadajnika_minimum.Size = new System.Drawing.Size(64, 20);
            this.rbHydroclima2HW1_moc_nadajnika_minimum.TabIndex = 3;
            this.rbHydroclima2HW1_moc_nadajnika_minimum.Text = "-10dB";
            this.rbHydroclima2HW1_moc_nadajnika_minimum.UseVisualStyleBackColor = true;
            this.rbHydroclima2HW1_moc_nadajnika_minimum.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // rbHydroclima2HW1_moc_nadajnika_0db
            // 
            this.rbHydroclima2HW1_moc_nadajnika_0db.AutoSize = true;
            this.rbHydroclima2HW1_moc_nadajnika_0db.Location = new System.Drawing.Point(180, 16);
            this.rbHydroclima2HW1_moc_nadajnika_0db.Name = "rbHydroclima2HW1_moc_nadajnika_0db";
            this.rbHydroclima2HW1_moc_nadajnika_0db.Size = new System.Drawing.Size(49, 20);
            this.rbHydroclima2HW1_moc_nadajnika_0db.TabIndex = 2;
            this.rbHydroclima2HW1_moc_nadajnika_0db.Text = "0dB";
            this.rbHydroclima2HW1_moc_nadajnika_0db.UseVisualStyleBackColor = true;
            this.rbHydroclima2HW1_moc_nadajnika_0db.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // rbHydroclima2HW1_moc_nadajnika_5db
            // 
            this.rbHydroclima2HW1_moc_nadajnika_5db.AutoSize = true;
            this.rbHydroclima2HW1_moc_nadajnika_5db.Location = new System.Drawing.Point(92, 16);
            this.rbHydroclima2HW1_moc_nadajnika_5db.Name = "rbHydroclima2HW1_moc_nadajnika_5db";
            this.rbHydroclima2HW1_moc_nadajnika_5db.Size = new System.Drawing.Size(49, 20);
            this.rbHydroclima2HW1_moc_nadajnika_5db.TabIndex = 1;
            this.rbHydroclima2HW1_moc_nadajnika_5db.Text = "5dB";
            this.rbHydroclima2HW1_moc_nadajnika_5db.UseVisualStyleBackColor = true;
            this.rbHydroclima2HW1_moc_nadajnika_5db.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // rbHydroclima2HW1_moc_nadajnika_10db
            // 
            this.rbHydroclima2HW1_moc_nadajnika_10db.AutoSize = true;
            this.rbHydroclima2HW1_moc_nadajnika_10db.Checked = true;
            this.rbHydroclima2HW1_moc_nadajnika_10db.Location = new System.Drawing.Point(8, 18);
            this.rbHydroclima2HW1_moc_nadajnika_10db.Name = "rbHydroclima2HW1_moc_nadajnika_10db";
            this.rbHydroclima2HW1_moc_nadajnika_10db.Size = new System.Drawing.Size(57, 20);
            this.rbHydroclima2HW1_moc_nadajnika_10db.TabIndex = 0;
            this.rbHydroclima2HW1_moc_nadajnika_10db.TabStop = true;
            this.rbHydroclima2HW1_moc_nadajnika_10db.Text = "10dB";
            this.rbHydroclima2HW1_moc_nadajnika_10db.UseVisualStyleBackColor = true;
            this.rbHydroclima2HW1_moc_nadajnika_10db.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chHydroclima2HW1_szyfrowanie
            // 
            this.chHydroclima2HW1_szyfrowanie.AutoSize = true;
            this.chHydroclima2HW1_szyfrowanie.Checked = true;
            this.chHydroclima2HW1_szyfrowanie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHydroclima2HW1_szyfrowanie.Location = new System.Drawing.Point(18, 191);
            this.chHydroclima2HW1_szyfrowanie.Name = "chHydroclima2HW1_szyfrowanie";
            this.chHydroclima2HW1_szyfrowanie.Size = new System.Drawing.Size(106, 20);
            this.chHydroclima2HW1_szyfrowanie.TabIndex = 6;
            this.chHydroclima2HW1_szyfrowanie.Text = "Szyfrowanie";
            this.chHydroclima2HW1_szyfrowanie.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_szyfrowanie.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // grHydroclima2HW1_interwal
            // 
            this.grHydroclima2HW1_interwal.Controls.Add(this.chHydroclima2HW1_interwal_120s);
            this.grHydroclima2HW1_interwal.Controls.Add(this.chHydroclima2HW1_interwal_60s);
            this.grHydroclima2HW1_interwal.Location = new System.Drawing.Point(18, 137);
            this.grHydroclima2HW1_interwal.Name = "grHydroclima2HW1_interwal";
            this.grHydroclima2HW1_interwal.Size = new System.Drawing.Size(350, 45);
            this.grHydroclima2HW1_interwal.TabIndex = 5;
            this.grHydroclima2HW1_interwal.TabStop = false;
            this.grHydroclima2HW1_interwal.Text = "Interwał transmisji";
            // 
            // chHydroclima2HW1_interwal_120s
            // 
            this.chHydroclima2HW1_interwal_120s.AutoSize = true;
            this.chHydroclima2HW1_interwal_120s.Location = new System.Drawing.Point(264, 16);
            this.chHydroclima2HW1_interwal_120s.Name = "chHydroclima2HW1_interwal_120s";
            this.chHydroclima2HW1_interwal_120s.Size = new System.Drawing.Size(56, 20);
            this.chHydroclima2HW1_interwal_120s.TabIndex = 1;
            this.chHydroclima2HW1_interwal_120s.Text = "120s";
            this.chHydroclima2HW1_interwal_120s.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_interwal_120s.CheckedChanged += new System.EventHandler(this.nudH2transmisjaOdGodziny_ValueChanged_1);
            // 
            // chHydroclima2HW1_interwal_60s
            // 
            this.chHydroclima2HW1_interwal_60s.AutoSize = true;
            this.chHydroclima2HW1_interwal_60s.Checked = true;
            this.chHydroclima2HW1_interwal_60s.Location = new System.Drawing.Point(180, 16);
            this.chHydroclima2HW1_interwal_60s.Name = "chHydroclima2HW1_interwal_60s";
            this.chHydroclima2HW1_interwal_60s.Size = new System.Drawing.Size(48, 20);
            this.chHydroclima2HW1_interwal_60s.TabIndex = 0;
            this.chHydroclima2HW1_interwal_60s.TabStop = true;
            this.chHydroclima2HW1_interwal_60s.Text = "60s";
            this.chHydroclima2HW1_interwal_60s.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_interwal_60s.CheckedChanged += new System.EventHandler(this.nudH2transmisjaOdGodziny_ValueChanged_1);
            // 
            // chHydroclima2HW1_Sobota
            // 
            this.chHydroclima2HW1_Sobota.AutoSize = true;
            this.chHydroclima2HW1_Sobota.Location = new System.Drawing.Point(21, 59);
            this.chHydroclima2HW1_Sobota.Name = "chHydroclima2HW1_Sobota";
            this.chHydroclima2HW1_Sobota.Size = new System.Drawing.Size(73, 20);
            this.chHydroclima2HW1_Sobota.TabIndex = 4;
            this.chHydroclima2HW1_Sobota.Text = "Sobota";
            this.chHydroclima2HW1_Sobota.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_Sobota.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chHydroclima2HW1_Niedziela
            // 
            this.chHydroclima2HW1_Niedziela.AutoSize = true;
            this.chHydroclima2HW1_Niedziela.Location = new System.Drawing.Point(21, 33);
            this.chHydroclima2HW1_Niedziela.Name = "chHydroclima2HW1_Niedziela";
            this.chHydroclima2HW1_Niedziela.Size = new System.Drawing.Size(83, 20);
            this.chHydroclima2HW1_Niedziela.TabIndex = 3;
            this.chHydroclima2HW1_Niedziela.Text = "Niedziela";
            this.chHydroclima2HW1_Niedziela.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_Niedziela.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            // 
            // chHydroclima2HW1_trans_hist_wskazan
            // 
            this.chHydroclima2HW1_trans_hist_wskazan.AutoSize = true;
            this.chHydroclima2HW1_trans_hist_wskazan.Checked = true;
            this.chHydroclima2HW1_trans_hist_wskazan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHydroclima2HW1_trans_hist_wskazan.Location = new System.Drawing.Point(21, 108);
            this.chHydroclima2HW1_trans_hist_wskazan.Name = "chHydroclima2HW1_trans_hist_wskazan";
            this.chHydroclima2HW1_trans_hist_wskazan.Size = new System.Drawing.Size(301, 20);
            this.chHydroclima2HW1_trans_hist_wskazan.TabIndex = 2;
            this.chHydroclima2HW1_trans_hist_wskazan.Text = "Transmisja historii wskazań zużycia ciepła";
            this.chHydroclima2HW1_trans_hist_wskazan.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_trans_hist_wskazan.CheckedChanged += new System.EventHandler(this.nudH2transmisjaOdGodziny_ValueChanged_1);
            // 
            // chHydroclima2HW1_hist_temp_otocz
            // 
            this.chHydroclima2HW1_hist_temp_otocz.AutoSize = true;
            this.chHydroclima2HW1_hist_temp_otocz.Checked = true;
            this.chHydroclima2HW1_hist_temp_otocz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHydroclima2HW1_hist_temp_otocz.Location = new System.Drawing.Point(21, 84);
            this.chHydroclima2HW1_hist_temp_otocz.Name = "chHydroclima2HW1_hist_temp_otocz";
            this.chHydroclima2HW1_hist_temp_otocz.Size = new System.Drawing.Size(298, 20);
            this.chHydroclima2HW1_hist_temp_otocz.TabIndex = 1;
            this.chHydroclima2HW1_hist_temp_otocz.Text = "Transmisja historii temperatury otoczenia";
            this.chHydroclima2HW1_hist_temp_otocz.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_hist_temp_otocz.CheckedChanged += new System.EventHandler(this.nudH2transmisjaOdGodziny_ValueChanged_1);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(496, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "panHydroclima2";
            this.label6.Visible = false;
            // 
            // chAktualizacjaTransmisji
            // 
            this.chAktualizacjaTransmisji.AutoSize = true;
            this.chAktualizacjaTransmisji.Checked = true;
            this.chAktualizacjaTransmisji.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaTransmisji.Location = new System.Drawing.Point(7, 9);
            this.chAktualizacjaTransmisji.Name = "chAktualizacjaTransmisji";
            this.chAktualizacjaTransmisji.Size = new System.Drawing.Size(228, 20);
            this.chAktualizacjaTransmisji.TabIndex = 9;
            this.chAktualizacjaTransmisji.Text = "uaktualnij czas nadawania RKP";
            this.chAktualizacjaTransmisji.UseVisualStyleBackColor = true;
            this.chAktualizacjaTransmisji.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            // 
            // grListaUstawien
            // 
            this.grListaUstawien.Controls.Add(this.btZapiszWybranaKonfiguracjeDoPliku);
            this.grListaUstawien.Controls.Add(this.btDodajKonfiguracjeZPliku);
            this.grListaUstawien.Controls.Add(this.btWczytajKonfiguracjeZPliku);
            this.grListaUstawien.Controls.Add(this.btZapiszKonfiguracjeDoPliku);
            this.grListaUstawien.Controls.Add(this.btUsunWybranaKonfiguracje);
            this.grListaUstawien.Controls.Add(this.labNazwaNowychUstawien);
            this.grListaUstawien.Controls.Add(this.tbNazwaKonfiguracji);
            this.grListaUstawien.Controls.Add(this.cbListaKonfiguracji);
            this.grListaUstawien.Controls.Add(this.btZachowajUstawieniaProgramowania);
            this.grListaUstawien.Controls.Add(this.btZapamietajParametry);
            this.grListaUstawien.Controls.Add(this.btPrzywrocDomyslneParametryProgramowania);
            this.grListaUstawien.Location = new System.Drawing.Point(642, 293);
            this.grListaUstawien.Name = "grListaUstawien";
            this.grListaUstawien.Size = new System.Drawing.Size(337, 118);
            this.grListaUstawien.TabIndex = 102;
            this.grListaUstawien.TabStop = false;
            this.grListaUstawien.Text = "Lista ustawień";
            // 
            // btZapiszWybranaKonfiguracjeDoPliku
            // 
            this.btZapiszWybranaKonfiguracjeDoPliku.BackgroundImage = global::PCComm.Properties.Resources.floppy_save_1;
            this.btZapiszWybranaKonfiguracjeDoPliku.Location = new System.Drawing.Point(274, 43);
            this.btZapiszWybranaKonfiguracjeDoPliku.Name = "btZapiszWybranaKonfiguracjeDoPliku";
            this.btZapiszWybranaKonfiguracjeDoPliku.Size = new System.Drawing.Size(34, 34);
            this.btZapiszWybranaKonfiguracjeDoPliku.TabIndex = 40;
            this.btZapiszWybranaKonfiguracjeDoPliku.UseVisualStyleBackColor = true;
            this.btZapiszWybranaKonfiguracjeDoPliku.Click += new System.EventHandler(this.btZapiszWybranaKonfiguracjeDoPliku_Click);
            // 
            // btDodajKonfiguracjeZPliku
            // 
            this.btDodajKonfiguracjeZPliku.BackgroundImage = global::PCComm.Properties.Resources.floppy_add;
            this.btDodajKonfiguracjeZPliku.Location = new System.Drawing.Point(196, 43);
            this.btDodajKonfiguracjeZPliku.Name = "btDodajKonfiguracjeZPliku";
            this.btDodajKonfiguracjeZPliku.Size = new System.Drawing.Size(34, 34);
            this.btDodajKonfiguracjeZPliku.TabIndex = 39;
            this.btDodajKonfiguracjeZPliku.UseVisualStyleBackColor = true;
            this.btDodajKonfiguracjeZPliku.Click += new System.EventHandler(this.btDodajKonfiguracjeZPliku_Click);
            // 
            // btWczytajKonfiguracjeZPliku
            // 
            this.btWczytajKonfiguracjeZPliku.BackgroundImage = global::PCComm.Properties.Resources.floppy_load;
            this.btWczytajKonfiguracjeZPliku.Location = new System.Drawing.Point(158, 43);
            this.btWczytajKonfiguracjeZPliku.Name = "btWczytajKonfiguracjeZPliku";
            this.btWczytajKonfiguracjeZPliku.Size = new System.Drawing.Size(34, 34);
            this.btWczytajKonfiguracjeZPliku.TabIndex = 38;
            this.btWczytajKonfiguracjeZPliku.UseVisualStyleBackColor = true;
            this.btWczytajKonfiguracjeZPliku.Click += new System.EventHandler(this.btWczytajKonfiguracjeZPliku_Click);
            // 
            // btZapiszKonfiguracjeDoPliku
            // 
            this.btZapiszKonfiguracjeDoPliku.BackgroundImage = global::PCComm.Properties.Resources.floppy_save;
            this.btZapiszKonfiguracjeDoPliku.Location = new System.Drawing.Point(235, 43);
            this.btZapiszKonfiguracjeDoPliku.Name = "btZapiszKonfiguracjeDoPliku";
            this.btZapiszKonfiguracjeDoPliku.Size = new System.Drawing.Size(34, 34);
            this.btZapiszKonfiguracjeDoPliku.TabIndex = 37;
            this.btZapiszKonfiguracjeDoPliku.UseVisualStyleBackColor = true;
            this.btZapiszKonfiguracjeDoPliku.Click += new System.EventHandler(this.btZapiszKonfiguracjeDoPliku_Click);
            // 
            // btUsunWybranaKonfiguracje
            // 
            this.btUsunWybranaKonfiguracje.Location = new System.Drawing.Point(307, 17);
            this.btUsunWybranaKonfiguracje.Name = "btUsunWybranaKonfiguracje";
            this.btUsunWybranaKonfiguracje.Size = new System.Drawing.Size(25, 23);
            this.btUsunWybranaKonfiguracje.TabIndex = 20;
            this.btUsunWybranaKonfiguracje.Text = "X";
            this.btUsunWybranaKonfiguracje.UseVisualStyleBackColor = true;
            this.btUsunWybranaKonfiguracje.Click += new System.EventHandler(this.btUsunWybranaKonfiguracje_Click);
            // 
            // labNazwaNowychUstawien
            // 
            this.labNazwaNowychUstawien.AutoSize = true;
            this.labNazwaNowychUstawien.Location = new System.Drawing.Point(5, 73);
            this.labNazwaNowychUstawien.Name = "labNazwaNowychUstawien";
            this.labNazwaNowychUstawien.Size = new System.Drawing.Size(124, 16);
            this.labNazwaNowychUstawien.TabIndex = 19;
            this.labNazwaNowychUstawien.Text = "Nowe ustawienia:";
            // 
            // tbNazwaKonfiguracji
            // 
            this.tbNazwaKonfiguracji.Location = new System.Drawing.Point(6, 90);
            this.tbNazwaKonfiguracji.MaxLength = 30;
            this.tbNazwaKonfiguracji.Name = "tbNazwaKonfiguracji";
            this.tbNazwaKonfiguracji.Size = new System.Drawing.Size(240, 23);
            this.tbNazwaKonfiguracji.TabIndex = 18;
            this.tbNazwaKonfiguracji.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNazwaKonfiguracji_KeyPress);
            // 
            // cbListaKonfiguracji
            // 
            this.cbListaKonfiguracji.FormattingEnabled = true;
            this.cbListaKonfiguracji.Location = new System.Drawing.Point(6, 17);
            this.cbListaKonfiguracji.Name = "cbListaKonfiguracji";
            this.cbListaKonfiguracji.Size = new System.Drawing.Size(299, 24);
            this.cbListaKonfiguracji.TabIndex = 0;
            this.cbListaKonfiguracji.SelectedIndexChanged += new System.EventHandler(this.cbListaKonfiguracji_SelectedIndexChanged);
            this.cbListaKonfiguracji.Click += new System.EventHandler(this.cbListaKonfiguracji_Click);
            this.cbListaKonfiguracji.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbListaKonfiguracji_KeyPress_1);
            // 
            // btZachowajUstawieniaProgramowania
            // 
            this.btZachowajUstawieniaProgramowania.Location = new System.Drawing.Point(250, 90);
            this.btZachowajUstawieniaProgramowania.Name = "btZachowajUstawieniaProgramowania";
            this.btZachowajUstawieniaProgramowania.Size = new System.Drawing.Size(81, 24);
            this.btZachowajUstawieniaProgramowania.TabIndex = 16;
            this.btZachowajUstawieniaProgramowania.Text = "Zachowaj";
            this.btZachowajUstawieniaProgramowania.UseVisualStyleBackColor = true;
            this.btZachowajUstawieniaProgramowania.Click += new System.EventHandler(this.btZachowajUstawieniaProgramowania_Click);
            // 
            // btZapamietajParametry
            // 
            this.btZapamietajParametry.Image = global::PCComm.Properties.Resources.icon_red_circle_v1;
            this.btZapamietajParametry.Location = new System.Drawing.Point(5, 43);
            this.btZapamietajParametry.Name = "btZapamietajParametry";
            this.btZapamietajParametry.Size = new System.Drawing.Size(26, 25);
            this.btZapamietajParametry.TabIndex = 27;
            this.btZapamietajParametry.UseVisualStyleBackColor = true;
            this.btZapamietajParametry.Click += new System.EventHandler(this.btZapamietajParametry_Click);
            // 
            // btPrzywrocDomyslneParametryProgramowania
            // 
            this.btPrzywrocDomyslneParametryProgramowania.Image = global::PCComm.Properties.Resources.icon_blue_circle_v1;
            this.btPrzywrocDomyslneParametryProgramowania.Location = new System.Drawing.Point(35, 43);
            this.btPrzywrocDomyslneParametryProgramowania.Name = "btPrzywrocDomyslneParametryProgramowania";
            this.btPrzywrocDomyslneParametryProgramowania.Size = new System.Drawing.Size(27, 25);
            this.btPrzywrocDomyslneParametryProgramowania.TabIndex = 26;
            this.btPrzywrocDomyslneParametryProgramowania.UseVisualStyleBackColor = true;
            this.btPrzywrocDomyslneParametryProgramowania.Click += new System.EventHandler(this.brPrzywrocDomyslneParametryProgramowania_Click);
            // 
            // btProgramowanie
            // 
            this.btProgramowanie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btProgramowanie.Location = new System.Drawing.Point(1, 4);
            this.btProgramowanie.Name = "btProgramowanie";
            this.btProgramowanie.Size = new System.Drawing.Size(244, 28);
            this.btProgramowanie.TabIndex = 26;
            this.btProgramowanie.Text = "Przeprowadź konfigurację";
            this.btProgramowanie.UseVisualStyleBackColor = true;
            this.btProgramowanie.TextChanged += new System.EventHandler(this.btProgramowanie_TextChanged);
            this.btProgramowanie.Click += new System.EventHandler(this.btWywolajIRREQ_Click);
            // 
            // mtbDataGodzina
            // 
            this.mtbDataGodzina.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbDataGodzina.Location = new System.Drawing.Point(260, 7);
            this.mtbDataGodzina.Name = "mtbDataGodzina";
            this.mtbDataGodzina.ReadOnly = true;
            this.mtbDataGodzina.Size = new System.Drawing.Size(180, 22);
            this.mtbDataGodzina.TabIndex = 100;
            this.mtbDataGodzina.TabStop = false;
            this.mtbDataGodzina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbTrybOdczytDanychUzytkowych
            // 
            this.rbTrybOdczytDanychUzytkowych.AutoSize = true;
            this.rbTrybOdczytDanychUzytkowych.Checked = true;
            this.rbTrybOdczytDanychUzytkowych.Location = new System.Drawing.Point(736, 25);
            this.rbTrybOdczytDanychUzytkowych.Name = "rbTrybOdczytDanychUzytkowych";
            this.rbTrybOdczytDanychUzytkowych.Size = new System.Drawing.Size(209, 20);
            this.rbTrybOdczytDanychUzytkowych.TabIndex = 5;
            this.rbTrybOdczytDanychUzytkowych.TabStop = true;
            this.rbTrybOdczytDanychUzytkowych.Text = "Odczyt danych użytkowych";
            this.rbTrybOdczytDanychUzytkowych.UseVisualStyleBackColor = true;
            this.rbTrybOdczytDanychUzytkowych.Visible = false;
            this.rbTrybOdczytDanychUzytkowych.CheckedChanged += new System.EventHandler(this.rbTrybKonfiguracjaWMBUS_CheckedChanged);
            // 
            // rbTrybKonfiguracjaIR
            // 
            this.rbTrybKonfiguracjaIR.AutoSize = true;
            this.rbTrybKonfiguracjaIR.Location = new System.Drawing.Point(735, 65);
            this.rbTrybKonfiguracjaIR.Name = "rbTrybKonfiguracjaIR";
            this.rbTrybKonfiguracjaIR.Size = new System.Drawing.Size(164, 20);
            this.rbTrybKonfiguracjaIR.TabIndex = 2;
            this.rbTrybKonfiguracjaIR.Text = "Konfiguracja przez IR";
            this.rbTrybKonfiguracjaIR.UseVisualStyleBackColor = true;
            this.rbTrybKonfiguracjaIR.Visible = false;
            this.rbTrybKonfiguracjaIR.CheckedChanged += new System.EventHandler(this.rbTrybKonfiguracjaWMBUS_CheckedChanged);
            // 
            // rbTrybZadanieWyslaniaRKR
            // 
            this.rbTrybZadanieWyslaniaRKR.AutoSize = true;
            this.rbTrybZadanieWyslaniaRKR.Location = new System.Drawing.Point(736, 45);
            this.rbTrybZadanieWyslaniaRKR.Name = "rbTrybZadanieWyslaniaRKR";
            this.rbTrybZadanieWyslaniaRKR.Size = new System.Drawing.Size(167, 20);
            this.rbTrybZadanieWyslaniaRKR.TabIndex = 4;
            this.rbTrybZadanieWyslaniaRKR.Text = "Żądanie wysłania RKR";
            this.rbTrybZadanieWyslaniaRKR.UseVisualStyleBackColor = true;
            this.rbTrybZadanieWyslaniaRKR.Visible = false;
            this.rbTrybZadanieWyslaniaRKR.CheckedChanged += new System.EventHandler(this.rbTrybKonfiguracjaWMBUS_CheckedChanged);
            // 
            // rbTrybKonfiguracjaWMBUS
            // 
            this.rbTrybKonfiguracjaWMBUS.AutoSize = true;
            this.rbTrybKonfiguracjaWMBUS.Location = new System.Drawing.Point(736, 5);
            this.rbTrybKonfiguracjaWMBUS.Name = "rbTrybKonfiguracjaWMBUS";
            this.rbTrybKonfiguracjaWMBUS.Size = new System.Drawing.Size(201, 20);
            this.rbTrybKonfiguracjaWMBUS.TabIndex = 3;
            this.rbTrybKonfiguracjaWMBUS.Text = "Konfiguracja przez WMBUS";
            this.rbTrybKonfiguracjaWMBUS.UseVisualStyleBackColor = true;
            this.rbTrybKonfiguracjaWMBUS.Visible = false;
            this.rbTrybKonfiguracjaWMBUS.CheckedChanged += new System.EventHandler(this.rbTrybKonfiguracjaWMBUS_CheckedChanged);
            // 
            // btDopiszDoListy
            // 
            this.btDopiszDoListy.Location = new System.Drawing.Point(641, 123);
            this.btDopiszDoListy.Name = "btDopiszDoListy";
            this.btDopiszDoListy.Size = new System.Drawing.Size(342, 24);
            this.btDopiszDoListy.TabIndex = 10;
            this.btDopiszDoListy.Text = "Dodaj zaprogramowany moduł do listy";
            this.btDopiszDoListy.UseVisualStyleBackColor = true;
            this.btDopiszDoListy.Click += new System.EventHandler(this.btDopiszDoListy_Click);
            // 
            // chFactoryMode
            // 
            this.chFactoryMode.AutoSize = true;
            this.chFactoryMode.Location = new System.Drawing.Point(645, 149);
            this.chFactoryMode.Name = "chFactoryMode";
            this.chFactoryMode.Size = new System.Drawing.Size(322, 20);
            this.chFactoryMode.TabIndex = 13;
            this.chFactoryMode.Text = "wpisuj nowozaprogramowane moduly do listy";
            this.chFactoryMode.UseVisualStyleBackColor = true;
            this.chFactoryMode.CheckedChanged += new System.EventHandler(this.chFactoryMode_CheckedChanged);
            // 
            // grPrognozaBaterii
            // 
            this.grPrognozaBaterii.Controls.Add(this.pbBattery);
            this.grPrognozaBaterii.Controls.Add(this.pbPrognozaBaterii);
            this.grPrognozaBaterii.Controls.Add(this.labPrognoza);
            this.grPrognozaBaterii.Location = new System.Drawing.Point(642, 408);
            this.grPrognozaBaterii.Name = "grPrognozaBaterii";
            this.grPrognozaBaterii.Size = new System.Drawing.Size(341, 64);
            this.grPrognozaBaterii.TabIndex = 14;
            this.grPrognozaBaterii.TabStop = false;
            this.grPrognozaBaterii.Text = "Prognoza żywotności baterii";
            // 
            // pbBattery
            // 
            this.pbBattery.Image = global::PCComm.Properties.Resources.bateria_;
            this.pbBattery.Location = new System.Drawing.Point(232, 14);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Size = new System.Drawing.Size(103, 47);
            this.pbBattery.TabIndex = 2;
            this.pbBattery.TabStop = false;
            this.pbBattery.Visible = false;
            // 
            // pbPrognozaBaterii
            // 
            this.pbPrognozaBaterii.Location = new System.Drawing.Point(8, 43);
            this.pbPrognozaBaterii.Maximum = 150;
            this.pbPrognozaBaterii.Name = "pbPrognozaBaterii";
            this.pbPrognozaBaterii.Size = new System.Drawing.Size(264, 18);
            this.pbPrognozaBaterii.Step = 1;
            this.pbPrognozaBaterii.TabIndex = 1;
            this.pbPrognozaBaterii.Value = 10;
            // 
            // labPrognoza
            // 
            this.labPrognoza.AutoSize = true;
            this.labPrognoza.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPrognoza.Location = new System.Drawing.Point(7, 20);
            this.labPrognoza.Name = "labPrognoza";
            this.labPrognoza.Size = new System.Drawing.Size(121, 16);
            this.labPrognoza.TabIndex = 0;
            this.labPrognoza.Text = "0 lat 3 miesiące";
            this.labPrognoza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grResetStatusu
            // 
            this.grResetStatusu.Controls.Add(this.btWlaczZdalnyCzujnik);
            this.grResetStatusu.Controls.Add(this.chResetD);
            this.grResetStatusu.Controls.Add(this.btResetTemperatureAlarm);
            this.grResetStatusu.Controls.Add(this.btResetOpenAlarm);
            this.grResetStatusu.Controls.Add(this.chKasowanieHistorii);
            this.grResetStatusu.Controls.Add(this.chResetC);
            this.grResetStatusu.Location = new System.Drawing.Point(641, 188);
            this.grResetStatusu.Name = "grResetStatusu";
            this.grResetStatusu.Size = new System.Drawing.Size(342, 102);
            this.grResetStatusu.TabIndex = 10;
            this.grResetStatusu.TabStop = false;
            this.grResetStatusu.Text = "Reset statusu";
            // 
            // btWlaczZdalnyCzujnik
            // 
            this.btWlaczZdalnyCzujnik.Location = new System.Drawing.Point(0, 50);
            this.btWlaczZdalnyCzujnik.Name = "btWlaczZdalnyCzujnik";
            this.btWlaczZdalnyCzujnik.Size = new System.Drawing.Size(153, 50);
            this.btWlaczZdalnyCzujnik.TabIndex = 18;
            this.btWlaczZdalnyCzujnik.Text = "Włącz zdalny czujnik";
            this.btWlaczZdalnyCzujnik.UseVisualStyleBackColor = true;
            this.btWlaczZdalnyCzujnik.Visible = false;
            this.btWlaczZdalnyCzujnik.TextChanged += new System.EventHandler(this.btWlaczZdalnyCzujnik_TextChanged);
            this.btWlaczZdalnyCzujnik.Click += new System.EventHandler(this.btWlaczTrybDwuczujnikowy_Click);
            // 
            // chResetD
            // 
            this.chResetD.AutoSize = true;
            this.chResetD.Checked = true;
            this.chResetD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chResetD.Location = new System.Drawing.Point(220, 0);
            this.chResetD.Name = "chResetD";
            this.chResetD.Size = new System.Drawing.Size(35, 20);
            this.chResetD.TabIndex = 17;
            this.chResetD.Text = "D";
            this.chResetD.UseVisualStyleBackColor = true;
            this.chResetD.Visible = false;
            this.chResetD.CheckedChanged += new System.EventHandler(this.chResetD_CheckedChanged);
            // 
            // btResetTemperatureAlarm
            // 
            this.btResetTemperatureAlarm.Location = new System.Drawing.Point(159, 75);
            this.btResetTemperatureAlarm.Name = "btResetTemperatureAlarm";
            this.btResetTemperatureAlarm.Size = new System.Drawing.Size(178, 25);
            this.btResetTemperatureAlarm.TabIndex = 16;
            this.btResetTemperatureAlarm.Text = "Reset Temp. Alarm";
            this.btResetTemperatureAlarm.UseVisualStyleBackColor = true;
            this.btResetTemperatureAlarm.Visible = false;
            this.btResetTemperatureAlarm.TextChanged += new System.EventHandler(this.btResetTemperatureAlarm_TextChanged);
            this.btResetTemperatureAlarm.Click += new System.EventHandler(this.btResetTemperatureAlarm_Click);
            // 
            // btResetOpenAlarm
            // 
            this.btResetOpenAlarm.Location = new System.Drawing.Point(159, 50);
            this.btResetOpenAlarm.Name = "btResetOpenAlarm";
            this.btResetOpenAlarm.Size = new System.Drawing.Size(178, 25);
            this.btResetOpenAlarm.TabIndex = 15;
            this.btResetOpenAlarm.Text = "Reset Open Alarm";
            this.btResetOpenAlarm.UseVisualStyleBackColor = true;
            this.btResetOpenAlarm.TextChanged += new System.EventHandler(this.btResetOpenAlarm_TextChanged);
            this.btResetOpenAlarm.Click += new System.EventHandler(this.brResetOpenAlarm_Click);
            // 
            // chKasowanieHistorii
            // 
            this.chKasowanieHistorii.AutoSize = true;
            this.chKasowanieHistorii.Location = new System.Drawing.Point(7, 33);
            this.chKasowanieHistorii.Name = "chKasowanieHistorii";
            this.chKasowanieHistorii.Size = new System.Drawing.Size(111, 20);
            this.chKasowanieHistorii.TabIndex = 12;
            this.chKasowanieHistorii.Text = "Usuń historię";
            this.chKasowanieHistorii.UseVisualStyleBackColor = true;
            this.chKasowanieHistorii.Visible = false;
            this.chKasowanieHistorii.CheckedChanged += new System.EventHandler(this.chKasowanieHistorii_CheckedChanged);
            // 
            // chResetC
            // 
            this.chResetC.AutoSize = true;
            this.chResetC.Checked = true;
            this.chResetC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chResetC.Location = new System.Drawing.Point(178, 0);
            this.chResetC.Name = "chResetC";
            this.chResetC.Size = new System.Drawing.Size(35, 20);
            this.chResetC.TabIndex = 2;
            this.chResetC.Text = "C";
            this.chResetC.UseVisualStyleBackColor = true;
            this.chResetC.Visible = false;
            this.chResetC.CheckedChanged += new System.EventHandler(this.chKasowanieHistorii_CheckedChanged);
            // 
            // grNumerSeryjny
            // 
            this.grNumerSeryjny.Controls.Add(this.btWyswietlDodawanieAdresow);
            this.grNumerSeryjny.Controls.Add(this.mtbNumerSeryjny);
            this.grNumerSeryjny.Location = new System.Drawing.Point(641, 80);
            this.grNumerSeryjny.Name = "grNumerSeryjny";
            this.grNumerSeryjny.Size = new System.Drawing.Size(342, 40);
            this.grNumerSeryjny.TabIndex = 0;
            this.grNumerSeryjny.TabStop = false;
            this.grNumerSeryjny.Text = "Numer seryjny";
            // 
            // btWyswietlDodawanieAdresow
            // 
            this.btWyswietlDodawanieAdresow.Location = new System.Drawing.Point(138, 15);
            this.btWyswietlDodawanieAdresow.Name = "btWyswietlDodawanieAdresow";
            this.btWyswietlDodawanieAdresow.Size = new System.Drawing.Size(200, 24);
            this.btWyswietlDodawanieAdresow.TabIndex = 1;
            this.btWyswietlDodawanieAdresow.Text = "details";
            this.btWyswietlDodawanieAdresow.UseVisualStyleBackColor = true;
            this.btWyswietlDodawanieAdresow.Visible = false;
            this.btWyswietlDodawanieAdresow.Click += new System.EventHandler(this.btWyswietlDodawanieAdresow_Click);
            // 
            // mtbNumerSeryjny
            // 
            this.mtbNumerSeryjny.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNumerSeryjny.Location = new System.Drawing.Point(6, 16);
            this.mtbNumerSeryjny.Mask = "00-000000";
            this.mtbNumerSeryjny.Name = "mtbNumerSeryjny";
            this.mtbNumerSeryjny.ReadOnly = true;
            this.mtbNumerSeryjny.Size = new System.Drawing.Size(125, 23);
            this.mtbNumerSeryjny.TabIndex = 0;
            this.mtbNumerSeryjny.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbNumerSeryjny.TextChanged += new System.EventHandler(this.mtbNumerSeryjny_TextChanged);
            // 
            // tabImport
            // 
            this.tabImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabImport.Controls.Add(this.btZapamietajUklad);
            this.tabImport.Controls.Add(this.grImportParametry);
            this.tabImport.Controls.Add(this.grImportPodglad);
            this.tabImport.Controls.Add(this.grImportKolumny);
            this.tabImport.Controls.Add(this.grImportPlik);
            this.tabImport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabImport.Location = new System.Drawing.Point(4, 22);
            this.tabImport.Name = "tabImport";
            this.tabImport.Padding = new System.Windows.Forms.Padding(3);
            this.tabImport.Size = new System.Drawing.Size(983, 492);
            this.tabImport.TabIndex = 6;
            this.tabImport.Text = "Import";
            // 
            // btZapamietajUklad
            // 
            this.btZapamietajUklad.Location = new System.Drawing.Point(311, 108);
            this.btZapamietajUklad.Name = "btZapamietajUklad";
            this.btZapamietajUklad.Size = new System.Drawing.Size(325, 27);
            this.btZapamietajUklad.TabIndex = 4;
            this.btZapamietajUklad.Text = "zapamietaj uklad kolumn";
            this.btZapamietajUklad.UseVisualStyleBackColor = true;
            this.btZapamietajUklad.Click += new System.EventHandler(this.btZapamietajUklad_Click);
            // 
            // grImportParametry
            // 
            this.grImportParametry.Controls.Add(this.panEncodingOTHERLANG);
            this.grImportParametry.Controls.Add(this.panKodowanieImport);
            this.grImportParametry.Controls.Add(this.tbImportSeparator);
            this.grImportParametry.Controls.Add(this.labImportSeparator);
            this.grImportParametry.Location = new System.Drawing.Point(7, 100);
            this.grImportParametry.Name = "grImportParametry";
            this.grImportParametry.Size = new System.Drawing.Size(300, 137);
            this.grImportParametry.TabIndex = 3;
            this.grImportParametry.TabStop = false;
            this.grImportParametry.Text = "Parametry";
            // 
            // panEncodingOTHERLANG
            // 
            this.panEncodingOTHERLANG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panEncodingOTHERLANG.Controls.Add(this.rbUnicode2);
            this.panEncodingOTHERLANG.Controls.Add(this.rbUTF8);
            this.panEncodingOTHERLANG.Location = new System.Drawing.Point(116, 21);
            this.panEncodingOTHERLANG.Name = "panEncodingOTHERLANG";
            this.panEncodingOTHERLANG.Size = new System.Drawing.Size(168, 25);
            this.panEncodingOTHERLANG.TabIndex = 21;
            // 
            // rbUnicode2
            // 
            this.rbUnicode2.AutoSize = true;
            this.rbUnicode2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbUnicode2.Location = new System.Drawing.Point(82, 4);
            this.rbUnicode2.Name = "rbUnicode2";
            this.rbUnicode2.Size = new System.Drawing.Size(70, 17);
            this.rbUnicode2.TabIndex = 2;
            this.rbUnicode2.Text = "Unicode";
            this.rbUnicode2.UseVisualStyleBackColor = true;
            // 
            // rbUTF8
            // 
            this.rbUTF8.AutoSize = true;
            this.rbUTF8.Checked = true;
            this.rbUTF8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbUTF8.Location = new System.Drawing.Point(5, 4);
            this.rbUTF8.Name = "rbUTF8";
            this.rbUTF8.Size = new System.Drawing.Size(58, 17);
            this.rbUTF8.TabIndex = 0;
            this.rbUTF8.TabStop = true;
            this.rbUTF8.Text = "UTF-8";
            this.rbUTF8.UseVisualStyleBackColor = true;
            // 
            // panKodowanieImport
            // 
            this.panKodowanieImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panKodowanieImport.Controls.Add(this.label7);
            this.panKodowanieImport.Controls.Add(this.rbKodowanieImportUnicode);
            this.panKodowanieImport.Controls.Add(this.rbKodowanieImportDOS);
            this.panKodowanieImport.Controls.Add(this.rbKodowanieImportWin);
            this.panKodowanieImport.Location = new System.Drawing.Point(8, 49);
            this.panKodowanieImport.Name = "panKodowanieImport";
            this.panKodowanieImport.Size = new System.Drawing.Size(276, 56);
            this.panKodowanieImport.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(2, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(188, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "Kodowanie pliku źródłowego";
            // 
            // rbKodowanieImportUnicode
            // 
            this.rbKodowanieImportUnicode.AutoSize = true;
            this.rbKodowanieImportUnicode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbKodowanieImportUnicode.Location = new System.Drawing.Point(196, 21);
            this.rbKodowanieImportUnicode.Name = "rbKodowanieImportUnicode";
            this.rbKodowanieImportUnicode.Size = new System.Drawing.Size(70, 17);
            this.rbKodowanieImportUnicode.TabIndex = 2;
            this.rbKodowanieImportUnicode.Text = "Unicode";
            this.rbKodowanieImportUnicode.UseVisualStyleBackColor = true;
            // 
            // rbKodowanieImportDOS
            // 
            this.rbKodowanieImportDOS.AutoSize = true;
            this.rbKodowanieImportDOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbKodowanieImportDOS.Location = new System.Drawing.Point(108, 21);
            this.rbKodowanieImportDOS.Name = "rbKodowanieImportDOS";
            this.rbKodowanieImportDOS.Size = new System.Drawing.Size(82, 17);
            this.rbKodowanieImportDOS.TabIndex = 1;
            this.rbKodowanieImportDOS.Text = "DOS(852)";
            this.rbKodowanieImportDOS.UseVisualStyleBackColor = true;
            // 
            // rbKodowanieImportWin
            // 
            this.rbKodowanieImportWin.AutoSize = true;
            this.rbKodowanieImportWin.Checked = true;
            this.rbKodowanieImportWin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbKodowanieImportWin.Location = new System.Drawing.Point(26, 21);
            this.rbKodowanieImportWin.Name = "rbKodowanieImportWin";
            this.rbKodowanieImportWin.Size = new System.Drawing.Size(79, 17);
            this.rbKodowanieImportWin.TabIndex = 0;
            this.rbKodowanieImportWin.TabStop = true;
            this.rbKodowanieImportWin.Text = "Win-1250";
            this.rbKodowanieImportWin.UseVisualStyleBackColor = true;
            // 
            // tbImportSeparator
            // 
            this.tbImportSeparator.Location = new System.Drawing.Point(85, 21);
            this.tbImportSeparator.MaxLength = 1;
            this.tbImportSeparator.Name = "tbImportSeparator";
            this.tbImportSeparator.Size = new System.Drawing.Size(28, 23);
            this.tbImportSeparator.TabIndex = 1;
            this.tbImportSeparator.Text = ";";
            // 
            // labImportSeparator
            // 
            this.labImportSeparator.AutoSize = true;
            this.labImportSeparator.Location = new System.Drawing.Point(6, 24);
            this.labImportSeparator.Name = "labImportSeparator";
            this.labImportSeparator.Size = new System.Drawing.Size(72, 16);
            this.labImportSeparator.TabIndex = 0;
            this.labImportSeparator.Text = "Separator";
            // 
            // grImportPodglad
            // 
            this.grImportPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grImportPodglad.Controls.Add(this.gvPodglad);
            this.grImportPodglad.Location = new System.Drawing.Point(7, 239);
            this.grImportPodglad.Name = "grImportPodglad";
            this.grImportPodglad.Size = new System.Drawing.Size(973, 247);
            this.grImportPodglad.TabIndex = 2;
            this.grImportPodglad.TabStop = false;
            this.grImportPodglad.Text = "Podgląd";
            // 
            // gvPodglad
            // 
            this.gvPodglad.AllowUserToAddRows = false;
            this.gvPodglad.AllowUserToDeleteRows = false;
            this.gvPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvPodglad.BackgroundColor = System.Drawing.Color.White;
            this.gvPodglad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvPodglad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvPodglad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.gvPodglad.ContextMenuStrip = this.MenuStrip;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvPodglad.DefaultCellStyle = dataGridViewCellStyle1;
            this.gvPodglad.Location = new System.Drawing.Point(8, 20);
            this.gvPodglad.Name = "gvPodglad";
            this.gvPodglad.ReadOnly = true;
            this.gvPodglad.RowHeadersWidth = 10;
        }
    }
}
