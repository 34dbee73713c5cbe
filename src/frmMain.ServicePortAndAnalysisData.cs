/*
 * Handles part of the main form's service and analysis tabs: exporting KB readings to a delimited
 * file, clearing reading grids, opening and closing the service serial port, and turning device
 * messages into on-screen feedback. A timer tick drains the shared
 * CommunicationManager.komunikatyKonfiguracjiH2 queue and routes each message by its prefix to the
 * console, the programming status box, the communication status box or the radio LED panel. In
 * factory mode it also records newly acknowledged serials in gvLista and saves that list.
 * dataRozpoczeciaPracy corrects the start-date picker and packs the date into two bytes. The
 * analysis path reads the RFM, KB and KA grids row by row into a fresh odczytyStatystyczne list
 * through the dodajRekord calls, and wrzucDoTabelki then copies that list into gvAnalizy, so the
 * grids must be filled before it runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Lets the user choose a target file and passes the chosen path to ZapiszOdczytKB. The
        /// filter label depends on comm.GALNENIX_VERSION, but both filters use the csv extension.
        /// If the dialog is cancelled, nothing is written.
        /// </summary>
        private void btZapiszOdczytyKB_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveodczyty = new SaveFileDialog();
            saveodczyty.DefaultExt = "csv";
            if (comm.GALNENIX_VERSION)
                saveodczyty.Filter = " ECVSW csv|*.csv";
            else
                saveodczyty.Filter = " Hydroclima csv|*.csv";
            saveodczyty.AddExtension = true;
            saveodczyty.RestoreDirectory = true;
            saveodczyty.Title = ed("langGdzieZapisacOdczyty");
            saveodczyty.InitialDirectory = @"C:/";
            if (saveodczyty.ShowDialog() == DialogResult.OK)
            {
                ZapiszOdczytKB(saveodczyty.FileName);
            }
            else
            { }
            // The dialog is disposed on both paths, whether or not a file was chosen.
            saveodczyty.Dispose();
            saveodczyty = null;
        }
        /// <summary>
        /// Builds the whole text of gvOdczytyKB in memory, then writes it to sciezkaPliku in one
        /// call. An existing file is replaced. If the grid has no columns, the method does nothing
        /// and no file is created.
        /// </summary>
        public void ZapiszOdczytKB(string sciezkaPliku)
        {
            if (gvOdczytyKB.ColumnCount > 0)
            {
                // Unicode.CodePage is UTF-16 little-endian, which is kept when neither radio
                // button is checked. rbWin switches to the Windows-1250 code page and rbDOS to DOS
                // code page 852. rbWin is checked first, so it wins if both report checked.
                Encoding koder = Encoding.GetEncoding(System.Text.Encoding.Unicode.CodePage);//unicode
                if (rbWin.Checked)
                    koder = Encoding.GetEncoding(1250);
                else
                    if (rbDOS.Checked)
                    koder = Encoding.GetEncoding(852);

                // The separator is taken verbatim from the text box, so it can be any text,
                // including a tab or an empty string.
                string sep = tbSeparator.Text;
                StringBuilder csvBuilder = new StringBuilder("");
                // Header texts are wrapped in double quotes, each followed by the separator. The
                // cell values written later are not quoted.
                for (int h = 1/*od 1 bo nie drukuje kolumny z numerami*/; h < gvOdczytyKB.Columns.Count; h++)
                {
                    csvBuilder.Append("\"" + gvOdczytyKB.Columns[h].HeaderText + "\"" + sep);
                }
                // Drops the last character, which is the separator after the last header. For
                // example, headers #, A and B with ";" give "A";"B" followed by a newline.
                csvBuilder.Remove(csvBuilder.Length - 1, 1);
                csvBuilder.Append(System.Environment.NewLine.ToString());
                for (int wier = 0; wier < gvOdczytyKB.Rows.Count; wier++)
                {
                    for (int k = 1; k < gvOdczytyKB.Columns.Count; k++)
                    {
                        // A null cell writes only the separator, so later values stay in their own
                        // columns.
                        if (gvOdczytyKB[k, wier].Value != null)

                            csvBuilder.Append(gvOdczytyKB[k, wier].Value.ToString() + sep);
                        else
                            csvBuilder.Append(sep);
                    }
                    // Removes the trailing separator of the row in the same way as for the header
                    // line.
                    csvBuilder.Remove(csvBuilder.Length - 1, 1);
                    csvBuilder.Append(System.Environment.NewLine.ToString());
                }
                // The false argument means overwrite rather than append. The chosen encoding
                // decides how characters outside ASCII are stored.
                System.IO.StreamWriter csvWriter = new System.IO.StreamWriter(sciezkaPliku, false, koder);
                csvWriter.Write(csvBuilder);
                csvWriter.Close();
            }
        }

        /// <summary>
        /// Clears only the KB grid, and only after the user answers Yes in the confirmation box.
        /// Nothing is saved first.
        /// </summary>
        private void btUsunRekordy_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(ed("langCzyNaPewnoUsunacWszystkieRekordy"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                gvOdczytyKB.Rows.Clear();
            }
        }        

        /// <summary>
        /// Timer handler that processes every queued configuration and communication message on
        /// each tick. It then expires the temporary status displays, even when the queue was empty.
        /// </summary>
        private void timerObrobkaH2komunikaty_Tick(object sender, EventArgs e)
        {
            // lockH2messaging stops a tick from running while a previous pass is still active. The
            // finally block releases the flag even when an exception ends the pass.
            if (lockH2messaging)
                return;
            try
            {
                lockH2messaging = true;
                // Messages are taken first-in first-out. Each one is removed from index 0 before
                // it is handled, so a message whose handling throws is not retried. The messages
                // still queued behind it wait for the next tick.
                while (CommunicationManager.komunikatyKonfiguracjiH2.Count > 0)
                {
                    string komunikat = CommunicationManager.komunikatyKonfiguracjiH2[0].ToString();
                    CommunicationManager.komunikatyKonfiguracjiH2.RemoveAt(0);
                    // A message of four or more characters whose prefix is not one of the known
                    // codes is appended unchanged to rtbDisplay. ACK, KBR and CFG are compared on
                    // three characters only, so any text starting with those letters counts as
                    // that code.
                    if (
                       komunikat.Length >= 4 &&
                        (komunikat.Substring(0, 4) != "RSND" && komunikat.Substring(0, 4) != "SUCC" && komunikat.Substring(0, 4) != "TOUT" && komunikat.Substring(0, 4) != "NACK" && komunikat.Substring(0, 3) != "ACK" && komunikat.Substring(0, 3) != "KBR" && komunikat.Substring(0, 3) != "CFG"))
                    {
                        rtbDisplay.AppendText(komunikat);
                    }
                    else
                    {
                        // Messages shorter than four characters also reach this branch and are
                        // dropped here without any display.
                        if (komunikat.Length >= 4)
                        {
                            if (komunikat.Substring(0, 4) == "SUCC")
                            {
                                // In Konfiguracja mode, success is shown in the programming panel
                                // and the helper status. In other modes, the communication status
                                // box turns lime and timerCzyscStatusKomunikacji is started.
                                if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.Konfiguracja)
                                {
                                    rtbStatusProgramowania.Clear();
                                    rtbStatusProgramowania.AppendText(ed("langSukcesKomunikacji") + "\n");
                                    tbCfgHelperStatus.Text = "OK";
                                }
                                else
                                {
                                    tbStatusKomunikacji.Text = ed("langSukcesKomunikacji");
                                    tbStatusKomunikacji.BackColor = Color.Lime;
                                    timerCzyscStatusKomunikacji.Start();
                                }
                            }
                            else if (komunikat.Substring(0, 4) == "TOUT")
                            {
                                // Mirrors the SUCC branch with timeout texts. In non-configuration
                                // modes it uses white text on red.
                                if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.Konfiguracja)
                                {
                                    rtbStatusProgramowania.Clear();
                                    rtbStatusProgramowania.AppendText(ed("langTimeoutKomunikacji") + "\n");
                                    tbCfgHelperStatus.Text = "Err";
                                }
                                else
                                {
                                    tbStatusKomunikacji.Text = ed("langTimeoutKomunikacji");
                                    tbStatusKomunikacji.BackColor = Color.Red;
                                    tbStatusKomunikacji.ForeColor = Color.White;
                                    timerCzyscStatusKomunikacji.Start();
                                }
                            }
                            else if (komunikat.Substring(0, 4) == "NACK")
                            {
                                // NACK is handled the same way in every mode: it shows the problem
                                // text followed by the raw message.
                                rtbStatusProgramowania.Clear();
                                rtbStatusProgramowania.AppendText(ed("langConfigurationProblem") + "\n");
                                rtbStatusProgramowania.AppendText(komunikat + "\n");
                                tbCfgHelperStatus.Text = "Err";
                            }
                            else if (komunikat.Substring(0, 4) == "RSND")
                            {
                                // Resend notices are shown only in super administrator mode,
                                // prefixed with the time. The milliseconds are appended without
                                // padding, so 5 ms prints as ".5 ".
                                if (CommunicationManager.TrybSuperAdministrator)
                                {
                                    DateTime jednostkowyCzyNieJednostkowy = DateTime.Now;
                                    rtbDisplay.AppendText(jednostkowyCzyNieJednostkowy.ToString("HH:mm:ss.") + jednostkowyCzyNieJednostkowy.Millisecond.ToString() + " ");
                                    rtbDisplay.AppendText(komunikat + "\n");
                                }
                            }
                            else if (komunikat.Substring(0, 3) == "ACK")
                            {
                                // An acknowledgement shows the time, the success text and the raw
                                // message. It colours the status box lime and starts
                                // timerKolorowaniePoProgramowaniu.
                                rtbStatusProgramowania.Clear();
                                rtbStatusProgramowania.AppendText(DateTime.Now.ToString() + "\n");
                                rtbStatusProgramowania.AppendText(ed("langConfigurationSuccess") + "\n");
                                rtbStatusProgramowania.AppendText(komunikat + "\n");
                                tbCfgHelperStatus.Text = "Ok";
                                rtbStatusProgramowania.BackColor = Color.Lime;
                                timerKolorowaniePoProgramowaniu.Start();
                                // The serial is everything from index 9 to the end, so a
                                // 17-character message yields its last 8 characters. A message
                                // shorter than 9 characters throws here, which ends the pass.
                                mtbNumerSeryjny.Text = komunikat.Substring(9, komunikat.Length - 9);
                                //jesli dodano do fabrykantem
                                if (chFactoryMode.Checked)
                                {
                                    // Scans every row of gvLista so the same serial is never added
                                    // twice. Every row there must hold a value in
                                    // colZarzadzanieRadioNR, because ToString is called on it.
                                    bool zeJuzJestNaLiscie = false;
                                    for (int w = 0; w < gvLista.Rows.Count; w++)
                                        if (gvLista[colZarzadzanieRadioNR, w].Value.ToString().CompareTo(mtbNumerSeryjny.Text) == 0) zeJuzJestNaLiscie = true;
                                    if (!zeJuzJestNaLiscie)
                                    {
                                        // With detaleNowychPodzielnikow set, the trimmed form
                                        // fields go into the row and the form is cleared.
                                        // Otherwise the row holds only the serial and an "F" in
                                        // the sixth position. After either case the list is saved
                                        // through btZapisz_Click with the same sender and
                                        // arguments.
                                        if (detaleNowychPodzielnikow)
                                        {
                                            gvLista.Rows.Add(new object[] { mtbID.Text.Trim(), mtbNumerSeryjny.Text, mtbInfo.Text.Trim(), mtbUlica.Text.Trim(), mtbLokal.Text.Trim(), mtbNazwisko.Text.Trim(), mtbImie.Text.Trim(), mtbMiasto.Text.Trim() });
                                            czyscFormularz();
                                        }
                                    
                                        else gvLista.Rows.Add(new object[] { "", mtbNumerSeryjny.Text, "", "", "", "F", "", "" });
                                        rtbStatusProgramowania.AppendText(mtbNumerSeryjny.Text + ": " + ed("langDodanoDoListy") + "\n");
                                        //zapisz na pliczek
                                        btZapisz_Click(sender, e);
                                    }
                                }
                                // The key stored with the serial is
                                // CommunicationManager.kluczUzytyDoOstatniegoZaprogramowania, so
                                // it must still be the key used for the device that was just
                                // acknowledged.
                                if (chHydroclima2HW1_zgodnosc_z_OMS.Checked && CommunicationManager.keyPolicy == Models.KeyPolicy.Individual) //kopiuj klucze do fabryki tylko jesli jestesmy zgodni z OMS - inaczej bedziemy mieli pliki kluczy z secret.key'iami dla licznikow programowanych w wersji beta z nieuzgodnionym non-OMS mapowaniem kluczy na liczniki
                                {
                                    //dodaj klucz do listy
                                    comm.dodajKluczDoListy(komunikat.Substring(9, komunikat.Length - 9), CommunicationManager.kluczUzytyDoOstatniegoZaprogramowania);
                                    //zapisz pliczek listy
                                    comm.zapiszPlikKluczy();
                                }

                            }
                            else if (komunikat.Substring(0, 3) == "KBR")
                            {//odczyt komunikacji na radio 
                                // Substring(4) skips "KBR" and one more character, so "KBR NKE"
                                // shows "NKE". The panel turns light blue only for exactly "NKE"
                                // and red for any other text. Its show time is stored for the
                                // auto-hide below.
                                labComm.Text = komunikat.Substring(4, komunikat.Length - 4);
                                if (labComm.Text == "NKE")
                                    panOdczytKBled.BackColor = Color.LightBlue;
                                else
                                    panOdczytKBled.BackColor = Color.Red;
                                panOdczytKBled.Visible = true;
                                czasZakolorowaniaPanLed = DateTime.Now;
                            }
                            else if (komunikat.Substring(0, 3) == "CFG")
                            {   //wyslano komunikat
                                // Shows the configuration-sent text and stores the send time. The
                                // text is cleared about 3 s later below unless another message
                                // replaces it first.
                                rtbStatusProgramowania.Clear();
                                rtbStatusProgramowania.AppendText(ed("langWyslanoKonfiguracje") + "\n");
                                czasWyslaniaKonfiguracji = DateTime.Now;
                            }
                        }
                    }
                }//koniec while
                // This expiry runs on every tick. Because it is only checked per tick, the real
                // delay is 3000 ms rounded up to the next tick.
                if (rtbStatusProgramowania.Text.IndexOf(ed("langWyslanoKonfiguracje")) > -1)
                {
                    if ((DateTime.Now - czasWyslaniaKonfiguracji).TotalMilliseconds > 3000)
                        rtbStatusProgramowania.Clear();
                }
                // The radio LED panel is hidden 500 ms after it was shown in super administrator
                // mode, and 3000 ms after otherwise, again checked only on ticks.
                if (panOdczytKBled.Visible)
                    if ((DateTime.Now - czasZakolorowaniaPanLed).TotalMilliseconds > (CommunicationManager.TrybSuperAdministrator ? 500 : 3000))
                        panOdczytKBled.Visible = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                lockH2messaging = false;
            }

        }

        /// <summary>
        /// Toggles listening between OdczytKA and BrakAkcji. It then calls
        /// InicjujKomunikacjeSzeregowaJesliPotrzeba in both cases, so the port state follows the
        /// new mode.
        /// </summary>
        private void btOdczytKA_Click(object sender, EventArgs e)
        {
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytKA)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.OdczytKA);
            }
            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        /// <summary>
        /// Clears the grid of the selected tab without asking. Any tab other than the KA and KB
        /// readings clears gvAckKonfiguracje.
        /// </summary>
        private void btUsunRekordy_Click_1(object sender, EventArgs e)
        {
            if (tabControlSerwisowe.SelectedTab == tabOdczytyKA) {
                gvOdczytyKA.Rows.Clear();
            }
            else if (tabControlSerwisowe.SelectedTab == tabOdczytyKB){
                gvOdczytyKB.Rows.Clear();
            }
            else
            {
                gvAckKonfiguracje.Rows.Clear();
            }
        }
        /// <summary>
        /// Returns the start date from dtDRP as two bytes. Outside super administrator mode it also
        /// writes corrections back into the picker, so the user sees the date that is actually
        /// sent.
        /// </summary>
        byte[] dataRozpoczeciaPracy() {
            // Outside super administrator mode, past dates become now and TrybPrgBm requires at
            // least now plus seven days. A 29 February is then moved to 28 February. In super
            // administrator mode the picker value is packed as it is.
            if (!CommunicationManager.TrybSuperAdministrator)
            {
                if (dtDRP.Value < DateTime.Now)
                {
                    dtDRP.Value = DateTime.Now;
                }
                if (CommunicationManager.TrybPrgBm)
                {
                    //pierwszy dostepny poprawny termin to termin startu + 7 dni
                    if (dtDRP.Value < DateTime.Now.AddDays(7))
                    {
                        dtDRP.Value = DateTime.Now.AddDays(7);
                    }
                }
                if (dtDRP.Value.Month == 2 && dtDRP.Value.Day == 29)
                {
                    dtDRP.Value = dtDRP.Value.AddDays(-1);
                }
            }
            //ustaw w licznikach datę zgodną z ustawieniem zegara
            UInt16 data3x5 = 0;
            // The year minus 2000 fills bits 9 to 15. Seven bits only cover the years 2000 to
            // 2127.
            byte uciete7Lat = (byte)(dtDRP.Value.Year - 2000);
            data3x5 |= (UInt16)(uciete7Lat << 9);
            UInt16 numerDniaRoku = (UInt16)dtDRP.Value.DayOfYear;
            // The day of the year fills the low nine bits. In a leap year, days from 60 on are
            // lowered by one, so 1 March packs as 60 just as in a common year. For example,
            // 2024-03-01 has day 61, which becomes 60; 24 shifted left by 9 gives 0x3000, so the
            // result is 0x303C.
            if (numerDniaRoku >= 60 && CommunicationManager.leapYear(dtDRP.Value.Year))
            {
                //jesli rok przestepny
                numerDniaRoku--;
            }
            data3x5 |= numerDniaRoku;

            // Low byte first, so 0x303C becomes {0x3C, 0x30}.
            return new byte[] { (byte)(data3x5 & 0xFF), (byte)(data3x5 >> 8) };
        }

        /// <summary>
        /// Reloads the port list only while the service port is closed. It then selects the first
        /// entry and opens the drop-down; an empty list clears the text.
        /// </summary>
        private void btPortServiceRefresh_Click(object sender, EventArgs e)
        {
            if(comm.PortServiceIsClosed())
                LoadValuesPortService();
            if (cboPortService.Items.Count > 0)
            {
                cboPortService.Text = cboPortService.Items[0].ToString();
                cboPortService.DroppedDown = true;
            }
            else
                cboPortService.Text = "";
        }

        private void cboPortService_Click(object sender, EventArgs e)
        {
            cboPortService.DroppedDown = true;
        }

        /// <summary>
        /// The port name and DisplayWindow are set before OpenPortService is called. On success,
        /// the name is stored as LastOpenedServicePort under kluczRejestru in the current user's
        /// registry hive. The buttons are then swapped so that only closing is offered.
        /// </summary>
        private void btWlaczSerwis_Click(object sender, EventArgs e)
        {
            comm.PortNameService = cboPortService.Text;
            comm.DisplayWindow = rtbDisplay;
            if (comm.OpenPortService())
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                rk.SetValue("LastOpenedServicePort", cboPortService.Text);
                rk.Close();
                rtbDisplay.AppendText("otwarto port serwisowy " + DateTime.Now.ToString() + "\n");
                btWlaczSerwis.Enabled = false;
                btWylaczSerwis.Enabled = true;
                btPortServiceRefresh.Enabled = false;
            }
        }

        /// <summary>
        /// The buttons and the log line change only when ClosePortService reports success;
        /// otherwise the form stays in its open state.
        /// </summary>
        private void btWylaczSerwis_Click(object sender, EventArgs e)
        {
            if (comm.ClosePortService())
            {
                btWlaczSerwis.Enabled = true;
                btWylaczSerwis.Enabled = false;
                btPortServiceRefresh.Enabled = true;
                rtbDisplay.AppendText("wyłączono port serwisowy " + DateTime.Now.ToString() + "\n");
            }
        }

        /// <summary>
        /// Fills the reading tables with ten test rows with serials 19000001 to 19000010. The first
        /// column is left empty, and random integers from 0 to 89 go into every other column from
        /// index 2, since the upper bound of Next is exclusive.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            odczytyTab.Rows.Clear();
            gvOdczytyKA.Rows.Clear();
            gvOdczytyKB.Rows.Clear();
            int nr = 19000001;
            for (int r = 0; r < 10; r++)
            {
                odczytyTab.Rows.Add(new object[] { "", nr.ToString() });
                gvOdczytyKA.Rows.Add(new object[] { "", nr.ToString() });
                gvOdczytyKB.Rows.Add(new object[] { "", nr.ToString() });
                // odczytyTab is filled through DataRow indexes and its last two columns are left
                // out. The two grids are filled up to their last column.
                for(int c=2;c<odczytyTab.Columns.Count-2;c++) odczytyTab.Rows[odczytyTab.Rows.Count-1][c]= gen.Next(0, 90);
                for (int c = 2; c < gvOdczytyKA.Columns.Count; c++) gvOdczytyKA[c, gvOdczytyKA.Rows.Count - 1].Value = gen.Next(0, 90);
                for (int c = 2; c < gvOdczytyKB.Columns.Count; c++) gvOdczytyKB[c, gvOdczytyKB.Rows.Count - 1].Value = gen.Next(0, 90);
                nr++;
            }
            // PodlaczDane runs after all ten rows exist in all three tables.
            PodlaczDane();
        }

        /// <summary>
        /// Rebuilds odczytyStatystyczne from scratch on each click, reading RFM rows first, then
        /// KB, then KA.
        /// </summary>
        private void btAnalizaPobierz_Click(object sender, EventArgs e)
        {
            odczytyStatystyczne = new List<OdczytStatystyka>();
            //RFM
            for (int i = 0; i < gvOdczyty.Rows.Count; i++)
            {
                string serialRFM = gvOdczyty[colOdczytyRadioNR.Index, i].Value.ToString().Trim();
                dodajRekordRFM(serialRFM,
                                gvOdczyty[colOdczytyTK22LAR1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTK22LAR1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                                gvOdczyty[colOdczytyTK22AR1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTK22AR1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                                gvOdczyty[colOdczytyTK35AR1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTK35AR1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                                gvOdczyty[colOdczytyTONI1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI1.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI2.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI2.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI3.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI3.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI4.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI4.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI5.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI5.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI6.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI6.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI7.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI7.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI8.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI8.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI9.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI9.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI10.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI10.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI11.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI11.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTONI12.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTONI12.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTKA1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTKA1.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTOA1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTOA1.Index, i].Value) : 0,
                                gvOdczyty[colOdczytyTMH1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczyty[colOdczytyTMH1.Index, i].Value) : 0
                               );
            }
            //KB
            for (int i = 0; i < gvOdczytyKB.Rows.Count; i++)
            {
                // Null KB cells give 0. C2R and C3R are added into one argument, so 3 and 4 pass
                // 7; C2R1 and C3R1 are added the same way. The TT and TK columns keep only the
                // text before the first space before parsing.
                string serialKB = gvOdczytyKB[colOdczytyKBradio.Index, i].Value.ToString().Trim();
                dodajRekordKB(serialKB,
                    gvOdczytyKB[colOdczytyKB_C1R.Index, i].Value != null ? Convert.ToInt32(gvOdczytyKB[colOdczytyKB_C1R.Index, i].Value) : 0,
                    (gvOdczytyKB[colOdczytyKB_C2R.Index, i].Value != null ? Convert.ToInt32(gvOdczytyKB[colOdczytyKB_C2R.Index, i].Value) : 0) + (gvOdczytyKB[colOdczytyKB_C3R.Index, i].Value != null ? Convert.ToInt32(gvOdczytyKB[colOdczytyKB_C3R.Index, i].Value) : 0),
                    gvOdczytyKB[colOdczytyKB_C1R1.Index, i].Value != null ? Convert.ToInt32(gvOdczytyKB[colOdczytyKB_C1R1.Index, i].Value) : 0,
                    (gvOdczytyKB[colOdczytyKB_C2R1.Index, i].Value != null ? Convert.ToInt32(gvOdczytyKB[colOdczytyKB_C2R1.Index, i].Value) : 0) + (gvOdczytyKB[colOdczytyKB_C3R1.Index, i].Value != null ? Convert.ToInt32(gvOdczytyKB[colOdczytyKB_C3R1.Index, i].Value) : 0),
                    gvOdczytyKB[colOdczytyKB_TT16LR.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TT16LR.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TT16LR.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK16R.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK16R.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK16R.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK22R.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK22R.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK22R.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK28R.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK28R.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK28R.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK35R.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK35R.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK35R.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK45R.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK45R.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK45R.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TT16LR1.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TT16LR1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TT16LR1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK16R1.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK16R1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK16R1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK22R1.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK22R1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK22R1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK28R1.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK28R1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK28R1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK35R1.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK35R1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK35R1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TK45R1.Index, i].Value != null && gvOdczytyKB[colOdczytyKB_TK45R1.Index, i].Value.ToString().Any() ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TK45R1.Index, i].Value.ToString().Split(' ')[0]) : 0,
                    gvOdczytyKB[colOdczytyKB_TKA.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TKA.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TOA.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TOA.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TML.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TML.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TMH.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TMH.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TKA1.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TKA1.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TOA1.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TOA1.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TML1.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TML1.Index, i].Value) : 0, gvOdczytyKB[colOdczytyKB_TMH1.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKB[colOdczytyKB_TMH1.Index, i].Value) : 0
                    );
            }
            //KA
            for (int i = 0; i < gvOdczytyKA.Rows.Count; i++)
            {
                // KA values are converted directly, with no splitting on spaces; a null cell gives
                // 0.
                string serialKA = gvOdczytyKA[colOdczytyKA_RadioNo.Index, i].Value.ToString().Trim();
                dodajRekordKA(serialKA,
                    gvOdczytyKA[colOdczytyKA_TON1.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON1.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON2.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON2.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON3.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON3.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON4.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON4.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON5.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON5.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON6.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON6.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON7.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON7.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON8.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON8.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON9.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON9.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON10.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON10.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON11.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON11.Index, i].Value) : 0,
                    gvOdczytyKA[colOdczytyKA_TON12.Index, i].Value != null ? Convert.ToDouble(gvOdczytyKA[colOdczytyKA_TON12.Index, i].Value) : 0
                    );
            }//koniec petli odczytów licznika KA
            //wyswietl odczyty w trybie prezentacji
            wrzucDoTabelki();
        }
        /// <summary>
        /// Replaces every row of gvAnalizy with one row per collected record. Values are placed by
        /// position, serial first, so this array must follow the column order of gvAnalizy exactly.
        /// </summary>
        void wrzucDoTabelki()
        {
            gvAnalizy.Rows.Clear();
            foreach (OdczytStatystyka os in odczytyStatystyczne)
            {
                gvAnalizy.Rows.Add(new object[] {os.Serial
                        ,os.RFM_TON1
                        ,os.RFM_TON2
                        ,os.RFM_TON3
                        ,os.RFM_TON4
                        ,os.RFM_TON5
                        ,os.RFM_TON6
                        ,os.RFM_TON7
                        ,os.RFM_TON8
                        ,os.RFM_TON9
                        ,os.RFM_TON10
                        ,os.RFM_TON11
                        ,os.RFM_TON12
                        ,os.KA_TON1
                        ,os.KA_TON2
                        ,os.KA_TON3
                        ,os.KA_TON4
                        ,os.KA_TON5
                        ,os.KA_TON6
                        ,os.KA_TON7
                        ,os.KA_TON8
                        ,os.KA_TON9
                        ,os.KA_TON10
                        ,os.KA_TON11
                        ,os.KA_TON12
                        ,os.RFM_TKA1
                        ,os.RFM_TOA1
                        ,os.RFM_TMH1
                        ,os.KB_TKA
                        ,os.KB_TOA
                        ,os.KB_TML
                        ,os.KB_TMH
                        ,os.KB_TKA1
                        ,os.KB_TOA1
                        ,os.KB_TML1
                        ,os.KB_TMH1
                        ,os.KB_C1R
                        ,os.KB_C2R_and_C3R
                        ,os.KB_C1R1
                        ,os.KB_C2R1_and_C3R1
                        ,os.RFM_TK22LAR1
                        ,os.RFM_TK22AR1
                        ,os.RFM_TK35AR1
                        ,os.KB_TT16LR1
                        ,os.KB_TK16R1
                        ,os.KB_TK22R1
                        ,os.KB_TK28R1
                        ,os.KB_TK35R1
                        ,os.KB_TK45R1
                        ,os.KB_TT16LR
                        ,os.KB_TK16R
                        ,os.KB_TK22R
                        ,os.KB_TK28R
                        ,os.KB_TK35R
                        ,os.KB_TK45R});
            }
            // Columns are resized once, after all rows are added, so their widths fit the widest
            // value present.
            gvAnalizy.AutoResizeColumns();
        }
    }
}
