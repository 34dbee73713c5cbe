/*
 * Handles infrared programming of allocators, licence activation and the default set of
 * programming parameters within the main form. The timer tick polls flags set by comm: a finished
 * device reply, a completed radio programming and a device-version alert. After a completed
 * programming it colours the status box, may add the radio to the list and may store its OMS key.
 * KonfigurujPodzielnik and the IR read helpers discard the IR port buffers, set
 * TrybOdpowiedziIRReq, send an IR request and enable that timer, so the timer carries on from
 * there. Activation keys are decoded into a date, a device limit and a hash that must equal
 * haszIDPodzielniki, and the limit caps nudWielkoscBufora.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using MySql.Data.MySqlClient;
using BMeters.Crypto;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PCComm.Common;
using PCComm.Models;

using BMeters.Crypto.Enums;
using System.Security.Cryptography;
using System.Linq;
using System.Collections.Generic;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Przetwarza zebrany odczyt
        /// </summary>
        void timerWyswietlDane_Tick(object sender, EventArgs e)
        {
            // The selected allocator's parameters are read once per tick; here only param.OMS is
            // used, after a successful programming.
            ParametryPodzielnika param = parametryBiezacegoPodzielnika();
            //odebrano odpowiedź od urządzenia
            if (comm.wyswietl_komunikatRTB == true)
            {
                // A reply has arrived. The programming timeout is stopped and the flag cleared, so
                // the same reply is handled only once.
                timerTimeoutProgramowania.Enabled = false;
                comm.wyswietl_komunikatRTB = false;

                //przetworzenie otrzymanej informacji
                System.Collections.ArrayList listaEtykiet = new System.Collections.ArrayList();
                System.Collections.ArrayList listaResponse = new System.Collections.ArrayList();
                bool czyBladMestu = false;

                // The accumulated reply is copied and comm.komunikatRTB is emptied, so any text
                // that arrives later starts a fresh message.
                StringBuilder sbKomunikatRTB = new StringBuilder(comm.komunikatRTB);
                comm.komunikatRTB = "";
                // A CRC error line anywhere in the reply skips both the line parsing and the
                // autosave prompt below.
                if (sbKomunikatRTB.ToString().IndexOf("IR DATA CRC ERROR") > -1) czyBladMestu = true;
                // The reply is cut at each newline, and text after the last newline is dropped.
                // Lines longer than five characters that start with "..." are ignored. Other long
                // lines are split at the first colon into a label and a value, for example
                // "Bateria: 98" gives "Bateria" and "98". Lines of five characters or fewer go
                // only to the value list.
                while ((!czyBladMestu) && sbKomunikatRTB.ToString().IndexOf("\n") > -1)
                {
                    string wyciety = sbKomunikatRTB.ToString().Substring(0, sbKomunikatRTB.ToString().IndexOf("\n"));
                    sbKomunikatRTB.Remove(0, sbKomunikatRTB.ToString().IndexOf("\n") + 1);
                    if (wyciety.Length > 5)
                    {

                        if (wyciety.Substring(0, 3).CompareTo("...") == 0)
                        {
                        }
                        else
                        {
                            int pozycja = wyciety.IndexOf(":");
                            listaEtykiet.Add(wyciety.Substring(0, pozycja).Trim());
                            listaResponse.Add(wyciety.Substring(pozycja + 1, wyciety.Length - pozycja - 1).Trim());
                        }
                    }
                    else
                    {
                        listaResponse.Add(wyciety);
                    }
                }
            
                if (!czyBladMestu)
                {
                    #region Autozapis Pomiarow COPY
                    // When an autosave file name is already set, the user is told and asked to
                    // pick a new CSV file. The filter text depends on comm.GALNENIX_VERSION.
                    // Cancelling empties PlikAutoZapisu, so the prompt does not appear on later
                    // replies until a name is set again.
                    if (PlikAutoZapisu.Length > 0)
                    {
                        MessageBox.Show(ed("langNowyPlikDoAutozapisu"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                        SaveFileDialog dialog1 = new SaveFileDialog();
                        dialog1.DefaultExt = "csv";
                        if (comm.GALNENIX_VERSION)
                            dialog1.Filter = " ECVSW csv|*.csv";
                        else
                            dialog1.Filter = " Hydroclima csv|*.csv";
                        dialog1.AddExtension = true;
                        dialog1.RestoreDirectory = true;
                        dialog1.Title = ed("langNowyPlikDoAutozapisu");
                        if (dialog1.ShowDialog() == DialogResult.OK)
                        {
                            PlikAutoZapisu = dialog1.FileName;
                        }
                        else
                        {
                            PlikAutoZapisu = "";
                        }
                        dialog1.Dispose();
                        dialog1 = null;
                    }

                    #endregion

                }

            }
            //zakończenie programowania radia
            if (comm.odczytaj_nr_zaprogramowanego_radia)
            {
                // Radio programming has finished. The serial is shown and logged, the timeout is
                // stopped, and the serial and flag are reset, so this branch runs once per
                // programming.
                mtbNumerSeryjny.Text = comm.nr_zaprogramowanego_radia;
                rtbStatusProgramowania.AppendText(comm.nr_zaprogramowanego_radia + ": " + ed("langProgramowaniePomyslne") + "\n");
                timerTimeoutProgramowania.Enabled = false;
                comm.nr_zaprogramowanego_radia = "";
                comm.odczytaj_nr_zaprogramowanego_radia = false;
                // In super-administrator mode the ATK and ATT values from comm are compared. An
                // absolute difference above 2.0 turns the box red; otherwise it turns green and
                // the success sound plays. For example, ATK 5.5 and ATT 2.8 give |Δ| = 02.70,
                // which is red. The colour timer starts in every branch.
                if (CommunicationManager.TrybSuperAdministrator == true)
                {
                    double ATK = Convert.ToDouble(comm.ATK);
                    double ATT = Convert.ToDouble(comm.ATT);
                    double ATK_ATT = Math.Abs(ATK - ATT);
                    string ATK_ATT_WYS = ATK_ATT.ToString("00.00");

                    double limit = 2.0;
                    rtbStatusProgramowania.AppendText("ATT=" + comm.ATT + "  ATK=" + comm.ATK + "  |Δ|=" + ATK_ATT_WYS + "\n");

                    if (ATK_ATT > limit)
                    {
                        rtbStatusProgramowania.BackColor = Color.Red;
                        timerKolorowaniePoProgramowaniu.Enabled = true;
                    }
                    else
                    {
                        rtbStatusProgramowania.BackColor = Color.Lime;
                        successSound.Play();

                        timerKolorowaniePoProgramowaniu.Enabled = true;
                    }
                }
                else
                {
                    rtbStatusProgramowania.BackColor = Color.Lime;
                    successSound.Play();

                    timerKolorowaniePoProgramowaniu.Enabled = true;
                }
                // A cleared alarm replaces the whole status log with one message. If both alarms
                // were cleared, only the temperature message remains, because it clears the log
                // last.
                if (comm.KasowanieAlarmuOtwarcia)
                {
                    rtbStatusProgramowania.Clear();
                    rtbStatusProgramowania.AppendText(ed("langUsunietoAlarmOtwarcia") + "\n");
                }
                if (comm.KasowanieAlarmuTemperatury)
                {
                    rtbStatusProgramowania.Clear();
                    rtbStatusProgramowania.AppendText(ed("langUsunietoAlarmTemperatury") + "\n");
                }
                //******** Dodaj do listy po udanym programowaniu i dodaj kolejnego radia do programowania
                if (mtbNumerSeryjny.Text.Trim().Length > 5)
                {
                    if (chFactoryMode.Checked)
                    {
                        bool czyJestJuzNaLiscie = false;
                        // Every row is scanned and the serial column text is compared exactly with
                        // the serial; one match is enough to block the add.
                        for (int i = 0; i < gvLista.Rows.Count; i++)
                            if (gvLista[colZarzadzanieRadioNR, i].Value.ToString().CompareTo(mtbNumerSeryjny.Text) == 0) czyJestJuzNaLiscie = true;
                        if (czyJestJuzNaLiscie == false)
                        {
                            // With detaleNowychPodzielnikow the row takes the form fields and the
                            // form is cleared afterwards. Otherwise the row holds only the serial,
                            // with "F" in the sixth column.
                            if (detaleNowychPodzielnikow)
                            {
                                object[] podzielnik = { mtbID.Text.Trim(), mtbNumerSeryjny.Text, mtbInfo.Text.Trim(), mtbUlica.Text.Trim(), mtbLokal.Text.Trim(), mtbNazwisko.Text.Trim(), mtbImie.Text.Trim(), mtbMiasto.Text.Trim() };
                                gvLista.Rows.Add(podzielnik);
                                czyscFormularz();
                            }
                            else gvLista.Rows.Add(new object[] { "", mtbNumerSeryjny.Text, "", "", "", "F", "", "" });
                            rtbStatusProgramowania.AppendText(mtbNumerSeryjny.Text + ": " + ed("langDodanoDoListy") + "\n");
                            btZapisz_Click(sender, e);
                        }
                        else
                        {
                            // The duplicate message is written in red and the colour is set back
                            // to black, so later log lines keep the normal colour.
                            rtbStatusProgramowania.SelectionColor = Color.Red;
                            rtbStatusProgramowania.AppendText(mtbNumerSeryjny.Text + ": " + ed("langJestJuzNaLiscie") + "\n");
                            rtbStatusProgramowania.SelectionColor = Color.Black;
                        }
                    }
                }
                // For OMS devices under the Individual key policy, the key used for this
                // programming is stored against the programmed serial and the key file is
                // rewritten at once.
                if (param.OMS && CommunicationManager.keyPolicy == KeyPolicy.Individual)
                {
                    comm.dodajKluczDoListy(CommunicationManager.uint2serial(CommunicationManager.ostatnioZaprogramowanyOMSserialNo), CommunicationManager.kluczUzytyDoOstatniegoZaprogramowania);
                    comm.zapiszPlikKluczy();
                }
            }
            // A device-version alert stops the timeout, turns the status box red and clears its
            // flag, so the alert is shown only once.
            if (comm.zlaWersjaUrzadzenia)
            {
                timerTimeoutProgramowania.Enabled = false;
                rtbStatusProgramowania.AppendText(ed("langWrongAllocatorVersion"));
                rtbStatusProgramowania.BackColor = Color.Red;
                timerKolorowaniePoProgramowaniu.Enabled = true;
                comm.zlaWersjaUrzadzenia = false;
            }
        }


        private void button5_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.DefaultExt = "csv";
            dialog1.Filter = "Odczyty (*.txt)|*.txt|All files (*.*)|*.*";
            dialog1.AddExtension = true;
            dialog1.RestoreDirectory = true;
            dialog1.Title = "Gdzie zapisać odczyty?";
            dialog1.InitialDirectory = @"C:/";
            if (dialog1.ShowDialog() == DialogResult.OK)
            {
            }
            dialog1.Dispose();
            dialog1 = null;
        }
      

      
            private void btFiltrMiesiace_Click(object sender, EventArgs e)
            {
                ustawDostepneMiesiace();
            }

            /// <summary>
            /// Starts IR configuration after checks taken in order. OMS with Individual keys needs
            /// an AES key file loaded, and labSkorygujMoce must be hidden. Then at least one must
            /// hold: the programming button is not red, tbOdblokowanieDev contains hasloSuperAdmin,
            /// or the battery forecast group is hidden. If none holds, the battery message is
            /// shown.
            /// </summary>
            private void KonfigurujPodzielnik()
            {

                ParametryPodzielnika param = parametryBiezacegoPodzielnika();
            // Nie rozpoczynaj programowania, jeśli brak pliku kluczy AES dla sterowników OMS z szyfrowaniem AES128.
            if (param.OMS && CommunicationManager.keyPolicy == KeyPolicy.Individual && comm.PlikKluczyAES.Length == 0)
                    MessageBox.Show(ed("langProgramowanieNiemozliwe"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else if (labSkorygujMoce.Visible)
                    MessageBox.Show(ed("langObliczWspProgramowanieNiemozliwe"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else if (btProgramowanie.ForeColor != Color.Red || tbOdblokowanieDev.Text.IndexOf(hasloSuperAdmin) > -1 || ! grPrognozaBaterii.Visible)
                {
                    // The alarm-clearing flags are reset so that the timer tick does not show
                    // alarm messages after this plain configuration.
                    comm.KonfiguracjaWspolczynnikow = false;
                    comm.KasowanieAlarmuOtwarcia = false;
                    comm.KasowanieAlarmuTemperatury = false;
                    rbTrybKonfiguracjaIR.Checked = true;
                    // Reply mode 1 is set and the log and serial box are cleared before the
                    // request goes out. The timeout timer runs until a reply or a version alert
                    // stops it. The IR input and output buffers and buforIR are emptied so that no
                    // old bytes mix into the reply, and timerWyswietlDane is enabled last to poll
                    // for it.
                    CommunicationManager.TrybOdpowiedziIRReq = 1;
                    rtbStatusProgramowania.Clear();
                    mtbNumerSeryjny.Text = "";
                    timerTimeoutProgramowania.Enabled = true;
                    comm.comPortIR.DiscardInBuffer();
                    comm.comPortIR.DiscardOutBuffer();
                    comm.buforIR = new byte[0];
                    comm.wywolajIRREQ();
                    timerWyswietlDane.Enabled = true;
                }
                else
                    MessageBox.Show(ed("lang_ProgramowanieNiemozliweBateria"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btWywolajIRREQ_Click(object sender, EventArgs e)
        {
            // Toggles listening between Konfiguracja and BrakAkcji, then opens serial
            // communication if it is not already running.
            if (!(CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.Konfiguracja))
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.Konfiguracja);
            else
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);

            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void mtbNumerSeryjny_TextChanged(object sender, EventArgs e)
        {

        }

        private void rbOpto_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens while semaforPrzeciwRekurencji is set. Otherwise the change is
            // recorded as coming from this radio button, and the controls available for each
            // allocator type are refreshed.
            if (!semaforPrzeciwRekurencji)
            {
                zmianaInterfejsuPrzez = ZmianaInterfejsuWywolanaPrzez.polski;
                ustawDostepneElementyDlaTypowPodzielnikow();
            }
        }




        private void button6_Click(object sender, EventArgs e)
        {
            // The IR read is started only while the IR port is open; otherwise the user is told to
            // turn the port on.
            if (!comm.PortIRIsClosed())
                wywolajOdczytIR();
            else
                MessageBox.Show(ed("langWlaczPortIRboWylaczonyJest"));
        }

        private void wywolajOdczytIR()
        {
            // The previous IR data is emptied first, so the tick cannot pick up results of an
            // earlier read. Then the matching radio button is checked and reply mode 4 is set,
            // followed by the same buffer-reset, request and timer sequence as in
            // KonfigurujPodzielnik.
            comm.IRData1 = new byte[0];
            comm.IRData2 = new byte[0];
            rbTrybOdczytDanychUzytkowych.Checked = true;
            CommunicationManager.TrybOdpowiedziIRReq = 4;
            comm.comPortIR.DiscardInBuffer();
            comm.comPortIR.DiscardOutBuffer();
            comm.buforIR = new byte[0];
            comm.wywolajIRREQ();
            timerWyswietlDane.Enabled = true;
        }

        private void wywolajPustyOdczytIR()
        {
            // Same sequence as wywolajOdczytIR with reply mode 3, except that IRData1 and IRData2
            // are not emptied.
            rbTrybZadanieWyslaniaRKR.Checked = true;
            CommunicationManager.TrybOdpowiedziIRReq = 3;
            comm.comPortIR.DiscardInBuffer();
            comm.comPortIR.DiscardOutBuffer();
            comm.buforIR = new byte[0];
            comm.wywolajIRREQ();
            timerWyswietlDane.Enabled = true;
        }

        private void ustawToolTipy()
        {
        }



        private void rtbDisplay_TextChanged(object sender, EventArgs e)
        {
            // Keeps only the last 200 lines; for example, 205 lines lose their first 5. Setting
            // Lines raises TextChanged again, but the count is then 200, so the trim does not
            // repeat. The caret is moved to the end before scrolling, so the newest line stays
            // visible.
            int maksimum = 200;
            var lines = rtbDisplay.Lines;
            if (lines.Length > maksimum)
            {
                rtbDisplay.Lines = lines.Skip(lines.Length - maksimum).ToArray();
                //przewin do ostatniej wiersza
                rtbDisplay.SelectionStart = rtbDisplay.TextLength;
            }
            rtbDisplay.ScrollToCaret();
        }
        private void pokazUkryteFunkcje(bool pokaz)
        {
            // Shows or hides the extra controls together and copies the visibility of the two
            // reset checkboxes into comm.
            picUnlock.Visible = pokaz;
            chResetD.Visible = pokaz;
            chResetC.Visible = pokaz;
            comm.chResetCVisible = pokaz;
            comm.chResetDVisible = pokaz;
            chKasowanieHistorii.Visible = pokaz;
        }



        public byte[] NumerDyskuToByte(string msg)
        {

            // Spaces are removed, then each pair of hex digits becomes one byte. A pair that fails
            // to parse leaves its byte at 0. With an odd length, for example "A1B2C", the array
            // holds two bytes and the final single digit is dropped by the swallowed exception.
            msg = msg.Replace(" ", "");
            byte[] bMsg = new byte[msg.Length / 2];

            for (int i = 0; i < msg.Length;)
            {
                try
                {
                    bMsg[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
                }
                catch { }
                i += 2;
            }
            return bMsg;
        }

        public string HaszujIDKomputera(string pakiet)
        {

            pakiet = pakiet.Replace(" ", "");
            // Only a 14-digit ID, which is 7 bytes once spaces are removed, is hashed; any other
            // length returns a fixed string of F characters.
            if (pakiet.Length == 14)
            {
                // The first byte is repeated six times, giving a mask for the six remaining bytes.
                byte[] tablica0 = CommunicationManager.HexToByte(pakiet.Substring(0, 2) + pakiet.Substring(0, 2) + pakiet.Substring(0, 2)
                    + pakiet.Substring(0, 2) + pakiet.Substring(0, 2) + pakiet.Substring(0, 2));
                byte etapReferencyjny = tablica0[0];
                byte[] tablica1 = CommunicationManager.HexToByte(pakiet.Substring(2, 12));
                byte[] tablica2 = new byte[] { 255, 255, 255, 255, 255, 255 };
                for (int i = 0; i < 6; i++)
                {
                    tablica2[i] = (byte)(tablica1[i] ^ tablica0[i]);
                }
                // Multiplying by 16 in a byte drops the high four bits and dividing by 16 restores
                // the rest, so the row index is the low nibble of the first byte. For example,
                // 0x3C gives 0xC0 and then 12, so the index is always 0–15.
                byte etap = (byte)((byte)(etapReferencyjny * 16) / 16);

                byte[] tablica3 = new byte[] { 255, 255, 255, 255, 255, 255 };
                for (int i = 0; i < 6; i++)
                {
                    tablica3[i] = WektoryDeszyfrujacePodzielniki[(int)etap, i];
                }
                // The second XOR applies the chosen table row on top of the masked bytes; the six
                // resulting bytes are returned as hex without spaces.
                for (int i = 0; i < 6; i++)
                {
                    tablica2[i] = (byte)(tablica2[i] ^ tablica3[i]);
                }
                return CommunicationManager.ByteToHexWithoutSpace(tablica2);
            }
            return "FFFFFFFFFFFFFFFFFF";
        }

        public void OdczytajZCiagu(string pakiet)
        {
            // The 18-character check is made before spaces are removed, so any other length goes
            // to the new format, which itself accepts only 20 digits.
            if (pakiet.Length == 18)
            {
                DecodeOldActivationCode(pakiet);
            }
            else
            {
                DecodeNewActivationCode(pakiet);
            }

            // A decoded limit above 60000 becomes 200000. It is then raised to at least the spin
            // box minimum, and the current value is lowered to fit before Maximum is set, so Value
            // is never set outside its range.
            if (maxPodzielnikow > 60000) maxPodzielnikow = 200000;

            if (maxPodzielnikow < nudWielkoscBufora.Minimum) maxPodzielnikow = (int)nudWielkoscBufora.Minimum;

            if (nudWielkoscBufora.Value > maxPodzielnikow) nudWielkoscBufora.Value = maxPodzielnikow;
            nudWielkoscBufora.Maximum = maxPodzielnikow;
        }

        private void DecodeOldActivationCode(string pakiet)
        {
            // The old key has 18 hex digits, which make 9 bytes.
            pakiet = pakiet.Replace(" ", "");
            if (pakiet.Length == 18)
            {
                byte[] dekodowany = CommunicationManager.HexToByte(pakiet);
                // Running backwards from byte 7 to 0, each byte is XORed with byte i+1, which has
                // already been updated; byte 8 stays as it is.
                for (int i = 7; i >= 0; i--)
                {
                    dekodowany[i] = (byte)((dekodowany[i]) ^ (dekodowany[i + 1]));
                }
                // The bytes are put into a fixed order, and then the same backward XOR chain is
                // applied to the new order.
                byte[] takeArray = new byte[] { dekodowany[4], dekodowany[2], dekodowany[5], dekodowany[7], dekodowany[0], dekodowany[6], dekodowany[8], dekodowany[3], dekodowany[1] };
                for (int i = 7; i >= 0; i--)
                {
                    takeArray[i] = (byte)((takeArray[i]) ^ (takeArray[i + 1]));
                }
                dekodowany = takeArray;
                int rok = 0;
                int miesiac = 0;
                // Byte 1 counts months from the start of 2011. For example, 14 gives year offset 1
                // and month 2, which is February 2012. An exact multiple of 12 maps to December of
                // the year before, so 24 gives December 2012. A value of 0 gives month 0 and is
                // rejected.
                if (dekodowany[1] % 12 == 0)
                {
                    rok = dekodowany[1] / 12;
                    if (rok > 0) rok--;
                    miesiac = dekodowany[1] - (rok * 12);
                }
                else
                {
                    rok = dekodowany[1] / 12;
                    miesiac = dekodowany[1] - (rok * 12);
                }
                rok = rok + 2011;
                // Only dates from 2011 to 2030 with a valid month are accepted. If the date is
                // rejected, the date, limit and hash keep whatever values they had before.
                if (rok > 2010 && rok < 2031 && miesiac > 0 && miesiac < 13)
                {
                    dataLicencjiPodzielniki = new DateTime(rok, miesiac, 1);
                    // The limit is little-endian over bytes 0 and 2; for example, 232 and 3 give
                    // 232 + 3·256 = 1000. Bytes 3 through 8 become the 12-digit hash.
                    maxPodzielnikow = (dekodowany[0] + (dekodowany[2] * 256));
                    haszAktywacjaPodzielniki = CommunicationManager.ByteToHexWithoutSpace(new byte[]                                 {
                        dekodowany[3]
                        , dekodowany[4]
                        , dekodowany[5]
                        , dekodowany[6]
                        , dekodowany[7]
                        , dekodowany[8]
                    });
                }
            }
        }

        private void DecodeNewActivationCode(string pakiet)
        {
            pakiet = pakiet.Replace(" ", "");
            // The new key has 20 hex digits, which make 10 bytes. The backward XOR chain covers
            // bytes 8 to 0, and the reordering leaves byte 9 in place.
            if (pakiet.Length == 20)
            {
                Byte[] dekodowany = Converters.HexToByte(pakiet);
                for (int i = 8; i >= 0; i--) { dekodowany[i] = (byte)(dekodowany[i] ^ dekodowany[i + 1]); }
                byte[] takeArray = { dekodowany[4], dekodowany[2], dekodowany[5], dekodowany[7], dekodowany[0], dekodowany[6], dekodowany[8], dekodowany[3], dekodowany[1], dekodowany[9] };
                for (int i = 8; i >= 0; i--) { takeArray[i] = (byte)(takeArray[i] ^ takeArray[i + 1]); }
                dekodowany = takeArray;
                // Byte 1 is the year offset from 2011 and byte 2 the month; for example, 14 and 6
                // give June 2025. Years up to 2222 are accepted, so byte 1 may be up to 211.
                int rok = dekodowany[1] + 2011;
                int miesiac = dekodowany[2];
                if (rok > 2010 && rok <= 2222 && miesiac > 0 && miesiac <= 12)
                {
                    dataLicencjiPodzielniki = new DateTime(rok, miesiac, 1);
                    // The limit comes from bytes 0 (low) and 3 (high), and the hash from bytes 4
                    // through 9. A rejected date leaves the earlier values in place.
                    maxPodzielnikow = (dekodowany[0] + (dekodowany[3] * 256));
                    haszAktywacjaPodzielniki = Converters.ByteToHexWithoutSpace(new byte[]
                    {
                        dekodowany[4]
                        , dekodowany[5]
                        , dekodowany[6]
                        , dekodowany[7]
                        , dekodowany[8]
                        , dekodowany[9]
                    });
                }
            }
        }

        private void tabProgram_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The tab change is cancelled while blokadaProgramu is set, or when the user lacks the
            // right for the chosen tab. The lists tab always opens, but its edit panel and menu
            // are enabled only with uprawnienia_EdycjaList.
            if (blokadaProgramu) e.Cancel = true;
            else if (e.TabPage == tabProgramowanie && !uprawnienia_Programowanie) e.Cancel = true;
            else if (e.TabPage == tabImport && !uprawnienia_ImportDanych) e.Cancel = true;
            else if (e.TabPage == tabKonfiguracja && !uprawnienia_KonfiguracjaProgramu) e.Cancel = true;
            else if (e.TabPage == tabListy)
            {
                if (!uprawnienia_EdycjaList)
                {
                    panelEdycjaList.Enabled = false;
                    MenuStrip.Enabled = false;

                }
                else
                {
                    panelEdycjaList.Enabled = true;
                    MenuStrip.Enabled = true;
                }
            }


        }

        private void weryfikuj()
        {
            // Runs on each key-box change. The four trimmed parts are joined, and only a key of 18
            // or 20 characters is decoded.
            string k = tbKey1.Text.Trim() + tbKey2.Text.Trim() + tbKey3.Text.Trim() + tbKey4.Text.Trim();
            if ((k.Length == 18 || k.Length == 20))
            {
                OdczytajZCiagu(k);

                // Activation is enabled only when the decoded hash equals haszIDPodzielniki and
                // the licence date is today or later. The date is always the 1st of its month, so
                // a key for March 2025 allows activation up to and including 1 March 2025.
                if (haszAktywacjaPodzielniki != null && haszAktywacjaPodzielniki.CompareTo(haszIDPodzielniki) == 0)
                {
                    btAktywacjaPodzielniki.Enabled = (dataLicencjiPodzielniki.Date >= DateTime.Now.Date);
                    dtPodzielniki.Value = dataLicencjiPodzielniki;
                    tbPodzielniki.Text = maxPodzielnikow.ToString();
                }
                else
                {
                    btAktywacjaPodzielniki.Enabled = false;
                    tbPodzielniki.Text = "";
                }
            }
            else
            {
                btAktywacjaPodzielniki.Enabled = false;
                tbPodzielniki.Text = "";
            }
        }

        private void tbKey1_TextChanged(object sender, EventArgs e)
        {
            // Focus moves to the second box once six characters are typed, then the key is checked
            // again.
            if (tbKey1.Text.Length == 6) tbKey2.Focus();
            weryfikuj();
        }

        private void timerManipulacjaCzasem_Tick(object sender, EventArgs e)
        {
            // Once the program is activated and the current time has passed the licence date, the
            // activation timer is stopped, licenceExpiredExit is set and the form is closed.
            if (aktywowanyProgram == true && dataLicencjiPodzielniki < DateTime.Now)
            {
                timerTerminAktywacji.Enabled = false;
                licenceExpiredExit = true;
                this.Close();
            }
        }



        public void ZapiszKluczAktywacjiPodzielniki(string kluczAktywacji)
        {
            // Administrators write ActivationKey under HKEY_LOCAL_MACHINE, and other users under
            // HKEY_CURRENT_USER. In both cases the subkey must already exist, because OpenSubKey
            // does not create it.
            if (UserIsAdmin)
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(kluczRejestru, true);
                rk.SetValue("ActivationKey", kluczAktywacji.ToString());
                rk.Close();
            }
            else
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                rk.SetValue("ActivationKey", kluczAktywacji.ToString());
                rk.Close();
            }
        }

        private void btAktywacjaPodzielniki_Click(object sender, EventArgs e)
        {
            // The key is stored in the registry exactly as typed; KLUCZ and ID_KOMPUTERA keep
            // upper-cased copies.
            ZapiszKluczAktywacjiPodzielniki(tbKey1.Text + tbKey2.Text + tbKey3.Text + tbKey4.Text);

            KLUCZ = (tbKey1.Text + tbKey2.Text + tbKey3.Text + tbKey4.Text).ToUpper();
            ID_KOMPUTERA = (tbID1.Text + tbID2.Text + tbID3.Text).ToUpper();

            blokadaProgramu = false;
            panelAktywacja.Visible = false;

            // The limit is first raised to the spin box minimum. The buffer size then starts at
            // 1000 when the limit is higher, otherwise at the limit itself.
            if (maxPodzielnikow < nudWielkoscBufora.Minimum) maxPodzielnikow = (int)nudWielkoscBufora.Minimum;

            if (maxPodzielnikow > 1000) nudWielkoscBufora.Value = 1000;
            else nudWielkoscBufora.Value = maxPodzielnikow;
            nudWielkoscBufora.Maximum = maxPodzielnikow;
            aktywowanyProgram = true;

            //Aktywacja biblioteki kryptograficznej
            LicenseValidator.CreateActivationSetAfterActivation(SoftwareType.PCCOMM);
            // Spaces and dashes are removed before the info line is built. A 14-character ID is
            // shown in groups of 4-5-5, a 20-character key as 6-4-4-6 and any other key as
            // 4-4-4-6.
            ID_KOMPUTERA = ID_KOMPUTERA.Replace(" ", "");
            ID_KOMPUTERA = ID_KOMPUTERA.Replace("-", "");
            KLUCZ = KLUCZ.Replace(" ", "");
            KLUCZ = KLUCZ.Replace("-", "");
            if (ID_KOMPUTERA.Length == 14)
            {
                tbActivationInfo.Text = "ID: " + ID_KOMPUTERA.Substring(0, 4) + " - " + ID_KOMPUTERA.Substring(4, 5) + " - " + ID_KOMPUTERA.Substring(9, 5) + "   " +
                                    "K: " + (KLUCZ.Length == 20 ? KLUCZ.Substring(0, 6) + " - " + KLUCZ.Substring(6, 4) + " - " + KLUCZ.Substring(10, 4) + " - " + KLUCZ.Substring(14, 6) : KLUCZ.Substring(0, 4) + " - " + KLUCZ.Substring(4, 4) + " - " + KLUCZ.Substring(8, 4) + " - " + KLUCZ.Substring(12, 6));
            }

        }

        private void brPrzywrocDomyslneParametryProgramowania_Click(object sender, EventArgs e)
        {
            UstawDomyslneParametryProgramowania();
        }
        private void UstawDomyslneParametryProgramowania()
        {
            // BlokadaAktualizacji stays set while the preset string is applied and is cleared
            // before the single call to AktualizujDaneProgramowania. Language 0 selects
            // DomyslneParametryPL; any other value selects DomyslneParametryENIT.
            BlokadaAktualizacji = true;
            if (comm.wybranyJezyk == 0)
                ustawKonfiguracjeWGCiagu(DomyslneParametryPL);
            else
                ustawKonfiguracjeWGCiagu(DomyslneParametryENIT);
            BlokadaAktualizacji = false;
            AktualizujDaneProgramowania();
        }
        private string ciagKonfiguracjiAktualnej()
        {
            ParametryPodzielnika param = parametryBiezacegoPodzielnika();

            // Fields are joined with semicolons in the order of the Add calls, numbered 0–81 in
            // the line comments, so adding a field shifts every later index. For example, the
            // string starts "1;1;0" when parameter update is checked and summer-time deactivation
            // is not.
            List<string> parametryPodzielnika = new List<string>();
            string separator = ";";
            parametryPodzielnika.Add("1");//0
            if (chAktualizacjaParametrowPracy.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//1
            if (chDezaktywacjaCzasuLetniego.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//2
            if (chAktualizujKluczPrywatny.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//3
            if (chAktualizacjaWspKor.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//4
            // Each month maps to 1 when its "a" button is checked, 2 for "b" and 3 otherwise.
            if (m1a.Checked) parametryPodzielnika.Add("1"); else if (m1b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//5
            if (m2a.Checked) parametryPodzielnika.Add("1"); else if (m2b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//6
            if (m3a.Checked) parametryPodzielnika.Add("1"); else if (m3b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//7
            if (m4a.Checked) parametryPodzielnika.Add("1"); else if (m4b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//8
            if (m5a.Checked) parametryPodzielnika.Add("1"); else if (m5b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//9
            if (m6a.Checked) parametryPodzielnika.Add("1"); else if (m6b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//10
            if (m7a.Checked) parametryPodzielnika.Add("1"); else if (m7b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//11
            if (m8a.Checked) parametryPodzielnika.Add("1"); else if (m8b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//12
            if (m9a.Checked) parametryPodzielnika.Add("1"); else if (m9b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//13
            if (m10a.Checked) parametryPodzielnika.Add("1"); else if (m10b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//14
            if (m11a.Checked) parametryPodzielnika.Add("1"); else if (m11b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//15
            if (m12a.Checked) parametryPodzielnika.Add("1"); else if (m12b.Checked) parametryPodzielnika.Add("2"); else parametryPodzielnika.Add("3");//16
            if (m1d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//17
            if (m2d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//18
            if (m3d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//19
            if (m4d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//20
            if (m5d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//21
            if (m6d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//22
            if (m7d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//23
            if (m8d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//24
            if (m9d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//25
            if (m10d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//26
            if (m11d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//27
            if (m12d.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//28
            // Fields 29–40 and 65–76 both come from the same twelve month checkboxes.
            if (chH2Styczen.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//29
            if (chH2Luty.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//30
            if (chH2Marzec.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//31
            if (chH2Kwiecien.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//32
            if (chH2Maj.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//33
            if (chH2Czerwiec.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//34
            if (chH2Lipiec.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//35
            if (chH2Sierpien.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//36
            if (chH2Wrzesien.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//37
            if (chH2Pazdziernik.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//38
            if (chH2Listopad.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//39
            if (chH2Grudzien.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//40
            parametryPodzielnika.Add("0");//41//zakończenie programu
            if (chKasowanieHistorii.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//42
            // Field 43 is 1 whenever the date/time checkbox is hidden, and otherwise follows its
            // checked state.
            if (!ChAktualizacjaDataCzasVisible || chAktualizacjaDataCzas.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0"); //43
            if (chAktualizacjaTransmisji.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//44 //aktualizuj wszystkie parametry transmisji z wyjątkiem pasma
            if (chAktualizacjaOkresuRozliczeniowego.Checked) parametryPodzielnika.Add("1"); else parametryPodzielnika.Add("0");//45
            parametryPodzielnika.Add(nudWMG.Value.ToString());//46
            parametryPodzielnika.Add(nudWMM.Value.ToString());//47
            // The period date is split into three fields, year, month and day; for example, 15
            // March 2025 gives "2025;3;15".
            parametryPodzielnika.Add(dtDRP.Value.Year.ToString());//48
            parametryPodzielnika.Add(dtDRP.Value.Month.ToString());//49
            parametryPodzielnika.Add(dtDRP.Value.Day.ToString());//50
            parametryPodzielnika.Add(nudStartOkresDzien.Value.ToString());//51
            parametryPodzielnika.Add(nudStartOkresMiesiac.Value.ToString());//52
            parametryPodzielnika.Add(nudKoniecOkresMiesiac.Value.ToString());//53
            parametryPodzielnika.Add(nudKoniecOkresDzien.Value.ToString());//54
            parametryPodzielnika.Add(nudH2transmisjaOdGodziny.Value.ToString());//55
            parametryPodzielnika.Add(nudH2transmisjaDoGodziny.Value.ToString());//56
            parametryPodzielnika.Add(nudPrivateKey.Value.ToString());//57  szyfrowanie bieżącego klucza - magazyn kluczy dla OMS
            parametryPodzielnika.Add(nudOkresPracyUrzadzenia.Value.ToString()); //58 okres pracy urządzenia                               
            // The interval field holds the seconds value itself, 60 or 120, rather than a flag.
            parametryPodzielnika.Add(chHydroclima2HW1_interwal_60s.Checked ? "60" : "120");//59
            parametryPodzielnika.Add(chHydroclima2HW1_Niedziela.Checked ? "1" : "0"); //60
            parametryPodzielnika.Add(chHydroclima2HW1_Sobota.Checked ? "1" : "0");// 61
            parametryPodzielnika.Add(chHydroclima2HW1_hist_temp_otocz.Checked ? "1" : "0");//62
            parametryPodzielnika.Add(chHydroclima2HW1_trans_hist_wskazan.Checked ? "1" : "0");//63
            parametryPodzielnika.Add(chHydroclima2HW1_szyfrowanie.Checked ? "1" : "0");//64
            parametryPodzielnika.Add(chH2Styczen.Checked ? "1" : "0");//65
            parametryPodzielnika.Add(chH2Luty.Checked ? "1" : "0");//66
            parametryPodzielnika.Add(chH2Marzec.Checked ? "1" : "0");//67
            parametryPodzielnika.Add(chH2Kwiecien.Checked ? "1" : "0");//68
            parametryPodzielnika.Add(chH2Maj.Checked ? "1" : "0");//69
            parametryPodzielnika.Add(chH2Czerwiec.Checked ? "1" : "0");//70
            parametryPodzielnika.Add(chH2Lipiec.Checked ? "1" : "0");//71
            parametryPodzielnika.Add(chH2Sierpien.Checked ? "1" : "0");//72
            parametryPodzielnika.Add(chH2Wrzesien.Checked ? "1" : "0");//73
            parametryPodzielnika.Add(chH2Pazdziernik.Checked ? "1" : "0");//74
            parametryPodzielnika.Add(chH2Listopad.Checked ? "1" : "0");//75
            parametryPodzielnika.Add(chH2Grudzien.Checked ? "1" : "0");//76
            // Transmit power is written as 10, 5, 0 or -10. If none of the four buttons is
            // checked, no field is added, so every later field moves down by one.
            if (rbHydroclima2HW1_moc_nadajnika_10db.Checked) parametryPodzielnika.Add("10"); else if (rbHydroclima2HW1_moc_nadajnika_5db.Checked) parametryPodzielnika.Add("5");
            else if (rbHydroclima2HW1_moc_nadajnika_0db.Checked) parametryPodzielnika.Add("0"); else if (rbHydroclima2HW1_moc_nadajnika_minimum.Checked) parametryPodzielnika.Add("-10");//77
            parametryPodzielnika.Add(chHydroclima2HW1_zgodnosc_z_OMS.Checked ? "1" : "0");//78
            parametryPodzielnika.Add(chRejestracjaWPolowieMiesiaca.Checked ? "1" : "0");//79
            parametryPodzielnika.Add(chZdalnyCzujnik.Checked ? "1" : "0");//80
            // The AES key type is the combo box index, or -1 when nothing is selected.
            parametryPodzielnika.Add(cbKeyType.SelectedIndex.ToString());//81 - Typ klucza AES
            return String.Join(separator, parametryPodzielnika);
        }

        
        private void btZapamietajParametry_Click(object sender, EventArgs e)
        {
            // The current configuration is saved as DefaultProgrammingConfigH2 under kluczRejestru
            // in HKEY_CURRENT_USER, replacing any earlier value.
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rk.SetValue("DefaultProgrammingConfigH2", ciagKonfiguracjiAktualnej());
            rk.Close();
        }
        private decimal KonwertujNaDecimal(string wartosc)
        {
            // Commas are replaced with the current culture's currency decimal separator before
            // parsing. So "12,5" becomes 12.5 both where that separator is a dot and where it is a
            // comma.
            return Convert.ToDecimal(wartosc.Replace(",", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
        }


    }
}
