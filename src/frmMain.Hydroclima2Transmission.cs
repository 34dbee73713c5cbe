/*
 * A timer polls flags that the shared comm object sets once a radio has been programmed. When a
 * result is ready, it shows the serial number and reports success, and it colours the status box
 * red or lime. In factory mode it also adds the device to the grid and saves the list. Under the
 * Individual key policy, OMS devices also get their used key stored. The comm flags are reset
 * here, so each result is handled on one tick only. The remaining handlers recompute programming
 * data when scheduling controls change, or toggle the OdczytKB listening mode.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace PCComm
{


    public partial class frmMain

    {
        private void timerOdczytajProgramowanieHydroclima2_Tick(object sender, EventArgs e)
        {
            // Read on every tick, but used only later, for the OMS key decision.
            ParametryPodzielnika parametry_podzielnika = parametryBiezacegoPodzielnika();

            // The flag is cleared right after the box is emptied, so a clear request is honoured
            // once.
            if (comm.wyczysc_okno_status_programowania) {
                rtbStatusProgramowania.Clear();
                comm.wyczysc_okno_status_programowania = false;
            }

            if (comm.odczytaj_nr_zaprogramowanego_radia)
            {
                // Program się zakończył pomyślnie:
                mtbNumerSeryjny.Text = comm.nr_zaprogramowanego_radia;

                rtbStatusProgramowania.Clear();
                rtbStatusProgramowania.AppendText(comm.nr_zaprogramowanego_radia + ": " + ed("langProgramowaniePomyslne") + "\n");
                comm.nr_zaprogramowanego_radia = "";
                // Clearing this flag stops later ticks from reporting the same programmed radio
                // again.
                comm.odczytaj_nr_zaprogramowanego_radia = false;

                if (CommunicationManager.TrybSuperAdministrator)
                {
                    double ATK = System.Convert.ToDouble(comm.ATK);
                    double ATT = System.Convert.ToDouble(comm.ATT);
                    // Example: ATK 21.5 and ATT 19.0 give 2.5, shown as "02.50", which exceeds 2.0
                    // and turns the box red. A difference of exactly 2.0 stays lime because the
                    // test is strict.
                    double ATdiff = Math.Abs(ATK - ATT);
                    string ATdiff_ = ATdiff.ToString("00.00");                  // przycięty wynik
                    double ATdiff_threshold = 2.0;

                    rtbStatusProgramowania.AppendText("ATT=" + comm.ATT + "  ATK=" + comm.ATK + "  |Δ|=" + ATdiff_ + "\n");

                    if (ATdiff > ATdiff_threshold) {
                        rtbStatusProgramowania.BackColor = System.Drawing.Color.Red;
                        // Both branches start the colouring timer, but only the lime branch plays
                        // the success sound.
                        timerKolorowaniePoProgramowaniu.Enabled = true;
                    }
                    else {
                        rtbStatusProgramowania.BackColor = System.Drawing.Color.Lime;
                        successSound.Play();
                        timerKolorowaniePoProgramowaniu.Enabled = true;
                    }
                }
                else
                {
                    rtbStatusProgramowania.BackColor = System.Drawing.Color.Lime;
                    successSound.Play();
                    timerKolorowaniePoProgramowaniu.Enabled = true;
                }
                // Only serial numbers longer than five characters after trimming can reach the
                // list.
                if (mtbNumerSeryjny.Text.Trim().Length > 5)
                {
                    if (chFactoryMode.Checked)
                    {
                        bool isAlreadyOnTheList = false;
                        // The scan checks every row without stopping early, and a match on any row
                        // marks a duplicate.
                        for (int i = 0; i < gvLista.Rows.Count; i++)
                            if (gvLista[colZarzadzanieRadioNR, i].Value.ToString().CompareTo(mtbNumerSeryjny.Text) == 0)
                                isAlreadyOnTheList = true;

                        if (!isAlreadyOnTheList)
                        {
                            // With this set, the row takes all form fields and the form is then
                            // cleared. Otherwise only the serial and "F" in the sixth column are
                            // filled.
                            if (detaleNowychPodzielnikow)
                            {
                                gvLista.Rows.Add(new object[] { mtbID.Text.Trim(), mtbNumerSeryjny.Text, mtbInfo.Text.Trim(), mtbUlica.Text.Trim(), mtbLokal.Text.Trim(), mtbNazwisko.Text.Trim(), mtbImie.Text.Trim(), mtbMiasto.Text.Trim() });
                                czyscFormularz();
                            }
                            else gvLista.Rows.Add(new object[] { "", mtbNumerSeryjny.Text, "", "", "", "F", "", "" });

                            rtbStatusProgramowania.AppendText(mtbNumerSeryjny.Text + ": " + ed("langDodanoDoListy") + "\n");
                            // Saving reuses the save button's handler, passing the timer's sender
                            // and arguments.
                            btZapisz_Click(sender, e);
                        }                            
                        else
                        {
                            // Red is set before appending so only this message is coloured, and
                            // black is restored afterwards.
                            rtbStatusProgramowania.SelectionColor = System.Drawing.Color.Red;
                            rtbStatusProgramowania.AppendText(mtbNumerSeryjny.Text + ": " + ed("langJestJuzNaLiscie")+  "\n");
                            rtbStatusProgramowania.SelectionColor = System.Drawing.Color.Black;
                        }
                    }
                }

                #region Obsluga kluczy

                // The key is stored under the last programmed OMS serial, converted by
                // uint2serial, and the key file is rewritten straight away.
                if (parametry_podzielnika.OMS && CommunicationManager.keyPolicy == Models.KeyPolicy.Individual)
                {
                    comm.dodajKluczDoListy(CommunicationManager.uint2serial(CommunicationManager.ostatnioZaprogramowanyOMSserialNo),
                                           CommunicationManager.kluczUzytyDoOstatniegoZaprogramowania);
                    comm.zapiszPlikKluczy();
                }
                #endregion

            }

        }

        private void chRejestracjaWPolowieMiesiaca_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void nudH2transmisjaOdGodziny_ValueChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void nudH2transmisjaDoGodziny_ValueChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void chHydroclima2HW1_Niedziela_CheckedChanged(object sender, EventArgs e)
        {
            odswiezDaneProgramowania();
        }

        private void odswiezDaneProgramowania()
        {
            // The private key group is shown only while OMS compatibility is unchecked. The data
            // are recomputed afterwards.
            grKluczPrywatny.Visible = !chHydroclima2HW1_zgodnosc_z_OMS.Checked;
            AktualizujDaneProgramowania();
        }

        /// <summary>
        /// Returns day 1 whatever the form state is.
        /// </summary>
        private byte dzienRozpoczeciaTransmisjiHydroclima2()
        {
            byte dzien = 1;
            return dzien;
        }

        /// <summary>
        /// Returns day 31 whatever the form state is.
        /// </summary>
        private byte dzienZakonczeniaTransmisjiHydroclima2()
        {
            byte dzien;
            dzien = 31;
            return dzien;
        }

        private void btOdczytKB_Click(object sender, EventArgs e)
        {
            // Clicking while OdczytKB is active switches back to BrakAkcji. Either way, serial
            // communication is then set up if needed.
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytKB)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.OdczytKB);
            }
            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }
    }
}
