/*
 * Saves and loads the raw frame buffer CommunicationManager.listaOdczytow as text files, autosaves
 * and dumps logs, and wires up many small handlers for the readings grid gvOdczyty, the device
 * list gvLista and the programming controls. To save, the shared list is copied into a
 * StringBuilder behind a header line while CommunicationManager.blokadaStosu and OdczytZapisBufora
 * are raised, and the copy restarts from the header whenever an exception interrupts it. To load,
 * the list is cleared and refilled line by line. Saved programming configurations live in
 * spisKonfiguracji, are mirrored to numbered registry values confsettings1..N under kluczRejestru,
 * and appear in cbListaKonfiguracji with two-digit 1-based prefixes that are parsed back into list
 * indexes. The InjectReading overloads push hex frames into CommunicationManager.bufor and call
 * ObslugaPrzerwania directly, as if the frames had been received.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using NPOI.XWPF.UserModel;
using System.Collections.Generic;
using Excel = NPOI.SS.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.Util;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using NPOI.XSSF.Util;
using Newtonsoft.Json;
using System.Data;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using PCComm.Models;

namespace PCComm
{
    public partial class frmMain : Form
    {

        #region Obsługa zapisu i wczytania buforu ramek RAW
        /// <summary>
        /// Does nothing while the buffer is empty. Otherwise it offers a timestamped default file
        /// name, and only after the user confirms the dialog does it copy the whole buffer and
        /// write it out.
        /// </summary>
        private void btBufferSave_Click(object sender, EventArgs e)
        {
            if (CommunicationManager.listaOdczytow.Count > 0)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // comm.GALNENIX_VERSION chooses the filter label, the default file name prefix and
                // the header text. The extension is .raw in both cases.
                if (comm.GALNENIX_VERSION)
                    saveFileDialog1.Filter = "ECVSW raw|*.raw";
                else
                    saveFileDialog1.Filter = "HydroClima raw|*.raw";

                saveFileDialog1.DefaultExt = ".raw";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = ed("langGdzieZapisacOdczyty");
                if (comm.GALNENIX_VERSION)
                {
                    // Every field except the year is zero-padded with D2, so month 3 becomes "03"
                    // and minute 7 becomes "07". The name takes the form "prefix YYYY_MM_DD
                    // HH_MM_SS.raw", which sorts alphabetically in time order.
                    saveFileDialog1.FileName = "ECVSW "
                    + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString("D2") + "_" + DateTime.Now.Day.ToString("D2") + " " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + "_" + DateTime.Now.Second.ToString("D2") + ".raw";
                }
                else
                {
                    saveFileDialog1.FileName = "Hydroclima "
                    + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString("D2") + "_" + DateTime.Now.Day.ToString("D2") + " " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + "_" + DateTime.Now.Second.ToString("D2") + ".raw";
                }
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    CommunicationManager.OdczytZapisBufora = true;
                    // This header is the first line of the file. wczytajZRAW later shows that
                    // first line and does not add it to the buffer.
                    StringBuilder buffer = new StringBuilder("Hydroclima buffer RAW " + DateTime.Now.ToString() + Environment.NewLine.ToString());
                    if (comm.GALNENIX_VERSION)
                        buffer = new StringBuilder("ECVSW buffer RAW " + DateTime.Now.ToString() + Environment.NewLine.ToString());
                    bool zapisano = false;
                    // The header length is stored so that a failed copy pass can cut the builder
                    // back to just the header before it retries.
                    int dlugoscNaglowka = buffer.Length;
                    // Both flags stay raised only while the copy loop runs. They are lowered
                    // before the file is written, so slow disk I/O happens with the flags clear.
                    CommunicationManager.blokadaStosu = true;
                    // The loop repeats until one full pass over listaOdczytow completes without an
                    // exception. After each failure the builder is truncated back to the header,
                    // so frames are never duplicated in the output.
                    while (!zapisano)
                    {
                        try
                        {
                            for (int a = 0; a < CommunicationManager.listaOdczytow.Count; a++)
                            {
                                buffer.Append(CommunicationManager.listaOdczytow[a].ToString());
                                buffer.Append(Environment.NewLine.ToString());
                            }
                            zapisano = true;
                        }
                        catch { buffer.Length = dlugoscNaglowka; }
                    }
                    CommunicationManager.OdczytZapisBufora = false;
                    CommunicationManager.blokadaStosu = false;
                    // StreamWriter with only a path creates or overwrites the file and uses the
                    // default UTF-8 encoding. The whole StringBuilder is written at once.
                    TextWriter writer = new StreamWriter(saveFileDialog1.FileName);
                    writer.Write(buffer);
                    writer.Close();
                }
                // The dialog is disposed whether or not the user confirmed it.
                saveFileDialog1.Dispose();
                saveFileDialog1 = null;
            }
        }

        /// <summary>
        /// Replaces the buffer with the frames read from a RAW file. The list is cleared before the
        /// file is opened, so a file that cannot be read leaves the buffer empty. The first line is
        /// treated as a header and is only echoed to rtbDisplay. Empty lines are skipped, lines
        /// shorter than 57 characters are dropped, and every other line is appended in file order.
        /// </summary>
        private void wczytajZRAW(string sciezkaPliku)
        {
            CommunicationManager.OdczytZapisBufora = true;
            CommunicationManager.listaOdczytow.Clear();
            try
            {
                using (StreamReader reader = new StreamReader(sciezkaPliku))
                {
                    string line = reader.ReadLine();
                    // Only this first line is shown, and it never reaches listaOdczytow. A file
                    // with just the header therefore loads zero frames.
                    rtbDisplay.AppendText(ed("langZaladowanoZBufora") + "\n" + line + "\n");
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line == null)
                        {
                            break;
                        }
                        if (line == "")
                        {
                            continue;
                        }
                        else
                        {
                            // Lines of exactly 57 characters are accepted. For example, a
                            // 56-character line is discarded and a 57-character line is kept.
                            bool dodaj_odczyt_do_buforu = true;
                            //sprawdzenie długości ramki
                            if (line.Length < 57)
                                dodaj_odczyt_do_buforu = false;
                            else
                            {
                            }
                            if (dodaj_odczyt_do_buforu)
                            {
                                CommunicationManager.listaOdczytow.Add(line);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception text is passed as the message box caption, and the localized
                // failure text as its body.
                MessageBox.Show(ed("langOperacjaNieudana"), e.ToString());
            }
            // The flag is lowered after either a complete read or a caught failure, because the
            // catch does not return.
            CommunicationManager.OdczytZapisBufora = false;
        }

        /// <summary>
        /// Opens a buffer file in one of three formats, chosen by the 1-based filter index: 1 is
        /// TXT, 2 is TXT RFM-C2 and 3 is RAW. Language 0 preselects RAW. A defaultBufferFormat
        /// value stored in the registry overrides that choice when it is greater than -1.
        /// </summary>
        private void btBufferLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".txt";
            openFileDialog1.Filter = "TXT (*.txt)|*.txt|TXT RFM-C2 (*.txt)|*.txt|RAW (*.raw)|*.raw";
            if (comm.wybranyJezyk == 0)
            {
                openFileDialog1.FilterIndex = 3;
                openFileDialog1.DefaultExt = ".raw";
            }

            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // When the value is absent, the default "-1" leaves the filter index set above
            // unchanged. The stored string goes through Convert.ToInt16.
            int defaultIndex = Convert.ToInt16(key.GetValue("defaultBufferFormat", "-1").ToString());
            if (defaultIndex > -1)
                openFileDialog1.FilterIndex = defaultIndex;
            key.Close();

            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = ed("langListaDoWczytania");
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The filter the user ends up on decides which loader runs. For example, picking
                // "RAW (*.raw)" gives index 3, wczytajZRAW is called, and "3" is written back so
                // the next dialog opens on RAW.
                defaultIndex = openFileDialog1.FilterIndex;
                string nazwa = openFileDialog1.FileName;
                if (defaultIndex == 1)
                    wczytajZTXT(nazwa);
                else if (defaultIndex == 2)
                {
                    wczytajZTXT_RFM_C2(nazwa);
                }
                else if (defaultIndex == 3)
                    wczytajZRAW(nazwa);
                // The chosen index is saved only after a confirmed dialog. A cancelled dialog
                // leaves the stored preference as it was.
                if (defaultIndex > -1)
                {
                    key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                    key.SetValue("defaultBufferFormat", defaultIndex.ToString());
                    key.Close();
                }
            }
            else
            {
            }
            openFileDialog1.Dispose();
            openFileDialog1 = null;
        }
        #endregion

        private void chNieUzywajBufora_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The autosave runs only when chZaznaczone is unchecked, autosave is enabled, and
        /// PlikOdczytow is non-empty and contains "CSV" in any letter case anywhere in the path.
        /// After saving, the save button turns red and timerWylaczKolorPrzyciskuZapisu is started
        /// to restore it.
        /// </summary>
        private void timerAutozapisOdczyty_Tick(object sender, EventArgs e)
        {
            if (!chZaznaczone.Checked && chAutozapisOdczytow.Checked)
                if (PlikOdczytow.Length > 0 && PlikOdczytow.ToUpper().IndexOf("CSV") > -1)
                {
                    ZapiszWlasnyFormatOdczytow(PlikOdczytow);
                    btZapiszWlasnyFormatOdczytow.BackColor = Color.Red;
                    timerWylaczKolorPrzyciskuZapisu.Enabled = true;
                }
        }

        private void timerWylaczKolorPrzyciskuZapisu_Tick(object sender, EventArgs e)
        {
            // Setting UseVisualStyleBackColor returns the button to its default look, which undoes
            // the red set by the autosave tick.
            btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Runs only while the port is open, and writes the single byte 55 only when the radio type
        /// is rfmRx2. If the write fails, the timer is disabled before the message box appears, so
        /// the warning is shown once rather than on every tick.
        /// </summary>
        private void timerSprawdzPort_Tick(object sender, EventArgs e)
        {
            if (!comm.PortIsClosed())
                try
                {
                    if (CommunicationManager.currentRadioType == RadioTypeEnum.rfmRx2)
                    {
                        CommunicationManager.WriteData(new byte[] { 55 }, 1);
                    }
                }
                catch (Exception ex)
                {
                    timerSprawdzPort.Enabled = false;
                    MessageBox.Show(ed("langSpradzPodlaczenieRFM") + "\n\n" + ex.Message);
                }
        }

        private void btWczytajListeDoOdczytow_Click(object sender, System.EventArgs e)
        {
            // The flag is set before the two existing button handlers are reused in order: open
            // the list first, then load it.
            WczytanieZEkranuStartowego = true;
            btOtworzListe_Click(sender, e);
            btWczytaj_Click(sender, e);
        }

        private void btAutoWidth_Click(object sender, EventArgs e)
        {
            // Refresh repaints the button immediately, so the red color stays visible while the
            // synchronous column resizing below runs on the UI thread.
            btAutoWidth.BackColor = Color.Red;
            btAutoWidth.Refresh();
            // Columns 0 to 9 are sized to their cell contents, and header text is ignored when
            // measuring.
            gvOdczyty.AutoResizeColumn(0, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(1, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(2, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(3, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(4, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(5, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(6, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(7, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(8, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(9, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            btAutoWidth.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Marks rows of gvLista that share a serial number in column 1. All serials are first
        /// reset to black. Only values of exactly 8 characters take part. For each distinct serial
        /// one string is built with the form "serial" + "row;" repeated, and any string holding
        /// more than one ';' turns every listed row red. The message box appears only when the
        /// caller asks for it and a duplicate was found.
        /// </summary>
        private void SprawdzPowtarzalnoscRekordow(bool wyswietlKomunikat)
        {
            for (int j = 0; j < gvLista.RowCount; j++)
            {
                gvLista[1, j].Style.ForeColor = Color.Black;
            }
            ArrayList arr = new ArrayList();
            bool bylyRekordy = false;
            for (int j = 0; j < gvLista.RowCount; j++)
            {
                // Null cells and values of any length other than 8 become "", so they are skipped
                // and keep the black color set above.
                string numer = (gvLista[1, j].Value != null && gvLista[1, j].Value.ToString().Length == 8) ? gvLista[1, j].Value.ToString() : "";
                if (numer.Length == 8)
                {
                    bool dodano = false;
                    for (int i = 0; i < arr.Count; i++)
                    {
                        // The first 8 characters of each entry are the serial, so comparing that
                        // prefix finds an earlier row with the same number. For example, rows 2
                        // and 5 both holding "12345678" build the entry "123456782;5;".
                        if (arr[i].ToString().Substring(0, 8) == numer)
                        {
                            arr[i] = arr[i].ToString() + j.ToString() + ";";
                            dodano = true;
                            bylyRekordy = true;
                            break;
                        }
                    }
                    if (!dodano)
                        arr.Add(numer + j.ToString() + ";");

                }
            }

            for (int j = 0; j < arr.Count; j++)
            {
                string napis = arr[j].ToString();
                int ileSeparatorow = 0;
                for (int w = 0; w < napis.Length; w++)
                {
                    if (napis[w] == ';')
                        ileSeparatorow++;
                }
                // More than one separator means at least two rows share the serial. In the example
                // above "123456782;5;" has two, so rows 2 and 5 are both colored red.
                if (ileSeparatorow > 1)
                {
                    // The 8-character serial is cut off, leaving "2;5;". Each pass reads the
                    // number before the first ';' as a row index and then removes it up to and
                    // including that separator.
                    napis = napis.Substring(8, napis.Length - 8);
                    for (; napis.IndexOf(";") > -1; napis = napis.Remove(0, napis.IndexOf(";") + 1))
                    {
                        gvLista[1, Convert.ToInt16(napis.Substring(0, napis.IndexOf(";")))].Style.ForeColor = Color.Red;
                    }
                }
            }
            if (wyswietlKomunikat && bylyRekordy)
                MessageBox.Show(ed("langNaLiscieObecneZdublowaneRekordy"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Toggles the extra controls under gvOdczyty. Showing them shrinks the grid by 143 pixels
        /// and hiding them restores that height, so the two branches must stay paired. Hiding also
        /// unchecks chRejestrujSpozaListy. btUnlockReadings is shown only when the language is not
        /// 0. Except during the startup call, the new state is saved as outlistedVisible, "1" for
        /// shown and "0" for hidden.
        /// </summary>
        private void przelaczSpozaListy(bool UruchomienieProgramu)
        {
            if (SpozaListyUkryte)
            {
                chRejestrujSpozaListy.Visible = true;
                gvOdczyty.Height -= 143;
                btPrzelaczSpozaListy.Text = "\\/";
                SpozaListyUkryte = false;
                if (comm.wybranyJezyk != 0)
                    btUnlockReadings.Visible = true;
            }
            else
            {
                chRejestrujSpozaListy.Visible = false;
                chRejestrujSpozaListy.Checked = false;
                gvOdczyty.Height += 143;
                btPrzelaczSpozaListy.Text = "/\\";
                SpozaListyUkryte = true;
                btUnlockReadings.Visible = false;
            }
            if (!UruchomienieProgramu)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                key.SetValue("outlistedVisible", SpozaListyUkryte ? "0" : "1");
                key.Close();
            }

        }

        private void btPrzelaczSpozaListy_Click(object sender, EventArgs e)
        {
            przelaczSpozaListy(false);
        }



        /// <summary>
        /// Replacing the typed character with a null character means the keyboard does not put text
        /// into the combo, so the value comes only from selecting an item.
        /// </summary>
        private void cbSpisUlic_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void chFiltrujUlice_CheckedChanged(object sender, EventArgs e)
        {
            // The filter is refreshed only when a street is chosen. Toggling the checkbox with an
            // empty selection changes nothing on screen.
            if (cbSpisUlic.Text.Length > 0)
                pokazRekordy();
        }

        private void cbSpisUlic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chFiltrujUlice.Checked)
                pokazRekordy();
        }

        private void gvOdczyty_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The pause state from before editing is kept, then pausing is forced and counting is
            // suspended while the cell is edited. gvOdczyty_CellEndEdit restores both afterwards.
            stanPauzyPrzedEdycja = chPauzaPrzypisan.Checked;

            chPauzaPrzypisan.Checked = true;
            wstrzymajLiczenieOdczytanych = true;
        }

        private void gvOdczyty_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            chPauzaPrzypisan.Checked = stanPauzyPrzedEdycja;
            wstrzymajLiczenieOdczytanych = false;
        }

        private void cbSpisUlic_Click(object sender, EventArgs e)
        {
            cbSpisUlic.DroppedDown = true;
        }

        private void cbSpisUlic_DropDown(object sender, EventArgs e)
        {
            // While the street list is dropped down, the filter panel grows 100 pixels to the
            // left. cbSpisUlic_DropDownClosed reverses exactly this change, so the two handlers
            // must stay in step.
            panelFiltr.Left -= 100;
            panelFiltr.Width += 100;
        }

        private void cbSpisUlic_DropDownClosed(object sender, EventArgs e)
        {
            panelFiltr.Left += 100;
            panelFiltr.Width -= 100;
        }

        private void btUzupelnijNrM_Click(object sender, EventArgs e)
        {
            // A new row is added with the entered serial number in column 1 and "F" in column 5.
            // All other cells are empty strings.
            gvLista.Rows.Add("", mtbNumerSeryjny.Text, "", "", "", "F", "", "");

        }
        #region parametry danego typu podzielnika
        private ParametryPodzielnika parametryBiezacegoPodzielnika()
        {
            // RMF is always set to true here. Only the OMS flag depends on the form, through its
            // checkbox.
            ParametryPodzielnika p = new ParametryPodzielnika();

            p.RMF = true;
            p.OMS = chHydroclima2HW1_zgodnosc_z_OMS.Checked;
            return p;
        }
        /// <summary>
        /// Applies the UI state for the current divider parameters. Because
        /// parametryBiezacegoPodzielnika always sets RMF, one of the two branches always runs, and
        /// both check and enable chAktualizacjaTransmisji and hide the simple mode.
        /// semaforPrzeciwRekurencji stays raised until the end, so rbFW1_CheckedChanged ignores the
        /// events these changes trigger.
        /// </summary>
        private void ustawDostepneElementyDlaTypowPodzielnikow()
        {
            semaforPrzeciwRekurencji = true;
            ParametryPodzielnika p = parametryBiezacegoPodzielnika();
            semaforPrzeciwRekurencji = true;
            
             if (p.OMS)
            {
                chAktualizacjaTransmisji.Checked = true;
                chAktualizacjaTransmisji.Enabled = true;
                trybProstyWidoczny = false;
            }
            else if (p.RMF)
            {
                chAktualizacjaTransmisji.Checked = true;
                chAktualizacjaTransmisji.Enabled = true;
                trybProstyWidoczny = false;
            }
            // A tab control holding one page gets tabTransmisjaPodstawowa added, giving two pages.
            // With two pages nothing changes.
            if (tabParametry.TabPages.Count == 2)
            { }
            else if (tabParametry.TabPages.Count == 1)
            {
                tabParametry.TabPages.Add(tabTransmisjaPodstawowa);
            }
            grPrognozaBaterii.Visible = false;
            panHydroclima2.Visible = true;
            chRejestracjaWPolowieMiesiaca.Visible = true;
            // All twelve month checkboxes are reset to checked, except while a saved configuration
            // is being applied. cbListaKonfiguracji_Click raises wczytywanie_parametrow_z_listy
            // during that time, so the months from the configuration are kept.
            if (!wczytywanie_parametrow_z_listy)
            {
                chH2Styczen.Checked = true;
                chH2Luty.Checked = true;
                chH2Marzec.Checked = true;
                chH2Kwiecien.Checked = true;
                chH2Maj.Checked = true;
                chH2Czerwiec.Checked = true;
                chH2Lipiec.Checked = true;
                chH2Sierpien.Checked = true;
                chH2Wrzesien.Checked = true;
                chH2Pazdziernik.Checked = true;
                chH2Listopad.Checked = true;
                chH2Grudzien.Checked = true;
            }

            if (!wczytywanie_parametrow_z_listy)
            {
            }
            // Lifetime is recalculated before the programming data is rebuilt, and the guard flag
            // is lowered only after both.
            liczZywotnosc();
            AktualizujDaneProgramowania();
            semaforPrzeciwRekurencji = false;
        }


        #endregion

        private void rbFW1_CheckedChanged(object sender, EventArgs e)
        {
            // The guard stops this handler from running again while
            // ustawDostepneElementyDlaTypowPodzielnikow is itself changing controls.
            if (!semaforPrzeciwRekurencji)
            {
                zmianaInterfejsuPrzez = ZmianaInterfejsuWywolanaPrzez.polski;
                ustawDostepneElementyDlaTypowPodzielnikow();
            }
        }

        #region Wspolczynnik Mocy grzejnika dla podzialki miesiecznej
        /// <summary>
        /// Computes the radiator coefficient as radiator power divided by reference power. Both
        /// values are truncated to whole numbers first. The result is shown to three decimals and
        /// copied into nudWMM, capped at 2. For example, 1500 / 1000 gives 1.500, shown normally
        /// and copied as 1.5. 2500 / 1000 gives 2.500, shown in red, nudWMM is set to 2 and the
        /// correction label appears.
        /// </summary>
        private void obliczWspolczynnikGrzejnika_i_przypisz()
        {
            double mocRef = (int)nudMocReferencyjna.Value;
            double mocka = (int)nudMocGrzejnika.Value;
            double wspolczynnik = mocka / mocRef;
            tbWspolczynnikWyliczony.Text = String.Format("{0:0.000}", wspolczynnik);

            // A reference power of 0 gives infinity, or NaN when both values are 0. Neither passes
            // this test, so both cases take the red branch with the cap of 2.
            if (wspolczynnik <= 2)
            {
                tbWspolczynnikWyliczony.BackColor = Color.White;
                tbWspolczynnikWyliczony.ForeColor = Color.Black;
                nudWMM.Value = (decimal)wspolczynnik;
                labSkorygujMoce.Visible = false;
            }
            else
            {
                tbWspolczynnikWyliczony.BackColor = Color.Red;
                tbWspolczynnikWyliczony.ForeColor = Color.White;
                nudWMM.Value = 2;
                labSkorygujMoce.Visible = true;
            }
        }

        private void btObliczWsp_Click(object sender, EventArgs e)
        {
            // The powers panel is toggled, and the coefficient is recalculated only when the panel
            // is being shown.
            if (grMoceDoWspolczynnika.Visible)
            {
                grMoceDoWspolczynnika.Visible = false;
            }
            else
            {
                grMoceDoWspolczynnika.Visible = true;
                obliczWspolczynnikGrzejnika_i_przypisz();
            }
        }


        private void nudMocGrzejnika_ValueChanged(object sender, EventArgs e)
        {
            obliczWspolczynnikGrzejnika_i_przypisz();
        }

        private void nudMocReferencyjna_ValueChanged(object sender, EventArgs e)
        {
            obliczWspolczynnikGrzejnika_i_przypisz();
        }
        #endregion



        private void ustawProgramDewelopersko()
        {
        }

        private void cbListaKonfiguracji_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Replacing the typed character with a null character keeps keyboard input out of the
            // configuration combo.
            e.KeyChar = (char)0;
        }

        private void cbListaKonfiguracji_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbListaKonfiguracji_Click(sender, e);
        }

        private void cbListaKonfiguracji_Click(object sender, EventArgs e)
        {
            if (cbListaKonfiguracji.Text != "")
            {
                wczytywanie_parametrow_z_listy = true;
                // Items begin with a two-digit 1-based number, so "03 name" gives index 2 in
                // spisKonfiguracji. The flag is raised only while the stored string is applied.
                int nr = Convert.ToInt16(cbListaKonfiguracji.Text.Substring(0, 2)) - 1;
                ustawKonfiguracjeWGCiagu(spisKonfiguracji[nr].ToString());
                wczytywanie_parametrow_z_listy = false;
            }
        }

        private void btUsunWybranaKonfiguracje_Click(object sender, EventArgs e)
        {
            if (cbListaKonfiguracji.Text != "")
            {
                // The item is removed by the same two-digit index. The registry is then rewritten
                // and the combo rebuilt, so the numbers of the items after it each drop by one.
                spisKonfiguracji.RemoveAt(Convert.ToInt16(cbListaKonfiguracji.Text.Substring(0, 2)) - 1);
                cbListaKonfiguracji.Text = "";
                zapiszKonfiguracjeDoRejestru();
                wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
            }
        }

        private void btZachowajUstawieniaProgramowania_Click(object sender, EventArgs e)
        {
            // The limit of 99 keeps every item number within the two digits that the D2 prefix and
            // Substring(0, 2) rely on.
            if (spisKonfiguracji.Count < 99)
            {
                string napis = tbNazwaKonfiguracji.Text + " " + DateTime.Now.ToShortDateString();
                // Each stored entry is the current configuration string, then "|", then the user's
                // name followed by the short date. Only the part after the first "|" is displayed.
                spisKonfiguracji.Add(ciagKonfiguracjiAktualnej() + "|" + napis);
                zapiszKonfiguracjeDoRejestru();
                wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
            }
        }
        /// <summary>
        /// Lists each configuration as its 1-based two-digit number followed by the text after the
        /// first "|". For example, the entry "X|Name" in first place appears as "01 Name".
        /// </summary>
        private void wczytajKonfiguracjeDoComboboxu(ComboBox kombo)
        {
            cbListaKonfiguracji.Items.Clear();
            for (int i = 1; i <= spisKonfiguracji.Count; i++)
            {
                kombo.Items.Add(i.ToString("D2") + " " + spisKonfiguracji[i - 1].ToString().Substring(spisKonfiguracji[i - 1].ToString().IndexOf("|") + 1, spisKonfiguracji[i - 1].ToString().Length - spisKonfiguracji[i - 1].ToString().IndexOf("|") - 1));
            }
        }


        /// <summary>
        /// Counts the existing confsettings values, deletes all of them, then writes the list back
        /// as confsettings1..N in list order. Deleting first removes leftovers when the list has
        /// shrunk. For example, 5 stored values and 4 list entries end as exactly confsettings1..4.
        /// </summary>
        private void zapiszKonfiguracjeDoRejestru()
        {
            int liczbaWrejestrze = liczKonfiguracjeWRejestrze();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            for (int i = 1; i <= liczbaWrejestrze; i++)
            {
                key.DeleteValue("confsettings" + i.ToString());
            }
            for (int i = 1; i <= spisKonfiguracji.Count; i++)
                key.SetValue("confsettings" + i.ToString(), spisKonfiguracji[i - 1].ToString());
            key.Close();
        }

        /// <summary>
        /// Values are appended to spisKonfiguracji without clearing it first, so this is meant to
        /// fill the list once, while it is still empty.
        /// </summary>
        private void wczytajKonfiguracjeZRejestru()
        {
            int liczbaWrejestrze = liczKonfiguracjeWRejestrze();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            for (int i = 1; i <= liczbaWrejestrze; i++)
                spisKonfiguracji.Add(key.GetValue("confsettings" + i.ToString()));
            key.Close();
            wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
        }

        /// <summary>
        /// Counts consecutive values confsettings1, confsettings2 and so on. Counting stops at the
        /// first number whose value is missing, because GetValue then returns the default "0".
        /// Values after a gap are not counted.
        /// </summary>
        private int liczKonfiguracjeWRejestrze()
        {
            int suma = 0;
            int nr = 1;
            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            while (key.GetValue("confsettings" + nr.ToString(), "0") != "0")
            {
                suma++;
                nr++;
            }
            key.Close();
            return suma;
        }
        private void ZapiszKonfiguracjeDoPliku(string nazwaPliku)
        {
            StringBuilder buffer = new StringBuilder("");
            for (int i = 1; i <= spisKonfiguracji.Count; i++)
                buffer.Append(wersjaKonfiguracji + ":" + spisKonfiguracji[i - 1].ToString() + "\n");
            // The file is overwritten and written in UTF-16 (Encoding.Unicode).
            TextWriter writer = new StreamWriter(nazwaPliku, false, System.Text.Encoding.Unicode);
            writer.Write(buffer.ToString());
            writer.Close();
        }
        #region Nowi pomocnicy
        private void chFactoryMode_CheckedChanged(object sender, EventArgs e)
        {
            // Factory mode starts timerWyswietlDane and shows the address button. Leaving factory
            // mode also hides the details panel and clears detaleNowychPodzielnikow.
            if (chFactoryMode.Checked)
            {
                timerWyswietlDane.Enabled = true;
                btWyswietlDodawanieAdresow.Visible = true;
            }
            else
            {
                timerWyswietlDane.Enabled = false;
                btWyswietlDodawanieAdresow.Visible = false;
                panelDetails.Visible = false;
                detaleNowychPodzielnikow = false;
            }
        }

        private void btUnlockReadings_Click(object sender, EventArgs e)
        {
            // The image index serves as the toggle state, switching between 0 and 1, and the
            // reading columns are rebuilt after each switch.
            if (btUnlockReadings.ImageIndex == 0)
                btUnlockReadings.ImageIndex = 1;
            else btUnlockReadings.ImageIndex = 0;
            UstawKolumnyOdczytow();
        }


        private void btReadingsKeyUnlock_Click(object sender, EventArgs e)
        {
            // The image index also records whether the key control is unlocked: index 1 enables
            // the key, index 0 disables it.
            if (btReadingsKeyUnlock.ImageIndex == 0)
            {
                btReadingsKeyUnlock.ImageIndex = 1;
                nudKluczDeszyfrujacyOdczyty.Enabled = true;
            }
            else
            {
                btReadingsKeyUnlock.ImageIndex = 0;
                nudKluczDeszyfrujacyOdczyty.Enabled = false;
            }
        }

        private void nudKluczDeszyfrujacyOdczyty_ValueChanged(object sender, EventArgs e)
        {
            // The control's decimal value is converted to an unsigned 16-bit key and stored on
            // CommunicationManager each time it changes.
            CommunicationManager.DecodeKey = Convert.ToUInt16(nudKluczDeszyfrujacyOdczyty.Value);
        }

        private void btDevIRReadingsTests_Click(object sender, EventArgs e)
        {
            KonfigurujPodzielnik();
        }

        private void btSzukajNaLiscie_Click(object sender, EventArgs e)
        {
            // The search dialog is modal and receives this form and gvLista. It is disposed as
            // soon as it closes.
            formWyszukiwanie wyszukiwanie = new formWyszukiwanie(this, gvLista);
            wyszukiwanie.ShowDialog();
            wyszukiwanie.Dispose();
        }


        private void chAktualizacjaParametrowPracy_Click(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void btZapiszLog_Click(object sender, EventArgs e)
        {
            ZapiszLogOdczytow();
        }

        /// <summary>
        /// Writes a RAW log only when the buffer has frames and the folder in tbFolderLogow exists.
        /// The path is built by plain concatenation: folder text, then "Log YYYY-MM-DD  HH_MM_SS"
        /// with two spaces, then CommunicationManager.applicationDataFilesSuffix and ".raw". It
        /// therefore relies on btWybierzFolderLogow_Click having stored the folder with a trailing
        /// backslash.
        /// </summary>
        private void ZapiszLogOdczytow()
        {
            if (CommunicationManager.listaOdczytow.Count > 0)
            {
                if (Directory.Exists(tbFolderLogow.Text))
                {
                    string nazwaPliku = tbFolderLogow.Text + "Log " + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("D2") + "-" + DateTime.Now.Day.ToString("D2") + "  " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + "_" + DateTime.Now.Second.ToString("D2");
                    ZapiszBuforRAW(nazwaPliku + CommunicationManager.applicationDataFilesSuffix + ".raw");
                }
            }
        }

        /// <summary>
        /// Writes the buffer in the same way as the manual save, but with a "RAW" header. If the
        /// file exists and IsFileLocked reports it, nothing is written. Every exception is
        /// swallowed, so a failed log write stays silent.
        /// </summary>
        private void ZapiszBuforRAW(string sciezkaPliku)
        {
            try
            {
                if (File.Exists(sciezkaPliku) && IsFileLocked(new FileInfo(sciezkaPliku)))
                {
                    return;
                }
                StringBuilder buffer = new StringBuilder("RAW " + DateTime.Now.ToString() + Environment.NewLine.ToString());
                bool skopiowano = false;
                int dlugoscNaglowka = buffer.Length;
                // Here blokadaStosu is raised before OdczytZapisBufora and both are lowered after
                // the copy. The retry loop restarts from the header after any exception, as in
                // btBufferSave_Click.
                CommunicationManager.blokadaStosu = true;
                CommunicationManager.OdczytZapisBufora = true;
                while (!skopiowano)
                {
                    try
                    {
                        for (int a = 0; a < CommunicationManager.listaOdczytow.Count; a++)
                        {
                            buffer.Append(CommunicationManager.listaOdczytow[a].ToString());
                            buffer.Append(Environment.NewLine.ToString());
                        }
                        skopiowano = true;
                    }
                    catch { buffer.Length = dlugoscNaglowka; }
                }
                CommunicationManager.OdczytZapisBufora = false;
                CommunicationManager.blokadaStosu = false;

                TextWriter writer = new StreamWriter(sciezkaPliku);
                writer.Write(buffer);
                writer.Close();
                try
                {
                    // After the write, GrantAccess is tried on plikBufora, and any failure is
                    // ignored.
                    GrantAccess(plikBufora);
                }
                catch (Exception)
                {
                }
            }
            catch { }
        }
        /// <summary>
        /// Adds an allow rule that gives full control to the Everyone (World) SID. The inheritance
        /// flags extend it to files and subfolders, and NoPropagateInherit limits inheritance to
        /// direct children only. The method returns true on success and throws on failure, so
        /// callers must catch.
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
            return true;
        }
        private void btWybierzFolderLogow_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.ShowNewFolderButton = true;
            // The browser is rooted at the Desktop through FolderBrowserDialogEx and starts at the
            // current log folder. The dialog result is not checked: a cancelled dialog keeps that
            // starting path, which is then stored again.
            FolderBrowserDialogEx.SetRootFolder(folderBrowserDialog1, FolderBrowserDialogEx.CsIdl.Desktop);
            folderBrowserDialog1.SelectedPath = tbFolderLogow.Text;
            folderBrowserDialog1.ShowDialog();
            if (Directory.Exists(folderBrowserDialog1.SelectedPath))
            {
                // A trailing backslash is added when missing, because ZapiszLogOdczytow appends
                // the file name straight onto this text.
                if (folderBrowserDialog1.SelectedPath.ToString().Substring(folderBrowserDialog1.SelectedPath.ToString().Length - 1, 1) == "\\")
                    tbFolderLogow.Text = folderBrowserDialog1.SelectedPath;
                else
                    tbFolderLogow.Text = folderBrowserDialog1.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// Opens the meter dialog for the list row whose trimmed serial matches column 1 of the
        /// current reading row. Only the first match is used, and nothing happens without one.
        /// After the dialog closes, columns 0 to 7 are copied from that list row into the reading
        /// row. Duplicates are then checked without a message, pending UI events are processed, and
        /// readings are reassigned from the buffer.
        /// </summary>
        private void gvOdczyty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gvOdczyty.Rows.Count > 0 && gvLista.Rows.Count > 0)
            {
                string numerPobrany = gvOdczyty[1, gvOdczyty.CurrentCell.RowIndex].Value.ToString().Trim();
                bool fa_musi = false;
                int f = 0;
                for (f = 0; f < gvLista.RowCount; f++)
                {
                    if (gvLista[1, f].Value != null && gvLista[1, f].Value.ToString().Trim().CompareTo(numerPobrany) == 0)
                    {
                        fa_musi = true;
                        break;
                    }
                }
                if (fa_musi)
                {
                    gvLista.CurrentCell = gvLista[1, f];
                    // "3" is added to daneDoPrzekazania before the dialog is created with this
                    // form as its argument.
                    daneDoPrzekazania.Add("3");
                    formDodajWodomierz dodajWodomierz = new formDodajWodomierz(this);
                    dodajWodomierz.ShowDialog();
                    dodajWodomierz.Dispose();
                    // f is reused from the search as the column counter, so it must be reset to 0
                    // before the copy loop.
                    f = 0;
                    for (; f < 8; f++)
                    {
                        gvOdczyty[f, gvOdczyty.CurrentCell.RowIndex].Value = gvLista[f, gvLista.CurrentCell.RowIndex].Value;
                    }

                    SprawdzPowtarzalnoscRekordow(false);
                    Application.DoEvents();
                    PrzypiszOdczytyZBufora();
                }
            }
        }
        #endregion
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Activate brings the main window to the foreground when it is first shown.
            Activate();
        }

        private void gvOdczyty_Enter(object sender, EventArgs e)
        {
            labNrWiersza.Visible = true;
        }

        private void gvOdczyty_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex counts from 0, so the label shows 1-based row numbers.
            labNrWiersza.Text = (e.RowIndex + 1).ToString();
        }

        private void tabOdczyt_Leave(object sender, EventArgs e)
        {
            labNrWiersza.Visible = false;
        }

        private void btZapamietajUklad_Click(object sender, EventArgs e)
        {
            zapiszKolumnyImportuDoRejestru();
        }

        private void nudKluczDeszyfrujacyOdczyty_Leave(object sender, EventArgs e)
        {
            // If the key was changed during this visit, both the key control and its unlock button
            // are disabled when focus leaves. This handler does not enable them again.
            if (wartoscPrzyWejsciu != nudKluczDeszyfrujacyOdczyty.Value)
            {
                nudKluczDeszyfrujacyOdczyty.Enabled = false;
                btReadingsKeyUnlock.Enabled = false;
            }
        }

        private void nudKluczDeszyfrujacyOdczyty_Enter(object sender, EventArgs e)
        {
            // The value on entry is recorded so that the Leave handler can tell whether it was
            // changed.
            wartoscPrzyWejsciu = nudKluczDeszyfrujacyOdczyty.Value;
        }

        private void cbGroupS1Type1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replacing the typed character with a null character limits this combo, and the five
            // below, to selection only.
            e.KeyChar = (char)0;
        }

        private void cbGroupS1Type2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void cbGroupS1Type3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void cbGroupS2Type1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void cbGroupS2Type2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void cbGroupS2Type3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0;
        }

        private void chDisableOpenAlarm_Click(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void cbGroupS1Type1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void cbGroupS2Type1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        /// <summary>
        /// Injects one of two fixed hex frames, chosen by index 0 or 1. Any other index throws from
        /// the List indexer. The bytes are placed in CommunicationManager.bufor, buffer_injection
        /// is set, and ObslugaPrzerwania is called directly, with no port involved.
        /// </summary>
        private void InjectReading(int pocketNo)
        {
            List<byte[]> pocketList = new List<byte[]>(){
                CommunicationManager.HexToByte("5144B0093357001083088C20AC7AAC00402554267B70691DE9A6E9A9664608501F88EC8C1D69AA0F9381DE26DA43A054A79481565E6BF6C189A7B5CE545FD71AC146188654B4E3124953BAAE55ABD116ABB2"),
                CommunicationManager.HexToByte("5144B0093357001083088C20FF7AFF004025ED76EB865977020B4B492EF0C94EE048A01ECA9930CCA7A5EC99F700FA2855AC414B10D0770E2205D96144C770FAF89576C84EB2C8C8246FACE4F801C1C5A083")
            };
            CommunicationManager.bufor = pocketList[pocketNo];
            CommunicationManager.buffer_injection = true;
            CommunicationManager.ObslugaPrzerwania();
        }

        /// <summary>
        /// Injects every given hex frame in order, repeated over 1000 passes. Each injection is
        /// followed by a 5 ms sleep and DoEvents on the UI thread. For example, 2 frames give 2000
        /// injections and at least 10 seconds of sleep before the completion message.
        /// </summary>
        private void InjectReading(string[] pockets){            
            for(int i=0; i<1000; i++){
                foreach(string pocket in pockets){
                    CommunicationManager.bufor = CommunicationManager.HexToByte(pocket);
                    CommunicationManager.buffer_injection = true;
                    CommunicationManager.ObslugaPrzerwania();
                    Thread.Sleep(5);
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            MessageBox.Show("inject complete");
        }

    }


}
