/*
 * Event handlers and helpers of the main form. They keep the layout and paired controls in step,
 * check numeric inputs and switch serial listening modes. They also show the packet filter state,
 * renumber grid rows, set the key policy, export readings to CSV and XLSX, and detect the
 * operating system. Static CommunicationManager fields, the registry key kluczRejestru and the
 * reentrancy flags trwaWalidacja, checkboxupdating and mtbupdating are shared between handlers.
 * Many handlers end with ustawDostepneMiesiace followed by AktualizujDaneProgramowania, so the
 * programming data is rebuilt after each relevant change.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PCComm.Common;
using PCComm.Models;
using Microsoft.Win32;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;


namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Moves the grid, filter panel, save panel and checkbox by fixed pixel offsets, and the
        /// false branch exactly undoes the true branch. Calls must therefore alternate true and
        /// false; two calls with true in a row shift the controls twice.
        /// </summary>
        void switchOnlineModeControls(bool visible)
        {
            if (visible)
            {
                gvOdczyty.Width -= 135;
                panelFiltr.Left -= 133;
                panelFiltr.Top -= 88;
                panZapiszOdczyty.Top -= 98;
                panZapiszOdczyty.Left -= 133;
                chUkrywajOdczytane.Top -= 158;
                chUkrywajOdczytane.Left += 20;
            }
            else
            {
                gvOdczyty.Width += 135;
                panelFiltr.Left += 133;
                panelFiltr.Top += 88;
                panZapiszOdczyty.Top += 98;
                panZapiszOdczyty.Left += 133;
                chUkrywajOdczytane.Top += 158;
                chUkrywajOdczytane.Left -= 20;
            }
        }
        private void tabProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both buttons share one visibility flag, which is true only when comm.wybranyJezyk is
            // 0 and the selected tab is tabOdczyt.
            btHydroOnline.Visible = btHydroWalkby.Visible = (comm.wybranyJezyk == 0) && (tabProgram.SelectedTab == tabOdczyt);
        }

        private void tbMailUserName_TextChanged(object sender, EventArgs e)
        {
            // The user name, the day range and the buffer option all lead to the same call, so a
            // change to any one of them refreshes the whole mail parameter set.
            updateMailServerParameters();
        }

        private void nudHydrolinkOnlineZakresDni_ValueChanged(object sender, EventArgs e)
        {
            updateMailServerParameters();
        }

        private void chHydrolinkOnline1BuforNaDobe_CheckedChanged(object sender, EventArgs e)
        {
            updateMailServerParameters();
        }

        private void nudH2transmisjaOdGodziny_ValueChanged_1(object sender, EventArgs e)
        {
            // Validation runs before the refresh so that odswiezDaneProgramowania sees the
            // corrected hours.
            walidujZakresGodzin();
            odswiezDaneProgramowania();
        }

        private void walidujZakresGodzin()
        {
            // Setting the hour controls below raises their ValueChanged events, which call this
            // method again; the trwaWalidacja flag turns those nested calls into no-ops.
            if (!trwaWalidacja)
            {
                trwaWalidacja = true;
                if (chHydroclima2HW1_trans_hist_wskazan.Checked && chHydroclima2HW1_hist_temp_otocz.Checked)
                {
                    // The limit applies only when both history options and the 60 s interval are
                    // checked. Example: 6 to 20 gives a span of 14, which is over 10, so the range
                    // is reset to 8 to 18; a span of exactly 10 is kept.
                    if (nudH2transmisjaDoGodziny.Value - nudH2transmisjaOdGodziny.Value > 10 && chHydroclima2HW1_interwal_60s.Checked)
                    {
                        nudH2transmisjaDoGodziny.Value = 18;
                        nudH2transmisjaOdGodziny.Value = 8;
                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.AppendText(ed("langIntervalExceeded") + "\n");
                        rtbStatusProgramowania.ScrollToCaret();
                    }
                }
                trwaWalidacja = false;
            }
        }

        private void btLoggerShow_Click(object sender, EventArgs e)
        {
            multilogger.Show();
        }

        private void tbA3A4allocatorNumber_TextChanged(object sender, EventArgs e)
        {
            // The serial number is stored trimmed on every keystroke, so the static field always
            // matches the current text box content.
            CommunicationManager.A3A4_SerialNumber = tbA3A4allocatorNumber.Text.Trim();
        }

        private void btResetTemperatureAlarm_TextChanged(object sender, EventArgs e)
        {
            // The button turns lime whenever its caption differs from the string ed gives for the
            // idle key, and falls back to the default visual style when the caption matches. The
            // same pattern is used for btOdczytStatus and btOdczytCFG.
            if (btResetTemperatureAlarm.Text != ed("langBtResetTempStatus"))
                btResetTemperatureAlarm.BackColor = Color.Lime;
            else
                btResetTemperatureAlarm.UseVisualStyleBackColor = true;
        }

        private void gvOdczyty_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void gvLista_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // SaveList is called on every RowsAdded event of gvLista, so each addition triggers a
            // save.
            backupManager.SaveList();
        }

        private void chPrzypiszNowyNrSeryjny_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is raised while the mirror checkbox is set, so its handler does not write
            // the value back; the refresh then runs once, here.
            checkboxupdating = true;
            chCfgHelperSetConfig.Checked = chPrzypiszNowyNrSeryjny.Checked;
            checkboxupdating = false;

            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        private void chCfgHelperSetConfig_CheckedChanged(object sender, EventArgs e)
        {
            // A change made directly on the helper checkbox is copied to chPrzypiszNowyNrSeryjny,
            // whose own handler then performs the mirroring and the refresh.
            if (!checkboxupdating)
                chPrzypiszNowyNrSeryjny.Checked = chCfgHelperSetConfig.Checked;
        }

        private void mtbNewSerialNo_TextChanged(object sender, EventArgs e)
        {
            // Same mirroring scheme as the checkboxes: mtbupdating stops
            // mtbCfgHelperSerial_TextChanged from copying the text back.
            mtbupdating = true;
            mtbCfgHelperSerial.Text = mtbNewSerialNo.Text;
            mtbupdating = false;

            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        private void mtbCfgHelperSerial_TextChanged(object sender, EventArgs e)
        {
            if (!mtbupdating)
                mtbNewSerialNo.Text = mtbCfgHelperSerial.Text;
        }

        private void tbCzyscStatusKomunikacjiHelpera_Tick(object sender, EventArgs e)
        {
            // Setting Text to "" fires tbCfgHelperStatus_TextChanged, which paints the box red and
            // restarts this timer. Disabling the timer and resetting the colours only after that
            // call cancels the restart, so the box ends up white and idle; swapping these lines
            // would leave it red and ticking.
            tbCfgHelperStatus.Text = "";
            tbCzyscStatusKomunikacjiHelpera.Enabled = false;
            tbCfgHelperStatus.BackColor = Color.White;
            tbCfgHelperStatus.ForeColor = Color.Black;
        }

        private void tbCfgHelperStatus_TextChanged(object sender, EventArgs e)
        {
            // Only the exact text "OK" counts as success; any other text, including an empty
            // string, is shown white on red.
            if (tbCfgHelperStatus.Text == "OK")
            {
                tbCfgHelperStatus.BackColor = Color.Green;
                tbCfgHelperStatus.ForeColor = Color.White;

                // After a success with configuration writing on, the serial box is focused and
                // selected so the next number can be typed straight away.
                if (chCfgHelperSetConfig.Checked)
                {
                    mtbCfgHelperSerial.Focus();
                    mtbCfgHelperSerial.SelectAll();
                }
            }
            else
            {
                tbCfgHelperStatus.BackColor = Color.Red;
                tbCfgHelperStatus.ForeColor = Color.White;
            }

            // Each text change restarts the one-shot timer, so a status stays visible for one full
            // interval after its last change.
            tbCzyscStatusKomunikacjiHelpera.Start();
        }

        private void btCfgHelperSerialUp_Click(object sender, EventArgs e)
        {
            uint testserial;
            // Text that is not a number, or is empty, is ignored. UInt32.MaxValue plus one wraps
            // to 0 in an unchecked context.
            if (uint.TryParse(mtbCfgHelperSerial.Text, out testserial))
            {
                mtbCfgHelperSerial.Text = (testserial + 1).ToString();
            }
        }

        private void btCfgHelperSerialDown_Click(object sender, EventArgs e)
        {
            uint testserial;
            if (uint.TryParse(mtbCfgHelperSerial.Text, out testserial))
            {
                // Decrementing stops at 0, so the value never wraps below zero.
                if (testserial != 0)
                    mtbCfgHelperSerial.Text = (testserial - 1).ToString();
            }
        }

        private void btOkresyRemove_Click(object sender, EventArgs e)
        {
            // Removes the item at the list box index from CommunicationManager.Okresy.Items,
            // relying on the list box being bound to that list in the same order.
            if (lbOkresySuperAdmin.SelectedItem != null)
                CommunicationManager.Okresy.Items.RemoveAt(lbOkresySuperAdmin.SelectedIndex);
            // Clearing and re-setting DataSource forces a rebind. The null assignment is skipped
            // by lbOkresySuperAdmin_DataSourceChanged, and the second assignment triggers the
            // month and programming refresh.
            lbOkresySuperAdmin.DataSource = null;
            lbOkresySuperAdmin.DataSource = CommunicationManager.Okresy.Items;
        }

        private void btOkresyAdd_Click(object sender, EventArgs e)
        {
            formAddPeriod form = new formAddPeriod(lbOkresySuperAdmin);
            form.ShowDialog();
        }

        private void lbOkresySuperAdmin_DataSourceChanged(object sender, EventArgs e)
        {
            // Clearing DataSource to null also raises this event; the check skips the refresh for
            // that intermediate state.
            if (lbOkresySuperAdmin.DataSource != null)
            {
                ustawDostepneMiesiace();
                AktualizujDaneProgramowania();
            }
        }

        private void btPortalSend_Click(object sender, EventArgs e)
        {
            List<byte[]> KA = new List<byte[]>();

            foreach (string wiersz in CommunicationManager.listaOdczytow)
            {
                // The hex payload of each stored reading starts at character 29; everything before
                // it is dropped before the hex text is converted to bytes.
                KA.Add(Converters.HexToByte(wiersz.Substring(29)));
            }
            // The key is opened read only. If portalMail is not set, the built-in default address
            // is used.
            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
            string target = klucz.GetValue("portalMail", "readings@portal.example").ToString();
            klucz.Close();
            // The subject holds the local timestamp and the number of records collected above, and
            // the status returned by SendEmailWithReadings is shown as is.
            System.Windows.Forms.MessageBox.Show("status transmisji: " + Buffer2Portal.SendEmailWithReadings(target, KA, "WALKBY – Hydroclima-2 – " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss, ") + KA.Count.ToString() + " records", "readings"));
        }
        private void btOdczytStatus_Click(object sender, EventArgs e)
        {
            // The button toggles: pressing it while status reading is active returns to BrakAkcji,
            // and in any other mode it switches to status reading. The serial port is then opened
            // if needed.
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytSTATUSu)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.OdczytSTATUSu);
            }

            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void btOdczytStatus_TextChanged(object sender, EventArgs e)
        {
            if (btOdczytStatus.Text != ed("langBtOdczytStatus"))
                btOdczytStatus.BackColor = Color.Lime;
            else
                btOdczytStatus.UseVisualStyleBackColor = true;
        }

        private void btFIltrowanie_Click(object sender, EventArgs e)
        {
            // The filter dialog runs modally and is disposed right after. Only then are the two
            // flags it may have changed written to the registry as "1" or "0".
            formFiltrowaniePakietow pokazYmodem = new formFiltrowaniePakietow(comm);
            pokazYmodem.ShowDialog();
            pokazYmodem.Dispose();

            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            klucz.SetValue("filteringBySeries", CommunicationManager.FilterBySerie ? "1" : "0");
            klucz.SetValue("filteringByModulesList", CommunicationManager.FilterByModulesList ? "1" : "0");
            klucz.Close();

            // The module and series lists are saved to their files, and the label is refreshed
            // from the updated CommunicationManager state.
            comm.ZapiszSpisModulow(plikSpisuModulow);
            comm.ZapiszSpisSerii(plikSeriiModulow);
            RefreshFIlteringState();
        }
        private void RefreshFIlteringState()
        {
            // Example: series filtering on with AllowedSeries 1 and 3, and a module list of 5
            // entries, gives "Serie: 1,3" and "Modułów: 5" on two lines. An enabled module filter
            // with no entries shows "Pusta lista!" instead of a count.
            if (!CommunicationManager.FilterBySerie && !CommunicationManager.FilterByModulesList)
            {
                labStanFiltra.Text = "Filtr wyłączony";
            }
            else
            {
                StringBuilder filteringStatusBuilder = new StringBuilder("");
                if (CommunicationManager.FilterBySerie)
                {
                    filteringStatusBuilder.Append(String.Format("Serie: {0}", string.Join(",", CommunicationManager.AllowedSeries)));
                }
                if (CommunicationManager.FilterByModulesList)
                {
                    if (filteringStatusBuilder.Length > 0)
                    {
                        filteringStatusBuilder.Append("\n");
                    }
                    if (CommunicationManager.AllowedModules.Count == 0)
                    {
                        filteringStatusBuilder.Append("Pusta lista!");
                    }
                    else
                    {
                        filteringStatusBuilder.Append(String.Format("Modułów: {0}", CommunicationManager.AllowedModules.Count.ToString()));
                    }
                }
                labStanFiltra.Text = filteringStatusBuilder.ToString();
                // The last-blocked labels are cleared only when a filter is active; with both
                // filters off they keep their text.
                labOstatnioZablokowana.Text = labOstatnioZablokowana2.Text = "";
            }
        }

        private void btOdczytCFG_Click(object sender, EventArgs e)
        {
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytKonfiguracji)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.OdczytKonfiguracji);
            }

            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void btOdczytCFG_TextChanged(object sender, EventArgs e)
        {
            if (btOdczytCFG.Text != ed("langBtOdczytCfg"))
                btOdczytCFG.BackColor = Color.Lime;
            else
                btOdczytCFG.UseVisualStyleBackColor = true;
        }

        private void timerBlockedCommunication_Tick(object sender, EventArgs e)
        {
            // One-shot: restores the highlight label to its parent's colour and stops the timer
            // until it is started again.
            labOstatnioZablokowana.BackColor = labOstatnioZablokowana.Parent.BackColor;
            timerBlockedCommunication.Stop();
        }

        private void dtDRP_ValueChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        void gvAckKonfiguracje_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1, so they are skipped.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Only in TrybPrgBm mode, the radio number cell is coloured dark blue when columns TC
            // and TT are both numeric and differ by more than 2. Example: 21.5 and 24.0 differ by
            // 2.5, so the cell is marked; a difference of exactly 2 is not.
            if (CommunicationManager.TrybPrgBm)
            {
                if (e.ColumnIndex == colOdczytyKonfiguracje_RadioNr.Index)
                {
                    double tcon, ttemp;
                    if ((gvAckKonfiguracje[colOdczytyKonfiguracje_TC.Index, e.RowIndex].Value == null) || (gvAckKonfiguracje[colOdczytyKonfiguracje_TT.Index, e.RowIndex].Value == null))
                    {
                        return;
                    }
                    // Parsing uses the current culture, so the decimal separator must match the
                    // system settings or the cell is left unmarked.
                    if (Double.TryParse(gvAckKonfiguracje[colOdczytyKonfiguracje_TC.Index, e.RowIndex].Value.ToString(), out tcon) && Double.TryParse(gvAckKonfiguracje[colOdczytyKonfiguracje_TT.Index, e.RowIndex].Value.ToString(), out ttemp))
                    {
                        double odchylkont = Math.Abs(tcon - ttemp);
                        if (odchylkont > 2)
                        {
                            gvAckKonfiguracje[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.DarkBlue;
                            gvAckKonfiguracje[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                            gvAckKonfiguracje[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.DarkBlue;
                            gvAckKonfiguracje[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Writes 1-based numbers as strings into column 0 of every row. With przewinNaKoniec set,
        /// the last row's first cell becomes current, which scrolls the grid to the end.
        /// </summary>
        void PrzeliczNumerPorzadkowy(DataGridView gv, bool przewinNaKoniec = false)
        {
            for (int i = 0; i < gv.RowCount; i++)
            {
                gv[0, i].Value = (i + 1).ToString();
            }
            if (przewinNaKoniec)
            {
                gv.CurrentCell = gv[0, gv.Rows.Count - 1];
            }
        }

        private void gvAckKonfiguracje_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Renumbering runs after every addition and removal, so the numbers stay contiguous;
            // additions also scroll to the newest row.
            PrzeliczNumerPorzadkowy(gvAckKonfiguracje, true);
        }

        private void gvAckKonfiguracje_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            PrzeliczNumerPorzadkowy(gvAckKonfiguracje, false);
        }

        private void gvOdczytyKA_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            PrzeliczNumerPorzadkowy(gvOdczytyKA, true);
        }

        private void gvOdczytyKA_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            PrzeliczNumerPorzadkowy(gvOdczytyKA, false);
        }

        private void gvOdczytyKB_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            PrzeliczNumerPorzadkowy(gvOdczytyKB, true);
        }

        private void gvOdczytyKB_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            PrzeliczNumerPorzadkowy(gvOdczytyKB, false);
        }
        private void chResetD_CheckedChanged(object sender, EventArgs e)
        {
            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        private void cbImapDomain_TextChanged(object sender, EventArgs e)
        {
            updateMailServerParameters();
        }

        private void cbImapDomain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replacing the typed character with 0 discards keyboard input, so the value can only
            // be changed through the drop-down list. The same is done for cbRadioType and
            // cbKeyType.
            e.KeyChar = (char)0;
        }

        private void nudWMG_ValueChanged(object sender, EventArgs e)
        {
            // The product of WMG and WMM may not exceed 3.6. Example: with WMM 1.5, raising WMG
            // from 2 to 3 gives 4.5, so WMG goes back to 2. That rollback raises this event again;
            // the product is now 3.0, so the else branch stores 2 and refreshes.
            if ((double)(nudWMG.Value * nudWMM.Value) > 3.6)
            {
                nudWMG.Value = previous_nudWMG;
                rtbStatusProgramowania.Clear();
                rtbStatusProgramowania.AppendText(ed("langWMMWMGpolicy") + "\n");
                rtbStatusProgramowania.ScrollToCaret();

            }
            else
            {
                previous_nudWMG = nudWMG.Value;
                ustawDostepneMiesiace();
                AktualizujDaneProgramowania();

            }
        }

        private void nudWMM_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors nudWMG_ValueChanged: an increase of WMM that would push the product over 3.6
            // is rolled back to previous_nudWMM.
            if ((double)(nudWMG.Value * nudWMM.Value) > 3.6)
            {
                nudWMM.Value = previous_nudWMM;
                rtbStatusProgramowania.Clear();
                rtbStatusProgramowania.AppendText(ed("langWMMWMGpolicy") + "\n");
                rtbStatusProgramowania.ScrollToCaret();
            }
            else
            {
                previous_nudWMM = nudWMM.Value;
                ustawDostepneMiesiace();
                AktualizujDaneProgramowania();
            }
        }

        private void cbRadioType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void btZapiszKompletCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog zapiszDialog = new System.Windows.Forms.SaveFileDialog();
            zapiszDialog.DefaultExt = "csv";
            zapiszDialog.Filter = "csv|*.csv";
            zapiszDialog.AddExtension = true;
            zapiszDialog.RestoreDirectory = true;
            zapiszDialog.Title = ed("langGdzieZapisacOdczyty");
            zapiszDialog.InitialDirectory = @"C:/";
            if (zapiszDialog.ShowDialog() == DialogResult.OK)
            {
                string sciezka = zapiszDialog.FileName;
                // EndsWith is case-sensitive here. Example: "raport.csv" becomes
                // "raport_dane_historyczne.csv" and so on, but "RAPORT.CSV" keeps its suffix and
                // yields "RAPORT.CSV_dane_historyczne.csv".
                if (sciezka.EndsWith(".csv"))
                    sciezka = sciezka.Substring(0, sciezka.Length - 4);
                // Three files are written from one chosen name, one for each of the grids
                // gvOdczytyKA, gvOdczytyKB and gvAckKonfiguracje.
                ZapiszOdczytySerwisowe(sciezka + "_dane_historyczne.csv", gvOdczytyKA);
                ZapiszOdczytySerwisowe(sciezka + "_dane_rozliczeniowe.csv", gvOdczytyKB);
                ZapiszOdczytySerwisowe(sciezka + "_konfiguracje.csv", gvAckKonfiguracje);
            }
            else { }
            zapiszDialog.Dispose();
            zapiszDialog = null;
        }

        private void cbKeyType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void btLockerConfigurationKeyType_Click(object sender, EventArgs e)
        {
            // ImageIndex 1 means unlocked. A click on the unlocked button locks the combo without
            // asking; unlocking needs a Yes answer, and the drop-down then opens at once.
            if (btLockerConfigurationKeyType.ImageIndex == 1)
            {
                btLockerConfigurationKeyType.ImageIndex = 0;
                cbKeyType.Enabled = false;
            }
            else
            {
                DialogResult rs = MessageBox.Show("czy chcesz odbblokować wybór typu klucza?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (rs == DialogResult.Yes)
                {
                    btLockerConfigurationKeyType.ImageIndex = 1;
                    cbKeyType.Enabled = true;
                    cbKeyType.DroppedDown = true;
                }
            }
        }

        private void SetAvailableKeysTypes()
        {
            // The list is rebuilt from scratch; the third entry appears only when
            // UserAllowedToAdditionalKeyUse is true.
            cbKeyType.Items.Clear();
            cbKeyType.Items.Add("Global. klucz");
            cbKeyType.Items.Add("Indyw. klucz");
            if (CommunicationManager.UserAllowedToAdditionalKeyUse)
            {
                cbKeyType.Items.Add("Tajny klucz");
            }
            // After Clear, SelectedIndex is -1, so setting 0 raises SelectedIndexChanged, which
            // locks the combo and sets the Global policy.
            cbKeyType.SelectedIndex = 0; // forces to current key policy
        }



        private void cbKeyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection locks the combo again at once, so each unlock allows exactly one
            // choice.
            btLockerConfigurationKeyType.ImageIndex = 0;
            cbKeyType.Enabled = false;
            RefreshKeyPolicy();
        }

        private void RefreshKeyPolicy()
        {
            // Index 0 maps to Global and 1 to Individual. Index 2 maps to Additional only while
            // the user has that permission; index -1 or an index 2 without permission falls back
            // to Global.
            if (cbKeyType.SelectedIndex == 0)
            {
                CommunicationManager.keyPolicy = KeyPolicy.Global;
            }
            else
                if (cbKeyType.SelectedIndex == 1)
            {
                CommunicationManager.keyPolicy = KeyPolicy.Individual;
            }
            else
                if (cbKeyType.SelectedIndex == 2 && CommunicationManager.UserAllowedToAdditionalKeyUse)
            {

                CommunicationManager.keyPolicy = KeyPolicy.Additional;
            }
            else
            {
                CommunicationManager.keyPolicy = KeyPolicy.Global;
            }
        }

        private void btAESoptionsUnlocker_Click(object sender, EventArgs e)
        {
            // ImageIndex 0 means locked. Unlocking asks for confirmation and enables the AES key
            // group; locking disables it without asking.
            if (btAESoptionsUnlocker.ImageIndex == 0)
            {
                var rs = MessageBox.Show(ed("langAreYouSureToUnlock"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rs == DialogResult.Yes)
                {
                    btAESoptionsUnlocker.ImageIndex = 1;
                    grKluczAES.Enabled = true;
                }
            }
            else
            {
                btAESoptionsUnlocker.ImageIndex = 0;
                grKluczAES.Enabled = false;
            }
        }

        private void Zapisz_Hydrolink_XLSX(string sciezkaPliku)
        {
            ArrayList zaznaczoneWiersze = new ArrayList();
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
                if ((Boolean)odczytyTab.Rows[i][colZaznaczony])
                    zaznaczoneWiersze.Add(i);
            int iloscWierszy = zaznaczoneWiersze.Count;
            int[] zap = new int[iloscWierszy];
            for (int i = 0; i < iloscWierszy; i++)
                zap[i] = (int)zaznaczoneWiersze[i];
            var assemblyrs = System.Reflection.Assembly.GetExecutingAssembly();
            var resourcerspath = "PCComm.Resources.Szablon_HydrolinkOnline_Podzielniki.xlsx";
            using (Stream szablonHydrolink = assemblyrs.GetManifestResourceStream(resourcerspath))
            {
                // Columns are removed from a copy so the bound odczytyTab stays untouched.
                DataTable kopia = odczytyTab.Copy();
                // Table ordinals are looked up through grid column indexes, so this relies on the
                // grid columns being in the same order as the table columns. The moduleType column
                // is found by name.
                List<int> presmiger = new List<int> {
                 this.odczytyTab.Columns[this.colOdczytyID.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyRadioNR.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyUlica.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyNr.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyNazwisko.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyImie.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyMiasto.Index].Ordinal,
                 this.odczytyTab.Columns[this.colOdczytyC.Index].Ordinal,
                 this.odczytyTab.Columns["moduleType"].Ordinal
                };
                // usuwam wszystkie kolumny nie potrzebne do zapisu do Excela
                for (int i = kopia.Columns.Count - 1; i >= 0; i--)
                {
                    // Removing from the highest index down keeps the positions of columns not yet
                    // visited unchanged, so the ordinals collected above stay valid. Example: with
                    // 5 columns, keeping 0 and 2 removes columns 4, 3 and 1 in that order.
                    if (!presmiger.Contains(i))
                    {
                        kopia.Columns.RemoveAt(i);
                    }
                }
                // zapisywanie danych do pliku
                XLS.FillDraftAndSaveSheet(szablonHydrolink,kopia,sciezkaPliku);
            }
        }

        private void ShowMessageForOldSystems()
        {
            string osname = OS_Name();
            // Matching is by substring of the detected name, and "Unknown" is in the list, so a
            // failed detection is handled the same way as an outdated system.
            if (new List<string> { "Windows XP", "Windows 2003", "Windows Vista", "Windows 2008", "Unknown" }.Any(x => osname.Contains(x)))
            {
                obsoleteOS = true; // used to skip init
                MessageBox.Show(ed("langDeprecatedOS"));
            }
        }

        /// <summary>
        /// Returns system version string, i.e. "Windows 10 Enterprise", or "Unknown" if error or has some problems.
        /// </summary>
        static string OS_Name()
        {
            try
            {
                // WMI is queried first, and the Caption of the first returned object is used; a
                // missing Caption gives "Unknown".
                using (var searcher = new System.Management.ManagementObjectSearcher(@"root\cimv2", "SELECT Caption FROM Win32_OperatingSystem"))
                {
                    using (var collection = searcher.Get())
                    {
                        foreach (var obj in collection)
                        {
                            // Each management object is disposed on return, along with the
                            // collection and the searcher around it.
                            using (obj)
                            {
                                return obj["Caption"]?.ToString() ?? "Unknown";
                            }
                        }
                    }
                }
            }
            catch (Exception) { } // if sth goes wrong, use other method

            // Reached when the WMI query throws or returns no objects: ProductName is read from
            // the registry, with "Unknown" for a missing value or any exception.
            try
            {
                return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", "Unknown")?.ToString() ?? "Unknown";
            }
            catch { return "Unknown"; }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, before the
            // base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
