namespace PCComm
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            this.nudMocGrzejnika.Location = new System.Drawing.Point(241, 21);
            this.nudMocGrzejnika.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMocGrzejnika.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMocGrzejnika.Name = "nudMocGrzejnika";
            this.nudMocGrzejnika.Size = new System.Drawing.Size(66, 23);
            this.nudMocGrzejnika.TabIndex = 101;
            this.nudMocGrzejnika.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMocGrzejnika.ValueChanged += new System.EventHandler(this.nudMocGrzejnika_ValueChanged);
            //
            // nudMocReferencyjna
            //
            this.nudMocReferencyjna.ForeColor = System.Drawing.Color.Gray;
            this.nudMocReferencyjna.Location = new System.Drawing.Point(241, 43);
            this.nudMocReferencyjna.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMocReferencyjna.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMocReferencyjna.Name = "nudMocReferencyjna";
            this.nudMocReferencyjna.Size = new System.Drawing.Size(66, 23);
            this.nudMocReferencyjna.TabIndex = 102;
            this.nudMocReferencyjna.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMocReferencyjna.ValueChanged += new System.EventHandler(this.nudMocReferencyjna_ValueChanged);
            //
            // chHydroclima2HW1_zgodnosc_z_OMS
            //
            this.chHydroclima2HW1_zgodnosc_z_OMS.AutoSize = true;
            this.chHydroclima2HW1_zgodnosc_z_OMS.Checked = true;
            this.chHydroclima2HW1_zgodnosc_z_OMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHydroclima2HW1_zgodnosc_z_OMS.Location = new System.Drawing.Point(314, 292);
            this.chHydroclima2HW1_zgodnosc_z_OMS.Name = "chHydroclima2HW1_zgodnosc_z_OMS";
            this.chHydroclima2HW1_zgodnosc_z_OMS.Size = new System.Drawing.Size(137, 20);
            this.chHydroclima2HW1_zgodnosc_z_OMS.TabIndex = 112;
            this.chHydroclima2HW1_zgodnosc_z_OMS.Text = "Zgodność z OMS";
            this.chHydroclima2HW1_zgodnosc_z_OMS.UseVisualStyleBackColor = true;
            this.chHydroclima2HW1_zgodnosc_z_OMS.Visible = false;
            this.chHydroclima2HW1_zgodnosc_z_OMS.CheckedChanged += new System.EventHandler(this.chHydroclima2HW1_Niedziela_CheckedChanged);
            //
            // chRejestracjaWPolowieMiesiaca
            //
            this.chRejestracjaWPolowieMiesiaca.AutoSize = true;
            this.chRejestracjaWPolowieMiesiaca.Location = new System.Drawing.Point(314, 271);
            this.chRejestracjaWPolowieMiesiaca.Name = "chRejestracjaWPolowieMiesiaca";
            this.chRejestracjaWPolowieMiesiaca.Size = new System.Drawing.Size(219, 20);
            this.chRejestracjaWPolowieMiesiaca.TabIndex = 111;
            this.chRejestracjaWPolowieMiesiaca.Text = "Rejestracja połówek miesiąca";
            this.chRejestracjaWPolowieMiesiaca.UseVisualStyleBackColor = true;
            this.chRejestracjaWPolowieMiesiaca.CheckedChanged += new System.EventHandler(this.chRejestracjaWPolowieMiesiaca_CheckedChanged);
            //
            // panDeaktywacja2Czujnikowej
            //
            this.panDeaktywacja2Czujnikowej.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDeaktywacja2Czujnikowej.Controls.Add(this.chDezaktywacjaMetodyDwuczujnikowej);
            this.panDeaktywacja2Czujnikowej.Location = new System.Drawing.Point(6, 311);
            this.panDeaktywacja2Czujnikowej.Name = "panDeaktywacja2Czujnikowej";
            this.panDeaktywacja2Czujnikowej.Size = new System.Drawing.Size(303, 20);
            this.panDeaktywacja2Czujnikowej.TabIndex = 110;
            this.panDeaktywacja2Czujnikowej.Visible = false;
            //
            // chDezaktywacjaMetodyDwuczujnikowej
            //
            this.chDezaktywacjaMetodyDwuczujnikowej.AutoSize = true;
            this.chDezaktywacjaMetodyDwuczujnikowej.Location = new System.Drawing.Point(3, 0);
            this.chDezaktywacjaMetodyDwuczujnikowej.Name = "chDezaktywacjaMetodyDwuczujnikowej";
            this.chDezaktywacjaMetodyDwuczujnikowej.Size = new System.Drawing.Size(279, 20);
            this.chDezaktywacjaMetodyDwuczujnikowej.TabIndex = 0;
            this.chDezaktywacjaMetodyDwuczujnikowej.Text = "dezaktywacja metody dwuczujnikowej";
            this.chDezaktywacjaMetodyDwuczujnikowej.UseVisualStyleBackColor = true;
            this.chDezaktywacjaMetodyDwuczujnikowej.CheckedChanged += new System.EventHandler(this.rbWarunek2_CheckedChanged);
            //
            // panATKATOdelta
            //
            this.panATKATOdelta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panATKATOdelta.Controls.Add(this.rbWarunek2);
            this.panATKATOdelta.Controls.Add(this.rbWarunek1);
            this.panATKATOdelta.Location = new System.Drawing.Point(6, 288);
            this.panATKATOdelta.Name = "panATKATOdelta";
            this.panATKATOdelta.Size = new System.Drawing.Size(303, 20);
            this.panATKATOdelta.TabIndex = 109;
            this.panATKATOdelta.Visible = false;
            //
            // rbWarunek2
            //
            this.rbWarunek2.AutoSize = true;
            this.rbWarunek2.Location = new System.Drawing.Point(145, -1);
            this.rbWarunek2.Name = "rbWarunek2";
            this.rbWarunek2.Size = new System.Drawing.Size(111, 20);
            this.rbWarunek2.TabIndex = 1;
            this.rbWarunek2.Text = "ATK1>ATO+3";
            this.rbWarunek2.UseVisualStyleBackColor = true;
            this.rbWarunek2.CheckedChanged += new System.EventHandler(this.rbWarunek2_CheckedChanged);
            //
            // rbWarunek1
            //
            this.rbWarunek1.AutoSize = true;
            this.rbWarunek1.Checked = true;
            this.rbWarunek1.Location = new System.Drawing.Point(3, -1);
            this.rbWarunek1.Name = "rbWarunek1";
            this.rbWarunek1.Size = new System.Drawing.Size(120, 20);
            this.rbWarunek1.TabIndex = 0;
            this.rbWarunek1.TabStop = true;
            this.rbWarunek1.Text = "ATK1>=ATO+3";
            this.rbWarunek1.UseVisualStyleBackColor = true;
            this.rbWarunek1.CheckedChanged += new System.EventHandler(this.rbWarunek2_CheckedChanged);
            //
            // chZdalnyCzujnik
            //
            this.chZdalnyCzujnik.AutoSize = true;
            this.chZdalnyCzujnik.Location = new System.Drawing.Point(314, 362);
            this.chZdalnyCzujnik.Name = "chZdalnyCzujnik";
            this.chZdalnyCzujnik.Size = new System.Drawing.Size(209, 20);
            this.chZdalnyCzujnik.TabIndex = 108;
            this.chZdalnyCzujnik.Text = "Zdalny czujnik (ATO = ATT)";
            this.chZdalnyCzujnik.UseVisualStyleBackColor = true;
            this.chZdalnyCzujnik.CheckedChanged += new System.EventHandler(this.chZdalnyCzujnik_CheckedChanged);
            //
            // chDisableOpenAlarm
            //
            this.chDisableOpenAlarm.AutoSize = true;
            this.chDisableOpenAlarm.Location = new System.Drawing.Point(314, 383);
            this.chDisableOpenAlarm.Name = "chDisableOpenAlarm";
            this.chDisableOpenAlarm.Size = new System.Drawing.Size(249, 20);
            this.chDisableOpenAlarm.TabIndex = 107;
            this.chDisableOpenAlarm.Text = "Wyłącz czujnik otwarcia obudowy";
            this.chDisableOpenAlarm.UseVisualStyleBackColor = true;
            this.chDisableOpenAlarm.Visible = false;
            this.chDisableOpenAlarm.CheckedChanged += new System.EventHandler(this.chDisableOpenAlarm_CheckedChanged);
            //
            // grProgStartu
            //
            this.grProgStartu.Controls.Add(this.rb23);
            this.grProgStartu.Controls.Add(this.rb21);
            this.grProgStartu.Location = new System.Drawing.Point(345, 347);
            this.grProgStartu.Name = "grProgStartu";
            this.grProgStartu.Size = new System.Drawing.Size(265, 35);
            this.grProgStartu.TabIndex = 106;
            this.grProgStartu.TabStop = false;
            this.grProgStartu.Text = "temp.start:";
            this.grProgStartu.Visible = false;
            //
            // rb23
            //
            this.rb23.AutoSize = true;
            this.rb23.Location = new System.Drawing.Point(199, 11);
            this.rb23.Name = "rb23";
            this.rb23.Size = new System.Drawing.Size(41, 20);
            this.rb23.TabIndex = 1;
            this.rb23.Text = "23";
            this.rb23.UseVisualStyleBackColor = true;
            this.rb23.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // rb21
            //
            this.rb21.AutoSize = true;
            this.rb21.Checked = true;
            this.rb21.Location = new System.Drawing.Point(135, 11);
            this.rb21.Name = "rb21";
            this.rb21.Size = new System.Drawing.Size(41, 20);
            this.rb21.TabIndex = 0;
            this.rb21.TabStop = true;
            this.rb21.Text = "21";
            this.rb21.UseVisualStyleBackColor = true;
            this.rb21.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // btObliczWsp
            //
            this.btObliczWsp.Image = PCComm.Properties.Resources.calc;
            this.btObliczWsp.Location = new System.Drawing.Point(599, 400);
            this.btObliczWsp.Name = "btObliczWsp";
            this.btObliczWsp.Size = new System.Drawing.Size(29, 28);
            this.btObliczWsp.TabIndex = 105;
            this.btObliczWsp.UseVisualStyleBackColor = true;
            this.btObliczWsp.Click += new System.EventHandler(this.btObliczWsp_Click);
            //
            // panelDataAktywacji
            //
            this.panelDataAktywacji.Controls.Add(this.dtDRP);
            this.panelDataAktywacji.Controls.Add(this.chPakietyKompatybilne);
            this.panelDataAktywacji.Controls.Add(this.labOkresPracyUrzadzenia);
            this.panelDataAktywacji.Controls.Add(this.nudOkresPracyUrzadzenia);
            this.panelDataAktywacji.Controls.Add(this.chDezaktywacjaCzasuLetniego);
            this.panelDataAktywacji.Controls.Add(this.labStartPodzielnika);
            this.panelDataAktywacji.Location = new System.Drawing.Point(7, 206);
            this.panelDataAktywacji.Name = "panelDataAktywacji";
            this.panelDataAktywacji.Size = new System.Drawing.Size(623, 61);
            this.panelDataAktywacji.TabIndex = 37;
            //
            // dtDRP
            //
            this.dtDRP.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.dtDRP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDRP.Location = new System.Drawing.Point(102, 9);
            this.dtDRP.Name = "dtDRP";
            this.dtDRP.Size = new System.Drawing.Size(146, 26);
            this.dtDRP.TabIndex = 49;
            this.dtDRP.ValueChanged += new System.EventHandler(this.dtDRP_ValueChanged);
            //
            // chPakietyKompatybilne
            //
            this.chPakietyKompatybilne.AutoSize = true;
            this.chPakietyKompatybilne.Location = new System.Drawing.Point(2, 39);
            this.chPakietyKompatybilne.Name = "chPakietyKompatybilne";
            this.chPakietyKompatybilne.Size = new System.Drawing.Size(194, 20);
            this.chPakietyKompatybilne.TabIndex = 109;
            this.chPakietyKompatybilne.Text = "old repeater compatibility";
            this.chPakietyKompatybilne.UseVisualStyleBackColor = true;
            this.chPakietyKompatybilne.Visible = false;
            this.chPakietyKompatybilne.CheckedChanged += new System.EventHandler(this.chPakietyKompatybilne_CheckedChanged);
            //
            // labOkresPracyUrzadzenia
            //
            this.labOkresPracyUrzadzenia.AutoSize = true;
            this.labOkresPracyUrzadzenia.Location = new System.Drawing.Point(302, 21);
            this.labOkresPracyUrzadzenia.Name = "labOkresPracyUrzadzenia";
            this.labOkresPracyUrzadzenia.Size = new System.Drawing.Size(224, 32);
            this.labOkresPracyUrzadzenia.TabIndex = 46;
            this.labOkresPracyUrzadzenia.Text = "Okres pracy urządzenia [lat]\r\n( 0 - nieskończony okres pracy )";
            this.labOkresPracyUrzadzenia.Visible = false;
            //
            // nudOkresPracyUrzadzenia
            //
            this.nudOkresPracyUrzadzenia.Location = new System.Drawing.Point(560, 26);
            this.nudOkresPracyUrzadzenia.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudOkresPracyUrzadzenia.Name = "nudOkresPracyUrzadzenia";
            this.nudOkresPracyUrzadzenia.Size = new System.Drawing.Size(41, 23);
            this.nudOkresPracyUrzadzenia.TabIndex = 45;
            this.nudOkresPracyUrzadzenia.Visible = false;
            this.nudOkresPracyUrzadzenia.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // chDezaktywacjaCzasuLetniego
            //
            this.chDezaktywacjaCzasuLetniego.AutoSize = true;
            this.chDezaktywacjaCzasuLetniego.Location = new System.Drawing.Point(305, 0);
            this.chDezaktywacjaCzasuLetniego.Name = "chDezaktywacjaCzasuLetniego";
            this.chDezaktywacjaCzasuLetniego.Size = new System.Drawing.Size(266, 20);
            this.chDezaktywacjaCzasuLetniego.TabIndex = 44;
            this.chDezaktywacjaCzasuLetniego.Text = "nie używaj algorytmu czasu letniego";
            this.chDezaktywacjaCzasuLetniego.UseVisualStyleBackColor = true;
            this.chDezaktywacjaCzasuLetniego.Visible = false;
            this.chDezaktywacjaCzasuLetniego.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // labStartPodzielnika
            //
            this.labStartPodzielnika.AutoSize = true;
            this.labStartPodzielnika.Location = new System.Drawing.Point(-1, 5);
            this.labStartPodzielnika.Name = "labStartPodzielnika";
            this.labStartPodzielnika.Size = new System.Drawing.Size(84, 32);
            this.labStartPodzielnika.TabIndex = 43;
            this.labStartPodzielnika.Text = "start\r\npodzielnika:";
            //
            // chAktualizacjaParametrowPracy
            //
            this.chAktualizacjaParametrowPracy.AutoSize = true;
            this.chAktualizacjaParametrowPracy.Checked = true;
            this.chAktualizacjaParametrowPracy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaParametrowPracy.Location = new System.Drawing.Point(8, 188);
            this.chAktualizacjaParametrowPracy.Name = "chAktualizacjaParametrowPracy";
            this.chAktualizacjaParametrowPracy.Size = new System.Drawing.Size(88, 20);
            this.chAktualizacjaParametrowPracy.TabIndex = 38;
            this.chAktualizacjaParametrowPracy.Text = "aktualizuj";
            this.chAktualizacjaParametrowPracy.UseVisualStyleBackColor = true;
            this.chAktualizacjaParametrowPracy.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            //
            // grKluczPrywatny
            //
            this.grKluczPrywatny.Controls.Add(this.chAktualizujKluczPrywatny);
            this.grKluczPrywatny.Controls.Add(this.nudPrivateKey);
            this.grKluczPrywatny.Location = new System.Drawing.Point(320, 312);
            this.grKluczPrywatny.Name = "grKluczPrywatny";
            this.grKluczPrywatny.Size = new System.Drawing.Size(306, 42);
            this.grKluczPrywatny.TabIndex = 25;
            this.grKluczPrywatny.TabStop = false;
            this.grKluczPrywatny.Text = "Klucz prywatny";
            this.grKluczPrywatny.Visible = false;
            //
            // chAktualizujKluczPrywatny
            //
            this.chAktualizujKluczPrywatny.AutoSize = true;
            this.chAktualizujKluczPrywatny.Location = new System.Drawing.Point(10, 19);
            this.chAktualizujKluczPrywatny.Name = "chAktualizujKluczPrywatny";
            this.chAktualizujKluczPrywatny.Size = new System.Drawing.Size(88, 20);
            this.chAktualizujKluczPrywatny.TabIndex = 39;
            this.chAktualizujKluczPrywatny.Text = "aktualizuj";
            this.chAktualizujKluczPrywatny.UseVisualStyleBackColor = true;
            this.chAktualizujKluczPrywatny.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // nudPrivateKey
            //
            this.nudPrivateKey.Location = new System.Drawing.Point(212, 13);
            this.nudPrivateKey.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPrivateKey.Name = "nudPrivateKey";
            this.nudPrivateKey.Size = new System.Drawing.Size(88, 23);
            this.nudPrivateKey.TabIndex = 0;
            this.nudPrivateKey.ValueChanged += new System.EventHandler(this.nudPrivateKey_ValueChanged);
            //
            // grNowyNumerSeryjny
            //
            this.grNowyNumerSeryjny.Controls.Add(this.chPrzypiszNowyNrSeryjny);
            this.grNowyNumerSeryjny.Controls.Add(this.mtbNewSerialNo);
            this.grNowyNumerSeryjny.Location = new System.Drawing.Point(5, 330);
            this.grNowyNumerSeryjny.Name = "grNowyNumerSeryjny";
            this.grNowyNumerSeryjny.Size = new System.Drawing.Size(257, 42);
            this.grNowyNumerSeryjny.TabIndex = 24;
            this.grNowyNumerSeryjny.TabStop = false;
            this.grNowyNumerSeryjny.Text = "Nowy numer seryjny";
            this.grNowyNumerSeryjny.Visible = false;
            //
            // chPrzypiszNowyNrSeryjny
            //
            this.chPrzypiszNowyNrSeryjny.AutoSize = true;
            this.chPrzypiszNowyNrSeryjny.Location = new System.Drawing.Point(9, 19);
            this.chPrzypiszNowyNrSeryjny.Name = "chPrzypiszNowyNrSeryjny";
            this.chPrzypiszNowyNrSeryjny.Size = new System.Drawing.Size(67, 20);
            this.chPrzypiszNowyNrSeryjny.TabIndex = 1;
            this.chPrzypiszNowyNrSeryjny.Text = "Ustaw";
            this.chPrzypiszNowyNrSeryjny.UseVisualStyleBackColor = true;
            this.chPrzypiszNowyNrSeryjny.CheckedChanged += new System.EventHandler(this.chPrzypiszNowyNrSeryjny_CheckedChanged);
            //
            // mtbNewSerialNo
            //
            this.mtbNewSerialNo.Location = new System.Drawing.Point(166, 13);
            this.mtbNewSerialNo.Mask = "00000000";
            this.mtbNewSerialNo.Name = "mtbNewSerialNo";
            this.mtbNewSerialNo.Size = new System.Drawing.Size(86, 23);
            this.mtbNewSerialNo.TabIndex = 0;
            this.mtbNewSerialNo.TextChanged += new System.EventHandler(this.mtbNewSerialNo_TextChanged);
            //
            // grStartPodzielnika
            //
            this.grStartPodzielnika.Controls.Add(this.panOkresRozliczeniowySuperUser);
            this.grStartPodzielnika.Controls.Add(this.panOkresRozliczeniowyUser);
            this.grStartPodzielnika.Controls.Add(this.panel19);
            this.grStartPodzielnika.Controls.Add(this.chAktualizacjaOkresuRozliczeniowego);
            this.grStartPodzielnika.Location = new System.Drawing.Point(4, 4);
            this.grStartPodzielnika.Name = "grStartPodzielnika";
            this.grStartPodzielnika.Size = new System.Drawing.Size(624, 183);
            this.grStartPodzielnika.TabIndex = 11;
            this.grStartPodzielnika.TabStop = false;
            this.grStartPodzielnika.Text = "Parametry okresu rozliczeniowego";
            //
            // panOkresRozliczeniowySuperUser
            //
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.labOkresSuperAdminMiesiace);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.btOkresyRemove);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.btOkresyAdd);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.lbOkresySuperAdmin);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.label2);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.labSuperAdminOkresyDzien);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.nudOkresSuperadminDzienStart);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.nudOkresSuperadminDzienKoniec);
            this.panOkresRozliczeniowySuperUser.Controls.Add(this.label11);
            this.panOkresRozliczeniowySuperUser.Location = new System.Drawing.Point(144, 42);
            this.panOkresRozliczeniowySuperUser.Name = "panOkresRozliczeniowySuperUser";
            this.panOkresRozliczeniowySuperUser.Size = new System.Drawing.Size(374, 58);
            this.panOkresRozliczeniowySuperUser.TabIndex = 50;
            this.panOkresRozliczeniowySuperUser.Visible = false;
            //
            // labOkresSuperAdminMiesiace
            //
            this.labOkresSuperAdminMiesiace.AutoSize = true;
            this.labOkresSuperAdminMiesiace.Location = new System.Drawing.Point(207, 4);
            this.labOkresSuperAdminMiesiace.Name = "labOkresSuperAdminMiesiace";
            this.labOkresSuperAdminMiesiace.Size = new System.Drawing.Size(63, 16);
            this.labOkresSuperAdminMiesiace.TabIndex = 39;
            this.labOkresSuperAdminMiesiace.Text = "miesiące";
            //
            // btOkresyRemove
            //
            this.btOkresyRemove.Location = new System.Drawing.Point(347, 34);
            this.btOkresyRemove.Name = "btOkresyRemove";
            this.btOkresyRemove.Size = new System.Drawing.Size(21, 21);
            this.btOkresyRemove.TabIndex = 38;
            this.btOkresyRemove.Text = "-";
            this.btOkresyRemove.UseVisualStyleBackColor = true;
            this.btOkresyRemove.Click += new System.EventHandler(this.btOkresyRemove_Click);
            //
            // btOkresyAdd
            //
            this.btOkresyAdd.Location = new System.Drawing.Point(347, 0);
            this.btOkresyAdd.Name = "btOkresyAdd";
            this.btOkresyAdd.Size = new System.Drawing.Size(21, 20);
            this.btOkresyAdd.TabIndex = 37;
            this.btOkresyAdd.Text = "+";
            this.btOkresyAdd.UseVisualStyleBackColor = true;
            this.btOkresyAdd.Click += new System.EventHandler(this.btOkresyAdd_Click);
            //
            // lbOkresySuperAdmin
            //
            this.lbOkresySuperAdmin.FormattingEnabled = true;
            this.lbOkresySuperAdmin.ItemHeight = 16;
            this.lbOkresySuperAdmin.Items.AddRange(new object[] {
            "1-2",
            "3-4",
            "5-12"});
            this.lbOkresySuperAdmin.Location = new System.Drawing.Point(275, 3);
            this.lbOkresySuperAdmin.Name = "lbOkresySuperAdmin";
            this.lbOkresySuperAdmin.Size = new System.Drawing.Size(69, 52);
            this.lbOkresySuperAdmin.TabIndex = 36;
            this.lbOkresySuperAdmin.DataSourceChanged += new System.EventHandler(this.lbOkresySuperAdmin_DataSourceChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 35;
            this.label2.Text = "start:";
            //
            // labSuperAdminOkresyDzien
            //
            this.labSuperAdminOkresyDzien.AutoSize = true;
            this.labSuperAdminOkresyDzien.Location = new System.Drawing.Point(3, 2);
            this.labSuperAdminOkresyDzien.Name = "labSuperAdminOkresyDzien";
            this.labSuperAdminOkresyDzien.Size = new System.Drawing.Size(41, 16);
            this.labSuperAdminOkresyDzien.TabIndex = 34;
            this.labSuperAdminOkresyDzien.Text = "dzień";
            //
            // nudOkresSuperadminDzienStart
            //
            this.nudOkresSuperadminDzienStart.Location = new System.Drawing.Point(49, 19);
            this.nudOkresSuperadminDzienStart.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudOkresSuperadminDzienStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOkresSuperadminDzienStart.Name = "nudOkresSuperadminDzienStart";
            this.nudOkresSuperadminDzienStart.Size = new System.Drawing.Size(41, 23);
            this.nudOkresSuperadminDzienStart.TabIndex = 16;
            this.nudOkresSuperadminDzienStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOkresSuperadminDzienStart.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // nudOkresSuperadminDzienKoniec
            //
            this.nudOkresSuperadminDzienKoniec.Location = new System.Drawing.Point(154, 19);
            this.nudOkresSuperadminDzienKoniec.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudOkresSuperadminDzienKoniec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOkresSuperadminDzienKoniec.Name = "nudOkresSuperadminDzienKoniec";
            this.nudOkresSuperadminDzienKoniec.Size = new System.Drawing.Size(41, 23);
            this.nudOkresSuperadminDzienKoniec.TabIndex = 16;
            this.nudOkresSuperadminDzienKoniec.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudOkresSuperadminDzienKoniec.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(96, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "koniec:";
            //
            // panOkresRozliczeniowyUser
            //
            this.panOkresRozliczeniowyUser.Controls.Add(this.labDzienKoniecOkresu);
            this.panOkresRozliczeniowyUser.Controls.Add(this.labMiesiacStartOkresu);
            this.panOkresRozliczeniowyUser.Controls.Add(this.labMiesiacKoniecOkresu);
            this.panOkresRozliczeniowyUser.Controls.Add(this.nudStartOkresMiesiac);
            this.panOkresRozliczeniowyUser.Controls.Add(this.labDzienStartOkresu);
            this.panOkresRozliczeniowyUser.Controls.Add(this.nudStartOkresDzien);
            this.panOkresRozliczeniowyUser.Controls.Add(this.nudKoniecOkresMiesiac);
            this.panOkresRozliczeniowyUser.Controls.Add(this.nudKoniecOkresDzien);
            this.panOkresRozliczeniowyUser.Controls.Add(this.labKoniecOkresu);
            this.panOkresRozliczeniowyUser.Controls.Add(this.labStartOkresu);
            this.panOkresRozliczeniowyUser.Location = new System.Drawing.Point(240, 9);
            this.panOkresRozliczeniowyUser.Name = "panOkresRozliczeniowyUser";
            this.panOkresRozliczeniowyUser.Size = new System.Drawing.Size(383, 42);
            this.panOkresRozliczeniowyUser.TabIndex = 49;
            //
            // labDzienKoniecOkresu
            //
            this.labDzienKoniecOkresu.AutoSize = true;
            this.labDzienKoniecOkresu.Location = new System.Drawing.Point(327, 1);
            this.labDzienKoniecOkresu.Name = "labDzienKoniecOkresu";
            this.labDzienKoniecOkresu.Size = new System.Drawing.Size(41, 16);
            this.labDzienKoniecOkresu.TabIndex = 36;
            this.labDzienKoniecOkresu.Text = "dzień";
            //
            // labMiesiacStartOkresu
            //
            this.labMiesiacStartOkresu.AutoSize = true;
            this.labMiesiacStartOkresu.Location = new System.Drawing.Point(86, 1);
            this.labMiesiacStartOkresu.Name = "labMiesiacStartOkresu";
            this.labMiesiacStartOkresu.Size = new System.Drawing.Size(55, 16);
            this.labMiesiacStartOkresu.TabIndex = 33;
            this.labMiesiacStartOkresu.Text = "miesiąc";
            //
            // labMiesiacKoniecOkresu
            //
            this.labMiesiacKoniecOkresu.AutoSize = true;
            this.labMiesiacKoniecOkresu.Location = new System.Drawing.Point(255, 1);
            this.labMiesiacKoniecOkresu.Name = "labMiesiacKoniecOkresu";
            this.labMiesiacKoniecOkresu.Size = new System.Drawing.Size(55, 16);
            this.labMiesiacKoniecOkresu.TabIndex = 35;
            this.labMiesiacKoniecOkresu.Text = "miesiąc";
            //
            // nudStartOkresMiesiac
            //
            this.nudStartOkresMiesiac.Location = new System.Drawing.Point(99, 18);
            this.nudStartOkresMiesiac.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudStartOkresMiesiac.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartOkresMiesiac.Name = "nudStartOkresMiesiac";
            this.nudStartOkresMiesiac.Size = new System.Drawing.Size(40, 23);
            this.nudStartOkresMiesiac.TabIndex = 15;
            this.nudStartOkresMiesiac.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartOkresMiesiac.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // labDzienStartOkresu
            //
            this.labDzienStartOkresu.AutoSize = true;
            this.labDzienStartOkresu.Location = new System.Drawing.Point(152, 1);
            this.labDzienStartOkresu.Name = "labDzienStartOkresu";
            this.labDzienStartOkresu.Size = new System.Drawing.Size(41, 16);
            this.labDzienStartOkresu.TabIndex = 34;
            this.labDzienStartOkresu.Text = "dzień";
            //
            // nudStartOkresDzien
            //
            this.nudStartOkresDzien.Location = new System.Drawing.Point(155, 18);
            this.nudStartOkresDzien.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudStartOkresDzien.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartOkresDzien.Name = "nudStartOkresDzien";
            this.nudStartOkresDzien.Size = new System.Drawing.Size(41, 23);
            this.nudStartOkresDzien.TabIndex = 16;
            this.nudStartOkresDzien.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartOkresDzien.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // nudKoniecOkresMiesiac
            //
            this.nudKoniecOkresMiesiac.Location = new System.Drawing.Point(269, 19);
            this.nudKoniecOkresMiesiac.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudKoniecOkresMiesiac.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKoniecOkresMiesiac.Name = "nudKoniecOkresMiesiac";
            this.nudKoniecOkresMiesiac.Size = new System.Drawing.Size(40, 23);
            this.nudKoniecOkresMiesiac.TabIndex = 15;
            this.nudKoniecOkresMiesiac.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudKoniecOkresMiesiac.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // nudKoniecOkresDzien
            //
            this.nudKoniecOkresDzien.Location = new System.Drawing.Point(329, 19);
            this.nudKoniecOkresDzien.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudKoniecOkresDzien.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKoniecOkresDzien.Name = "nudKoniecOkresDzien";
            this.nudKoniecOkresDzien.Size = new System.Drawing.Size(41, 23);
            this.nudKoniecOkresDzien.TabIndex = 16;
            this.nudKoniecOkresDzien.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudKoniecOkresDzien.ValueChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // labKoniecOkresu
            //
            this.labKoniecOkresu.AutoSize = true;
            this.labKoniecOkresu.Location = new System.Drawing.Point(209, 21);
            this.labKoniecOkresu.Name = "labKoniecOkresu";
            this.labKoniecOkresu.Size = new System.Drawing.Size(55, 16);
            this.labKoniecOkresu.TabIndex = 19;
            this.labKoniecOkresu.Text = "koniec:";
            //
            // labStartOkresu
            //
            this.labStartOkresu.AutoSize = true;
            this.labStartOkresu.Location = new System.Drawing.Point(3, 23);
            this.labStartOkresu.Name = "labStartOkresu";
            this.labStartOkresu.Size = new System.Drawing.Size(45, 16);
            this.labStartOkresu.TabIndex = 18;
            this.labStartOkresu.Text = "start:";
            //
            // panel19
            //
            this.panel19.Controls.Add(this.m12d);
            this.panel19.Controls.Add(this.m11d);
            this.panel19.Controls.Add(this.m10d);
            this.panel19.Controls.Add(this.m9d);
            this.panel19.Controls.Add(this.m8d);
            this.panel19.Controls.Add(this.m7d);
            this.panel19.Controls.Add(this.m6d);
            this.panel19.Controls.Add(this.m5d);
            this.panel19.Controls.Add(this.m4d);
            this.panel19.Controls.Add(this.m3d);
            this.panel19.Controls.Add(this.m2d);
            this.panel19.Controls.Add(this.m1d);
            this.panel19.Controls.Add(this.labMiesiaceWylKomfort);
            this.panel19.Controls.Add(this.label20);
            this.panel19.Controls.Add(this.labMiesiaceWylaczone);
            this.panel19.Controls.Add(this.labMiesiaceOkresuLetniego);
            this.panel19.Controls.Add(this.labMiesiaceWlaczone);
            this.panel19.Controls.Add(this.panStyczen);
            this.panel19.Controls.Add(this.panGrudzien);
            this.panel19.Controls.Add(this.panLuty);
            this.panel19.Controls.Add(this.panListopad);
            this.panel19.Controls.Add(this.panMarzec);
            this.panel19.Controls.Add(this.panPazdziernik);
            this.panel19.Controls.Add(this.panKwiecien);
            this.panel19.Controls.Add(this.panWrzesien);
            this.panel19.Controls.Add(this.panMaj);
            this.panel19.Controls.Add(this.panSierpien);
            this.panel19.Controls.Add(this.panCzerwiec);
            this.panel19.Controls.Add(this.panLipiec);
            this.panel19.Location = new System.Drawing.Point(3, 71);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(616, 108);
            this.panel19.TabIndex = 32;
            //
            // m12d
            //
            this.m12d.AutoSize = true;
            this.m12d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m12d.Location = new System.Drawing.Point(587, 88);
            this.m12d.Name = "m12d";
            this.m12d.Size = new System.Drawing.Size(15, 14);
            this.m12d.TabIndex = 48;
            this.m12d.UseVisualStyleBackColor = true;
            this.m12d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m11d
            //
            this.m11d.AutoSize = true;
            this.m11d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m11d.Location = new System.Drawing.Point(557, 88);
            this.m11d.Name = "m11d";
            this.m11d.Size = new System.Drawing.Size(15, 14);
            this.m11d.TabIndex = 47;
            this.m11d.UseVisualStyleBackColor = true;
            this.m11d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m10d
            //
            this.m10d.AutoSize = true;
            this.m10d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m10d.Location = new System.Drawing.Point(526, 88);
            this.m10d.Name = "m10d";
            this.m10d.Size = new System.Drawing.Size(15, 14);
            this.m10d.TabIndex = 46;
            this.m10d.UseVisualStyleBackColor = true;
            this.m10d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m9d
            //
            this.m9d.AutoSize = true;
            this.m9d.Checked = true;
            this.m9d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m9d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m9d.Location = new System.Drawing.Point(495, 88);
            this.m9d.Name = "m9d";
            this.m9d.Size = new System.Drawing.Size(15, 14);
            this.m9d.TabIndex = 45;
            this.m9d.UseVisualStyleBackColor = true;
            this.m9d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m8d
            //
            this.m8d.AutoSize = true;
            this.m8d.Checked = true;
            this.m8d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m8d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m8d.Location = new System.Drawing.Point(464, 88);
            this.m8d.Name = "m8d";
            this.m8d.Size = new System.Drawing.Size(15, 14);
            this.m8d.TabIndex = 44;
            this.m8d.UseVisualStyleBackColor = true;
            this.m8d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m7d
            //
            this.m7d.AutoSize = true;
            this.m7d.Checked = true;
            this.m7d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m7d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m7d.Location = new System.Drawing.Point(434, 88);
            this.m7d.Name = "m7d";
            this.m7d.Size = new System.Drawing.Size(15, 14);
            this.m7d.TabIndex = 43;
            this.m7d.UseVisualStyleBackColor = true;
            this.m7d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m6d
            //
            this.m6d.AutoSize = true;
            this.m6d.Checked = true;
            this.m6d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m6d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m6d.Location = new System.Drawing.Point(404, 88);
            this.m6d.Name = "m6d";
            this.m6d.Size = new System.Drawing.Size(15, 14);
            this.m6d.TabIndex = 42;
            this.m6d.UseVisualStyleBackColor = true;
            this.m6d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m5d
            //
            this.m5d.AutoSize = true;
            this.m5d.Checked = true;
            this.m5d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m5d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m5d.Location = new System.Drawing.Point(374, 88);
            this.m5d.Name = "m5d";
            this.m5d.Size = new System.Drawing.Size(15, 14);
            this.m5d.TabIndex = 41;
            this.m5d.UseVisualStyleBackColor = true;
            this.m5d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m4d
            //
            this.m4d.AutoSize = true;
            this.m4d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m4d.Location = new System.Drawing.Point(343, 88);
            this.m4d.Name = "m4d";
            this.m4d.Size = new System.Drawing.Size(15, 14);
            this.m4d.TabIndex = 40;
            this.m4d.UseVisualStyleBackColor = true;
            this.m4d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m3d
            //
            this.m3d.AutoSize = true;
            this.m3d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m3d.Location = new System.Drawing.Point(312, 88);
            this.m3d.Name = "m3d";
            this.m3d.Size = new System.Drawing.Size(15, 14);
            this.m3d.TabIndex = 39;
            this.m3d.UseVisualStyleBackColor = true;
            this.m3d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m2d
            //
            this.m2d.AutoSize = true;
            this.m2d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m2d.Location = new System.Drawing.Point(281, 88);
            this.m2d.Name = "m2d";
            this.m2d.Size = new System.Drawing.Size(15, 14);
            this.m2d.TabIndex = 38;
            this.m2d.UseVisualStyleBackColor = true;
            this.m2d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m1d
            //
            this.m1d.AutoSize = true;
            this.m1d.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.m1d.Location = new System.Drawing.Point(251, 87);
            this.m1d.Name = "m1d";
            this.m1d.Size = new System.Drawing.Size(15, 14);
            this.m1d.TabIndex = 37;
            this.m1d.UseVisualStyleBackColor = true;
            this.m1d.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // labMiesiaceWylKomfort
            //
            this.labMiesiaceWylKomfort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labMiesiaceWylKomfort.AutoSize = true;
            this.labMiesiaceWylKomfort.Location = new System.Drawing.Point(3, 86);
            this.labMiesiaceWylKomfort.Name = "labMiesiaceWylKomfort";
            this.labMiesiaceWylKomfort.Size = new System.Drawing.Size(128, 16);
            this.labMiesiaceWylKomfort.TabIndex = 36;
            this.labMiesiaceWylKomfort.Text = "mies. wył. komfort";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(253, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(353, 16);
            this.label20.TabIndex = 35;
            this.label20.Text = "I    II    III   IV    V    VI   VII  VIII  IX   X   XI    XII";
            //
            // labMiesiaceWylaczone
            //
            this.labMiesiaceWylaczone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labMiesiaceWylaczone.AutoSize = true;
            this.labMiesiaceWylaczone.Location = new System.Drawing.Point(3, 62);
            this.labMiesiaceWylaczone.Name = "labMiesiaceWylaczone";
            this.labMiesiaceWylaczone.Size = new System.Drawing.Size(137, 16);
            this.labMiesiaceWylaczone.TabIndex = 34;
            this.labMiesiaceWylaczone.Text = "miesiące wyłączone";
            //
            // labMiesiaceOkresuLetniego
            //
            this.labMiesiaceOkresuLetniego.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labMiesiaceOkresuLetniego.AutoSize = true;
            this.labMiesiaceOkresuLetniego.Location = new System.Drawing.Point(3, 42);
            this.labMiesiaceOkresuLetniego.Name = "labMiesiaceOkresuLetniego";
            this.labMiesiaceOkresuLetniego.Size = new System.Drawing.Size(126, 16);
            this.labMiesiaceOkresuLetniego.TabIndex = 33;
            this.labMiesiaceOkresuLetniego.Text = "mies. okr. letniego";
            //
            // labMiesiaceWlaczone
            //
            this.labMiesiaceWlaczone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labMiesiaceWlaczone.AutoSize = true;
            this.labMiesiaceWlaczone.Location = new System.Drawing.Point(3, 23);
            this.labMiesiaceWlaczone.Name = "labMiesiaceWlaczone";
            this.labMiesiaceWlaczone.Size = new System.Drawing.Size(129, 16);
            this.labMiesiaceWlaczone.TabIndex = 32;
            this.labMiesiaceWlaczone.Text = "miesiące włączone";
            //
            // panStyczen
            //
            this.panStyczen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panStyczen.Controls.Add(this.m1c);
            this.panStyczen.Controls.Add(this.m1b);
            this.panStyczen.Controls.Add(this.m1a);
            this.panStyczen.Location = new System.Drawing.Point(246, 20);
            this.panStyczen.Name = "panStyczen";
            this.panStyczen.Size = new System.Drawing.Size(24, 63);
            this.panStyczen.TabIndex = 20;
            //
            // m1c
            //
            this.m1c.AutoSize = true;
            this.m1c.Location = new System.Drawing.Point(4, 42);
            this.m1c.Name = "m1c";
            this.m1c.Size = new System.Drawing.Size(14, 13);
            this.m1c.TabIndex = 2;
            this.m1c.UseVisualStyleBackColor = true;
            this.m1c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m1b
            //
            this.m1b.AutoSize = true;
            this.m1b.Location = new System.Drawing.Point(4, 23);
            this.m1b.Name = "m1b";
            this.m1b.Size = new System.Drawing.Size(14, 13);
            this.m1b.TabIndex = 1;
            this.m1b.UseVisualStyleBackColor = true;
            this.m1b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m1a
            //
            this.m1a.AutoSize = true;
            this.m1a.Checked = true;
            this.m1a.Location = new System.Drawing.Point(4, 4);
            this.m1a.Name = "m1a";
            this.m1a.Size = new System.Drawing.Size(14, 13);
            this.m1a.TabIndex = 0;
            this.m1a.TabStop = true;
            this.m1a.UseVisualStyleBackColor = true;
            this.m1a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panGrudzien
            //
            this.panGrudzien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panGrudzien.Controls.Add(this.m12c);
            this.panGrudzien.Controls.Add(this.m12b);
            this.panGrudzien.Controls.Add(this.m12a);
            this.panGrudzien.Location = new System.Drawing.Point(582, 20);
            this.panGrudzien.Name = "panGrudzien";
            this.panGrudzien.Size = new System.Drawing.Size(24, 63);
            this.panGrudzien.TabIndex = 31;
            //
            // m12c
            //
            this.m12c.AutoSize = true;
            this.m12c.Location = new System.Drawing.Point(4, 42);
            this.m12c.Name = "m12c";
            this.m12c.Size = new System.Drawing.Size(14, 13);
            this.m12c.TabIndex = 2;
            this.m12c.UseVisualStyleBackColor = true;
            this.m12c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m12b
            //
            this.m12b.AutoSize = true;
            this.m12b.Location = new System.Drawing.Point(4, 23);
            this.m12b.Name = "m12b";
            this.m12b.Size = new System.Drawing.Size(14, 13);
            this.m12b.TabIndex = 1;
            this.m12b.UseVisualStyleBackColor = true;
            this.m12b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m12a
            //
            this.m12a.AutoSize = true;
            this.m12a.Checked = true;
            this.m12a.Location = new System.Drawing.Point(4, 4);
            this.m12a.Name = "m12a";
            this.m12a.Size = new System.Drawing.Size(14, 13);
            this.m12a.TabIndex = 0;
            this.m12a.TabStop = true;
            this.m12a.UseVisualStyleBackColor = true;
            this.m12a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panLuty
            //
            this.panLuty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panLuty.Controls.Add(this.m2c);
            this.panLuty.Controls.Add(this.m2b);
            this.panLuty.Controls.Add(this.m2a);
            this.panLuty.Location = new System.Drawing.Point(276, 20);
            this.panLuty.Name = "panLuty";
            this.panLuty.Size = new System.Drawing.Size(24, 63);
            this.panLuty.TabIndex = 21;
            //
            // m2c
            //
            this.m2c.AutoSize = true;
            this.m2c.Location = new System.Drawing.Point(4, 42);
            this.m2c.Name = "m2c";
            this.m2c.Size = new System.Drawing.Size(14, 13);
            this.m2c.TabIndex = 2;
            this.m2c.UseVisualStyleBackColor = true;
            this.m2c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m2b
            //
            this.m2b.AutoSize = true;
            this.m2b.Location = new System.Drawing.Point(4, 23);
            this.m2b.Name = "m2b";
            this.m2b.Size = new System.Drawing.Size(14, 13);
            this.m2b.TabIndex = 1;
            this.m2b.UseVisualStyleBackColor = true;
            this.m2b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m2a
            //
            this.m2a.AutoSize = true;
            this.m2a.Checked = true;
            this.m2a.Location = new System.Drawing.Point(4, 4);
            this.m2a.Name = "m2a";
            this.m2a.Size = new System.Drawing.Size(14, 13);
            this.m2a.TabIndex = 0;
            this.m2a.TabStop = true;
            this.m2a.UseVisualStyleBackColor = true;
            this.m2a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panListopad
            //
            this.panListopad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panListopad.Controls.Add(this.m11c);
            this.panListopad.Controls.Add(this.m11b);
            this.panListopad.Controls.Add(this.m11a);
            this.panListopad.Location = new System.Drawing.Point(552, 20);
            this.panListopad.Name = "panListopad";
            this.panListopad.Size = new System.Drawing.Size(24, 63);
            this.panListopad.TabIndex = 30;
            //
            // m11c
            //
            this.m11c.AutoSize = true;
            this.m11c.Location = new System.Drawing.Point(4, 42);
            this.m11c.Name = "m11c";
            this.m11c.Size = new System.Drawing.Size(14, 13);
            this.m11c.TabIndex = 2;
            this.m11c.UseVisualStyleBackColor = true;
            this.m11c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m11b
            //
            this.m11b.AutoSize = true;
            this.m11b.Location = new System.Drawing.Point(4, 23);
            this.m11b.Name = "m11b";
            this.m11b.Size = new System.Drawing.Size(14, 13);
            this.m11b.TabIndex = 1;
            this.m11b.UseVisualStyleBackColor = true;
            this.m11b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m11a
            //
            this.m11a.AutoSize = true;
            this.m11a.Checked = true;
            this.m11a.Location = new System.Drawing.Point(4, 4);
            this.m11a.Name = "m11a";
            this.m11a.Size = new System.Drawing.Size(14, 13);
            this.m11a.TabIndex = 0;
            this.m11a.TabStop = true;
            this.m11a.UseVisualStyleBackColor = true;
            this.m11a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panMarzec
            //
            this.panMarzec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panMarzec.Controls.Add(this.m3c);
            this.panMarzec.Controls.Add(this.m3b);
            this.panMarzec.Controls.Add(this.m3a);
            this.panMarzec.Location = new System.Drawing.Point(307, 20);
            this.panMarzec.Name = "panMarzec";
            this.panMarzec.Size = new System.Drawing.Size(24, 63);
            this.panMarzec.TabIndex = 22;
            //
            // m3c
            //
            this.m3c.AutoSize = true;
            this.m3c.Location = new System.Drawing.Point(4, 42);
            this.m3c.Name = "m3c";
            this.m3c.Size = new System.Drawing.Size(14, 13);
            this.m3c.TabIndex = 2;
            this.m3c.UseVisualStyleBackColor = true;
            this.m3c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m3b
            //
            this.m3b.AutoSize = true;
            this.m3b.Location = new System.Drawing.Point(4, 23);
            this.m3b.Name = "m3b";
            this.m3b.Size = new System.Drawing.Size(14, 13);
            this.m3b.TabIndex = 1;
            this.m3b.UseVisualStyleBackColor = true;
            this.m3b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m3a
            //
            this.m3a.AutoSize = true;
            this.m3a.Checked = true;
            this.m3a.Location = new System.Drawing.Point(4, 4);
            this.m3a.Name = "m3a";
            this.m3a.Size = new System.Drawing.Size(14, 13);
            this.m3a.TabIndex = 0;
            this.m3a.TabStop = true;
            this.m3a.UseVisualStyleBackColor = true;
            this.m3a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panPazdziernik
            //
            this.panPazdziernik.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panPazdziernik.Controls.Add(this.m10c);
            this.panPazdziernik.Controls.Add(this.m10b);
            this.panPazdziernik.Controls.Add(this.m10a);
            this.panPazdziernik.Location = new System.Drawing.Point(521, 20);
            this.panPazdziernik.Name = "panPazdziernik";
            this.panPazdziernik.Size = new System.Drawing.Size(24, 63);
            this.panPazdziernik.TabIndex = 29;
            //
            // m10c
            //
            this.m10c.AutoSize = true;
            this.m10c.Location = new System.Drawing.Point(4, 42);
            this.m10c.Name = "m10c";
            this.m10c.Size = new System.Drawing.Size(14, 13);
            this.m10c.TabIndex = 2;
            this.m10c.UseVisualStyleBackColor = true;
            this.m10c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m10b
            //
            this.m10b.AutoSize = true;
            this.m10b.Location = new System.Drawing.Point(4, 23);
            this.m10b.Name = "m10b";
            this.m10b.Size = new System.Drawing.Size(14, 13);
            this.m10b.TabIndex = 1;
            this.m10b.UseVisualStyleBackColor = true;
            this.m10b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m10a
            //
            this.m10a.AutoSize = true;
            this.m10a.Checked = true;
            this.m10a.Location = new System.Drawing.Point(4, 4);
            this.m10a.Name = "m10a";
            this.m10a.Size = new System.Drawing.Size(14, 13);
            this.m10a.TabIndex = 0;
            this.m10a.TabStop = true;
            this.m10a.UseVisualStyleBackColor = true;
            this.m10a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panKwiecien
            //
            this.panKwiecien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panKwiecien.Controls.Add(this.m4c);
            this.panKwiecien.Controls.Add(this.m4b);
            this.panKwiecien.Controls.Add(this.m4a);
            this.panKwiecien.Location = new System.Drawing.Point(338, 20);
            this.panKwiecien.Name = "panKwiecien";
            this.panKwiecien.Size = new System.Drawing.Size(24, 63);
            this.panKwiecien.TabIndex = 23;
            //
            // m4c
            //
            this.m4c.AutoSize = true;
            this.m4c.Location = new System.Drawing.Point(4, 42);
            this.m4c.Name = "m4c";
            this.m4c.Size = new System.Drawing.Size(14, 13);
            this.m4c.TabIndex = 2;
            this.m4c.UseVisualStyleBackColor = true;
            this.m4c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m4b
            //
            this.m4b.AutoSize = true;
            this.m4b.Location = new System.Drawing.Point(4, 23);
            this.m4b.Name = "m4b";
            this.m4b.Size = new System.Drawing.Size(14, 13);
            this.m4b.TabIndex = 1;
            this.m4b.UseVisualStyleBackColor = true;
            this.m4b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m4a
            //
            this.m4a.AutoSize = true;
            this.m4a.Checked = true;
            this.m4a.Location = new System.Drawing.Point(4, 4);
            this.m4a.Name = "m4a";
            this.m4a.Size = new System.Drawing.Size(14, 13);
            this.m4a.TabIndex = 0;
            this.m4a.TabStop = true;
            this.m4a.UseVisualStyleBackColor = true;
            this.m4a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panWrzesien
            //
            this.panWrzesien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWrzesien.Controls.Add(this.m9c);
            this.panWrzesien.Controls.Add(this.m9b);
            this.panWrzesien.Controls.Add(this.m9a);
            this.panWrzesien.Location = new System.Drawing.Point(490, 20);
            this.panWrzesien.Name = "panWrzesien";
            this.panWrzesien.Size = new System.Drawing.Size(24, 63);
            this.panWrzesien.TabIndex = 28;
            //
            // m9c
            //
            this.m9c.AutoSize = true;
            this.m9c.Location = new System.Drawing.Point(4, 42);
            this.m9c.Name = "m9c";
            this.m9c.Size = new System.Drawing.Size(14, 13);
            this.m9c.TabIndex = 2;
            this.m9c.UseVisualStyleBackColor = true;
            this.m9c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m9b
            //
            this.m9b.AutoSize = true;
            this.m9b.Location = new System.Drawing.Point(4, 23);
            this.m9b.Name = "m9b";
            this.m9b.Size = new System.Drawing.Size(14, 13);
            this.m9b.TabIndex = 1;
            this.m9b.UseVisualStyleBackColor = true;
            this.m9b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m9a
            //
            this.m9a.AutoSize = true;
            this.m9a.Checked = true;
            this.m9a.Location = new System.Drawing.Point(4, 4);
            this.m9a.Name = "m9a";
            this.m9a.Size = new System.Drawing.Size(14, 13);
            this.m9a.TabIndex = 0;
            this.m9a.TabStop = true;
            this.m9a.UseVisualStyleBackColor = true;
            this.m9a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panMaj
            //
            this.panMaj.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panMaj.Controls.Add(this.m5c);
            this.panMaj.Controls.Add(this.m5b);
            this.panMaj.Controls.Add(this.m5a);
            this.panMaj.Location = new System.Drawing.Point(369, 20);
            this.panMaj.Name = "panMaj";
            this.panMaj.Size = new System.Drawing.Size(24, 63);
            this.panMaj.TabIndex = 24;
            //
            // m5c
            //
            this.m5c.AutoSize = true;
            this.m5c.Location = new System.Drawing.Point(4, 42);
            this.m5c.Name = "m5c";
            this.m5c.Size = new System.Drawing.Size(14, 13);
            this.m5c.TabIndex = 2;
            this.m5c.UseVisualStyleBackColor = true;
            this.m5c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m5b
            //
            this.m5b.AutoSize = true;
            this.m5b.Location = new System.Drawing.Point(4, 23);
            this.m5b.Name = "m5b";
            this.m5b.Size = new System.Drawing.Size(14, 13);
            this.m5b.TabIndex = 1;
            this.m5b.UseVisualStyleBackColor = true;
            this.m5b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m5a
            //
            this.m5a.AutoSize = true;
            this.m5a.Checked = true;
            this.m5a.Location = new System.Drawing.Point(4, 4);
            this.m5a.Name = "m5a";
            this.m5a.Size = new System.Drawing.Size(14, 13);
            this.m5a.TabIndex = 0;
            this.m5a.TabStop = true;
            this.m5a.UseVisualStyleBackColor = true;
            this.m5a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panSierpien
            //
            this.panSierpien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSierpien.Controls.Add(this.m8c);
            this.panSierpien.Controls.Add(this.m8b);
            this.panSierpien.Controls.Add(this.m8a);
            this.panSierpien.Location = new System.Drawing.Point(459, 20);
            this.panSierpien.Name = "panSierpien";
            this.panSierpien.Size = new System.Drawing.Size(24, 63);
            this.panSierpien.TabIndex = 27;
            //
            // m8c
            //
            this.m8c.AutoSize = true;
            this.m8c.Checked = true;
            this.m8c.Location = new System.Drawing.Point(4, 42);
            this.m8c.Name = "m8c";
            this.m8c.Size = new System.Drawing.Size(14, 13);
            this.m8c.TabIndex = 2;
            this.m8c.TabStop = true;
            this.m8c.UseVisualStyleBackColor = true;
            this.m8c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m8b
            //
            this.m8b.AutoSize = true;
            this.m8b.Location = new System.Drawing.Point(4, 23);
            this.m8b.Name = "m8b";
            this.m8b.Size = new System.Drawing.Size(14, 13);
            this.m8b.TabIndex = 1;
            this.m8b.UseVisualStyleBackColor = true;
            this.m8b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m8a
            //
            this.m8a.AutoSize = true;
            this.m8a.Location = new System.Drawing.Point(4, 4);
            this.m8a.Name = "m8a";
            this.m8a.Size = new System.Drawing.Size(14, 13);
            this.m8a.TabIndex = 0;
            this.m8a.UseVisualStyleBackColor = true;
            this.m8a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panCzerwiec
            //
            this.panCzerwiec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panCzerwiec.Controls.Add(this.m6c);
            this.panCzerwiec.Controls.Add(this.m6b);
            this.panCzerwiec.Controls.Add(this.m6a);
            this.panCzerwiec.Location = new System.Drawing.Point(399, 20);
            this.panCzerwiec.Name = "panCzerwiec";
            this.panCzerwiec.Size = new System.Drawing.Size(24, 63);
            this.panCzerwiec.TabIndex = 25;
            //
            // m6c
            //
            this.m6c.AutoSize = true;
            this.m6c.Checked = true;
            this.m6c.Location = new System.Drawing.Point(4, 42);
            this.m6c.Name = "m6c";
            this.m6c.Size = new System.Drawing.Size(14, 13);
            this.m6c.TabIndex = 2;
            this.m6c.TabStop = true;
            this.m6c.UseVisualStyleBackColor = true;
            this.m6c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m6b
            //
            this.m6b.AutoSize = true;
            this.m6b.Location = new System.Drawing.Point(4, 23);
            this.m6b.Name = "m6b";
            this.m6b.Size = new System.Drawing.Size(14, 13);
            this.m6b.TabIndex = 1;
            this.m6b.UseVisualStyleBackColor = true;
            this.m6b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m6a
            //
            this.m6a.AutoSize = true;
            this.m6a.Location = new System.Drawing.Point(4, 4);
            this.m6a.Name = "m6a";
            this.m6a.Size = new System.Drawing.Size(14, 13);
            this.m6a.TabIndex = 0;
            this.m6a.UseVisualStyleBackColor = true;
            this.m6a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // panLipiec
            //
            this.panLipiec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panLipiec.Controls.Add(this.m7c);
            this.panLipiec.Controls.Add(this.m7b);
            this.panLipiec.Controls.Add(this.m7a);
            this.panLipiec.Location = new System.Drawing.Point(429, 20);
            this.panLipiec.Name = "panLipiec";
            this.panLipiec.Size = new System.Drawing.Size(24, 63);
            this.panLipiec.TabIndex = 26;
            //
            // m7c
            //
            this.m7c.AutoSize = true;
            this.m7c.Checked = true;
            this.m7c.Location = new System.Drawing.Point(4, 42);
            this.m7c.Name = "m7c";
            this.m7c.Size = new System.Drawing.Size(14, 13);
            this.m7c.TabIndex = 2;
            this.m7c.TabStop = true;
            this.m7c.UseVisualStyleBackColor = true;
            this.m7c.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m7b
            //
            this.m7b.AutoSize = true;
            this.m7b.Location = new System.Drawing.Point(4, 23);
            this.m7b.Name = "m7b";
            this.m7b.Size = new System.Drawing.Size(14, 13);
            this.m7b.TabIndex = 1;
            this.m7b.UseVisualStyleBackColor = true;
            this.m7b.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // m7a
            //
            this.m7a.AutoSize = true;
            this.m7a.Location = new System.Drawing.Point(4, 4);
            this.m7a.Name = "m7a";
            this.m7a.Size = new System.Drawing.Size(14, 13);
            this.m7a.TabIndex = 0;
            this.m7a.UseVisualStyleBackColor = true;
            this.m7a.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // chAktualizacjaOkresuRozliczeniowego
            //
            this.chAktualizacjaOkresuRozliczeniowego.AutoSize = true;
            this.chAktualizacjaOkresuRozliczeniowego.Checked = true;
            this.chAktualizacjaOkresuRozliczeniowego.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaOkresuRozliczeniowego.Location = new System.Drawing.Point(5, 16);
            this.chAktualizacjaOkresuRozliczeniowego.Name = "chAktualizacjaOkresuRozliczeniowego";
            this.chAktualizacjaOkresuRozliczeniowego.Size = new System.Drawing.Size(221, 20);
            this.chAktualizacjaOkresuRozliczeniowego.TabIndex = 4;
            this.chAktualizacjaOkresuRozliczeniowego.Text = "uaktualnij okres rozliczeniowy";
            this.chAktualizacjaOkresuRozliczeniowego.UseVisualStyleBackColor = true;
            this.chAktualizacjaOkresuRozliczeniowego.CheckedChanged += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            //
            // chAktualizacjaWspKor
            //
            this.chAktualizacjaWspKor.AutoSize = true;
            this.chAktualizacjaWspKor.Checked = true;
            this.chAktualizacjaWspKor.CheckState = System.Windows.Forms.CheckState.Checked;
        }
    }
}
