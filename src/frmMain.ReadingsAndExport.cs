/*
 * Loads the meter list into the readings table, matches raw radio frames from the
 * CommunicationManager buffers to table rows, and exports readings and service data to CSV,
 * SpreadsheetML XML and raw text files. A frame is matched by its characters 2–9 against the first
 * 8 characters of a row's radio number. Frames with no matching row go to the off-list grid when
 * registration is enabled. The form state is shared: odczytyTab, the two frame buffers, the
 * assignment-pause checkbox, CommunicationManager.blokadaStosu and the backup lock.
 * btWczytaj_Click rebuilds the table first and then runs PrzypiszOdczytyZBufora, so buffered
 * frames land on fresh rows.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Collections;
using System.Resources;
using PCComm.Common;

namespace PCComm
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using PCComm.Models;



    public partial class frmMain : System.Windows.Forms.Form
    {
        private void btWczytaj_Click(object sender, System.EventArgs e)
        {
            // The backup lock stays set for the whole rebuild and is cleared just before
            // SaveReadings, so the backup is not written from a half-filled table.
            backupManager.BACKUP_LOCK_TABODCZYTY = true;
            //wstrzymaj automatyczne przypisania wykonywane przez timer
            bool czekbx = chPauzaPrzypisan.Checked;
            // The user's pause setting was saved in czekbx and is restored after PodlaczDane; the
            // rebuild runs with timer assignments paused whatever the user chose.
            chPauzaPrzypisan.Checked = true;
            OdlaczDane();
            // Loading a new list also empties the off-list grid, so radio numbers found there
            // earlier can be registered again against the new list.
            btCzyscSpozaListy_Click(sender, e);
            odczytyTab.Rows.Clear();
            // Turning off the street filter before the rows are added means every row of the new
            // list is visible; budujSpisUlic then rebuilds the street list from the new rows.
            chFiltrujUlice.Checked = false;
            for (int i = 0; i < gvLista.Rows.Count; i++)
            {
                // The array order must match odczytyTab's column order: meter number, radio
                // number, type, street, number, surname, first name, city. Each source cell must
                // hold a value, because ToString is called on it directly.
                odczytyTab.Rows.Add(
                    new Object[] {
                        gvLista[colZarzadzanieNrWodomierza,i].Value.ToString() ,
                        gvLista[colZarzadzanieRadioNR,i].Value.ToString(),
                        gvLista[colZarzadzanieTyp,i].Value.ToString(),
                        gvLista[colZarzadzanieUlica,i].Value.ToString(),
                        gvLista[colZarzadzanieNr,i].Value.ToString(),
                        gvLista[colZarzadzanieNazwisko,i].Value.ToString(),
                        gvLista[colZarzadzanieImie,i].Value.ToString(),
                        gvLista[colZarzadzanieMiasto,i].Value.ToString()
                    }
                );
            }
            PodlaczDane();
            chPauzaPrzypisan.Checked = czekbx;
            budujSpisUlic();

            // When loading starts from the start screen, the view switches to the readings tab
            // only if the list had rows, and the flag is cleared so later reloads stay on the
            // current tab.
            if (WczytanieZEkranuStartowego)
            {
                if (odczytyTab.Rows.Count > 0)
                    tabProgram.SelectedTab = tabOdczyt;
                WczytanieZEkranuStartowego = false;
                Application.DoEvents();
            }

            //wykonaj przypisanie odczytów które na to czekają a są w buforze (znajdująca się pod okienkiem "Odczyt" przycisk "<-Przypisz odczyty z bufora")
            PrzypiszOdczytyZBufora();
            backupManager.BACKUP_LOCK_TABODCZYTY = false;
            // This runs after buffered frames were assigned, so the saved backup already contains
            // them.
            backupManager.SaveReadings();
        }

        private void btSortuj_Click(object sender, System.EventArgs e)
        {
        }

        private void chWrzucajWszystkie_CheckedChanged(object sender, System.EventArgs e)
        {
            // The comm object's wrzucajWszystko flag simply follows this checkbox on every change.
            if (chWrzucajWszystkie.Checked)
            {
                comm.wrzucajWszystko = true;
            }
            else
            {
                comm.wrzucajWszystko = false;
            }
        }
        #region radiolist TAB

        #region PRZYPIS ODCZYTY
        /// <summary>
        /// Walks the direct-reading buffer, assigns each frame to the table row with the same radio
        /// number, and then makes the reading radio button match CommunicationManager.czekboks.
        /// </summary>
        public void PrzypiszOdczytyZListyBezposredniej()
        {
            // This becomes true as soon as the buffer holds at least one frame; the radio-button
            // sync at the end runs only then.
            bool jestOdczytWyswietlony = false;//dla odczytów ACK i innych
            try
            {
                //przypisz ostatni odczyt
                foreach (string rawLine in CommunicationManager.listaBezposrednia)
                {
                    jestOdczytWyswietlony = true;
                    bool dodano = false;
                    for (int i = 0; i < odczytyTab.Rows.Count; i++)
                    {
                        // The frame is expected to hold at least 10 characters; for example, a
                        // frame "xx12345678..." gives radio number "12345678", which matches a row
                        // whose radio column starts with "12345678".
                        string numer = rawLine.Substring(2, 8);
                        string numer1 = "";
                        // Rows whose radio number is shorter than 8 characters keep numer1 empty
                        // and so never match.
                        if (odczytyTab.Rows[i][colOdczytyRadioNR.Index].ToString().Length >= 8)
                            numer1 = odczytyTab.Rows[i][colOdczytyRadioNR.Index].ToString().Substring(0, 8);
                        if (numer == numer1)
                        {
                            // Only the first matching row receives the frame; the break stops the
                            // search, so duplicate radio numbers further down are not updated.
                            przypiszPojedynczyOdczytDoListy(rawLine, i);
                            dodano = true;
                            break;
                        }
                    }
                    if (dodano == false)
                    {//nie znaleziono nr.radia w liście
                        if (chRejestrujSpozaListy.Checked)
                        {
                            bool zrejestrowano = false;
                            // This is a linear check against column 0 of the off-list grid, so
                            // each unknown radio number is added once however many frames arrive
                            // for it.
                            for (int i = 0; i < gvSpozaListy.Rows.Count; i++)
                            {
                                string numer = rawLine.Substring(2, 8);
                                string numer1 = gvSpozaListy[0, i].Value.ToString();
                                if (numer.CompareTo(numer1) == 0) zrejestrowano = true;
                            }
                            if (!zrejestrowano)
                                gvSpozaListy.Rows.Add(
                                    new object[] {
                                        rawLine.Substring(2, 8),
                                        "",
                                        rawLine.Substring(10, 19),
                                        rawLine.Substring(offset, rawLine.Length - offset)
                                    }
                                );
                        }
                    }
                }
                // The buffer is cleared only when the whole loop finished; if an exception ends
                // the loop, the catch leaves the buffer intact and all of its frames are processed
                // again on the next call.
                CommunicationManager.listaBezposrednia.Clear();
            }
            catch
            {//meisak.. bo mozna jest slistowac .. odczytow z "bufora" a w tym samym czasie napłyną nowe generujac exception w foreach
            }

            if (jestOdczytWyswietlony == true)
            {
                // The XOR is true only when the two states differ, and the branch then copies
                // czekboks into rbOdczyt.Checked.
                if (CommunicationManager.czekboks ^ rbOdczyt.Checked)
                //jesli bieżący stan zaznaczenia zwrotnicy jest inny niż to czego oczekuje komunikacja
                {
                    if (CommunicationManager.czekboks)
                        rbOdczyt.Checked = true;
                    else
                        rbOdczyt.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same matching as PrzypiszOdczytyZListyBezposredniej, but over listaOdczytow, with a
        /// progress bar and continuous reads held off. The buffer is not cleared here, so later
        /// calls assign the same frames again.
        /// </summary>
        public void PrzypiszOdczytyZBufora()
        {//dozwolone tylko w programowaniu
            panelProgresPrzypisania.Visible = true;
            CommunicationManager.blokadaStosu = true;//wstrzymuje odczyty ciągłe
            // The maximum is the buffer count taken before the loop, and each frame advances the
            // bar by one step.
            progressBarPrzypisania.Step = 1;progressBarPrzypisania.Value = 0;progressBarPrzypisania.Maximum = CommunicationManager.listaOdczytow.Count;
            try
            {
                foreach (string rawLine in CommunicationManager.listaOdczytow)
                {//foreach psuje się (exception) jak dodaje się w tej pętli coś into lisy która wyszła
                    progressBarPrzypisania.PerformStep();
                    bool dodano = false;
                    for (int i = 0; i < odczytyTab.Rows.Count; i++)
                    {//linie odczytu znajdujące się u góry ekranu (odczyty napłynęły w czasie przeszłym)
                        string numer = rawLine.Substring(2, 8);
                        string numer1 = "";
                        if (odczytyTab.Rows[i][colOdczytyRadioNR.Index].ToString().Length >= 8)
                            numer1 = odczytyTab.Rows[i][colOdczytyRadioNR.Index].ToString().Substring(0, 8);
                        if (numer == numer1)
                        {
                            przypiszPojedynczyOdczytDoListy(rawLine, i);
                            dodano = true;
                            break;
                        }
                    }
                    if (dodano == false)
                    {//nie znaleziono nr.radia w liście
                        if (chRejestrujSpozaListy.Checked)
                        {
                            bool zrejestrowano = false;
                            for (int i = 0; i < gvSpozaListy.Rows.Count; i++)
                            {
                                string numer = rawLine.Substring(2, 8);
                                string numer1 = gvSpozaListy[0, i].Value.ToString();
                                if (numer.CompareTo(numer1) == 0) zrejestrowano = true;
                            }
                            if (!zrejestrowano)
                                gvSpozaListy.Rows.Add(
                                    new object[] {
                                        rawLine.Substring(2, 8),
                                        "",
                                        rawLine.Substring(10, 19),
                                        rawLine.Substring(offset, rawLine.Length - offset)
                                    }
                                );
                        }
                    }
                }
            }
            catch (System.Exception x)
            {
                // Any failure shows the exception text and ends the loop early, but the cleanup
                // below still runs.
                System.Windows.Forms.MessageBox.Show(x.ToString());
            }
            panelProgresPrzypisania.Visible = false;
            // Continuous reads and programming mode are released after the loop whether it
            // completed or failed.
            CommunicationManager.blokadaStosu = false;
            chBlokada.Checked = false;//wyłącz tryb programowania
        }
        #endregion

        #endregion radiolist TAB
        #region parametry serwisowe TAB	

        /// <summary>
        /// Chooses the exporter by the selected service tab: KA exports its own grid, KB exports
        /// its grid joined with the ACK configuration, and any other tab exports the ACK
        /// configuration grid.
        /// </summary>
        private void btZapiszCSV_Click(object sender, System.EventArgs e)
        { //eksport do excela
            SaveFileDialog saveFileDialog2 = new SaveFileDialog();
            saveFileDialog2.DefaultExt = "csv"; saveFileDialog2.Filter = "csv|*.csv"; saveFileDialog2.AddExtension = true; saveFileDialog2.RestoreDirectory = true; saveFileDialog2.Title = ed("langGdzieZapisacOdczyty"); saveFileDialog2.InitialDirectory = @"C:/";
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                if (tabControlSerwisowe.SelectedTab == tabOdczytyKA)
                {
                    ZapiszOdczytySerwisowe(saveFileDialog2.FileName, gvOdczytyKA);
                }
                else if (tabControlSerwisowe.SelectedTab == tabOdczytyKB)
                {
                    ZapiszOdczytySerwisoweKB(saveFileDialog2.FileName, gvOdczytyKB, gvAckKonfiguracje);
                }
                else
                {
                    ZapiszOdczytySerwisowe(saveFileDialog2.FileName, gvAckKonfiguracje);
                }
            }
            else
            {
            }
            saveFileDialog2.Dispose(); saveFileDialog2 = null;		    
        }

        /// <summary>
        /// Writes one grid as delimited text: quoted headers, then raw cell values, both starting
        /// from column 1.
        /// </summary>
        public void ZapiszOdczytySerwisowe(string sciezkaPliku,DataGridView gv)
        {//eksport do excela
            if (gv.ColumnCount > 0)
            {
                // The default is the UTF-16 encoding; the Windows and DOS radio buttons switch it
                // to code pages 1250 or 852.
                Encoding enc = Encoding.GetEncoding(Encoding.Unicode.CodePage);
                if (rbWin.Checked) enc = Encoding.GetEncoding(1250); else if (rbDOS.Checked) enc = Encoding.GetEncoding(852);
                string separator = tbSeparator.Text;
                StringBuilder sb = new StringBuilder("");
                StreamWriter wr;
                for (int i = 1; i < gv.Columns.Count; i++)
                {
                    {
                        sb.Append("\"" + gv.Columns[i].HeaderText + "\"" + separator);
                    }
                }
                // Drops the final character so the line does not end in a separator; with a
                // one-character separator this is exactly the trailing one.
                sb.Remove(sb.Length - 1, 1);
                sb.Append(Environment.NewLine.ToString());
                for (int j = 0; j < gv.Rows.Count; j++)
                {//wydobywa wiersze (od 0)						
                    for (int i = 1; i < gv.Columns.Count; i++)
                    {//wydobywa kolumny (od 0)							
                        {
                            // Empty cells still write a separator, so every row has as many fields
                            // as the header.
                            if (gv[i, j].Value != null) sb.Append(gv[i, j].Value + separator); else sb.Append("" + separator);
                        }
                    }
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(Environment.NewLine.ToString());
                }//for --po wierszach
                wr = new StreamWriter(sciezkaPliku, false, enc);
                wr.Write(sb); wr.Close();
            }
        }

        /// <summary>
        /// Like ZapiszOdczytySerwisowe, but only visible KB columns are written, and each row is
        /// extended with that device's ACK configuration values from column 5 onward.
        /// </summary>
        public void ZapiszOdczytySerwisoweKB(string sciezkaPliku, DataGridView gvKB, DataGridView gvACK)
        {//eksport do excela
            if (gvKB.ColumnCount > 0)
            {
                Encoding enc = Encoding.GetEncoding(Encoding.Unicode.CodePage);
                if (rbWin.Checked) enc = Encoding.GetEncoding(1250); else if (rbDOS.Checked) enc = Encoding.GetEncoding(852);
                string separator = tbSeparator.Text;
                StringBuilder sb = new StringBuilder("");
                StreamWriter wr;
                for (int i = 1; i < gvKB.Columns.Count; i++)
                {
                    if (gvKB.Columns[i].Visible)
                    {
                        sb.Append("\"" + gvKB.Columns[i].HeaderText + "\"" + separator);
                    }
                }
                //doklejenie column acka z zakładki konfiguracje
                for(int i =5;i< gvACK.Columns.Count; i++)
                {
                    sb.Append("\"" + gvACK.Columns[i].HeaderText + "\"" + separator);
                }
                sb.Remove(sb.Length - 1, 1);
                sb.Append(Environment.NewLine.ToString());
                for (int j = 0; j < gvKB.Rows.Count; j++)
                {//wydobywa wiersze (od 0)						
                    for (int i = 1; i < gvKB.Columns.Count; i++)
                    {//wydobywa kolumny (od 0)							
                        if (gvKB.Columns[i].Visible)
                        {
                            if (gvKB[i, j].Value != null) sb.Append(gvKB[i, j].Value + separator); else sb.Append("" + separator);
                        }
                    }
                    // Column 2 of the KB grid holds the serial used for lookup. The returned text
                    // ends with ";", and the Remove below drops that last character instead of a
                    // tbSeparator character.
                    sb.Append(odczytACKdlaPodzielnika(gvKB[2, j].Value.ToString().Trim()));//doklej z zakładki konfiguracje
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(Environment.NewLine.ToString());
                }//for --po wierszach
                wr = new StreamWriter(sciezkaPliku, false, enc);
                wr.Write(sb); wr.Close();
            }
        }

        /// <summary>
        /// Looks up the ACK configuration row whose column 2 equals the serial and returns its
        /// values from column 5 onward, each followed by ";".
        /// </summary>
        private string odczytACKdlaPodzielnika(string serial)
        {
            int indexKonfiguracjiLinii=-1;
            for (int i =0;i< gvAckKonfiguracje.RowCount;i++ )
            {
                // The match is exact and case-sensitive; the first matching row wins.
                if (gvAckKonfiguracje[2, i].Value.ToString().CompareTo(serial) == 0)
                {
                    indexKonfiguracjiLinii = i;
                    break;
                }
            }
            StringBuilder sb = new StringBuilder("");
            // With 8 columns this writes columns 5, 6 and 7, for example "a;b;c;". When no row
            // matches it writes ";;;", so the field count stays the same.
            for (int i = 5; i < gvAckKonfiguracje.Columns.Count; i++)
            {
                sb.Append(( indexKonfiguracjiLinii>-1?gvAckKonfiguracje[i, indexKonfiguracjiLinii].Value.ToString():"")+ ";");
            }
            return sb.ToString();
        }

        private void cboPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region CONN + INIT
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Button captions are reset from the language resources before the port is closed.
            btOdczytKB.Text = ed("langBtOdczytKB");
            btOdczytKA.Text = ed("langBtOdczytKA");
            btResetOpenAlarm.Text = ed("langBtResetOpenStatus");
            // Leaving configuration mode restores the programming button's look and sets the mode
            // to BrakAkcji, so no configuration transfer continues after closing.
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.Konfiguracja)
            {
                btProgramowanie.Text = ed("langBtProgramowanie");
                btProgramowanie.UseVisualStyleBackColor = true;
                CommunicationManager.TrybTransmisji = CommunicationManager.TrybTransmisjiEnum.BrakAkcji;
            }
            zamknijPort();
        }

        private void zamknijPort()
        {
            // The buttons, the port-check timer and the log line change only when ClosePort
            // reports success; otherwise the UI stays in the open-port state.
            if (comm.ClosePort() == true)
            {
                cmdOpen.Enabled = true;
                cmdClose.Enabled = false;
                btPortRefresh.Enabled = true;
                timerSprawdzPort.Enabled = false;
                rtbDisplay.AppendText(ed("langPortClosed") + " " + DateTime.Now.ToString() + "\n");
            }
        }
        #endregion

        private void btCzyscListeOdczytow_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing can fail while the communication side is adding frames; the user then
                // only gets a message.
                CommunicationManager.listaOdczytow.Clear();
            }
            catch { System.Windows.Forms.MessageBox.Show("nie udało się wyczyścić"); }
        }

        /// <summary>
        /// Exports the readings table in the program's own delimited format, using the columns
        /// listed in lbExportSelected. When chZaznaczone is on, only rows whose colZaznaczony flag
        /// is set are written.
        /// </summary>
        private void ZapiszWlasnyFormatOdczytow(string sciezkaPliku)
        {//zapis nie jako lista bezpośrednie odczyty a jako output z programu
            string separator = tbSeparator.Text;
            ArrayList listaindexow = new ArrayList();
            // The cast needs colZaznaczony to hold a bool in every row.
            for (int i = 0; i < odczytyTab.Rows.Count; i++) if ((bool)odczytyTab.Rows[i][colZaznaczony])
                    listaindexow.Add(i);
            int nozaznaczonych = listaindexow.Count;
            int[] indexy = new int[nozaznaczonych];
            for (int i = 0; i < nozaznaczonych; i++) indexy[i] = (int)listaindexow[i];

            StringBuilder sb = new StringBuilder("");
            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            {
                // Each export list item starts with a three-digit column index; for example, "003
                // ..." selects column 3. Convert.ToByte limits the index to 0–255.
                sb.Append("\"" + odczytyTab.Columns[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 3))].ColumnName + "\"" + separator);
            }
            sb.Remove(sb.Length - 1, 1);
            sb.Append(Environment.NewLine.ToString());

            int ci = 0;
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // ci counts every table row, so it stays aligned with the row positions gathered
                // in indexy.
                if ((chZaznaczone.Checked == false) || jestWZbiorze(indexy, ci))
                {
                    for (int i = 0; i < lbExportSelected.Items.Count; i++)
                    {
                        if (dr[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 3))] != null) sb.Append(dr[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 3))].ToString());
                        sb.Append(separator);
                    }
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(Environment.NewLine.ToString());
                }
                ci++;
            }
            sb.Remove(sb.Length - 1, 1);
            sb.Append(Environment.NewLine.ToString());
            StreamWriter sr;
            // For language 0 the encoding follows the DOS/Windows choice with UTF-16 as the
            // fallback; language 6 uses code page 1254; every other language uses UTF-16.
            if (comm.wybranyJezyk == 0)
            {
                if (rbDOS.Checked)
                    sr = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.GetEncoding(852));
                else if (rbWin.Checked)
                    sr = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.GetEncoding(1250));
                else
                    sr = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.Unicode);
            }
            else if (comm.wybranyJezyk == 6)//TR
            {
                sr = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.GetEncoding(1254));
            }
            else
                sr = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.Unicode);

            sr.Write(sb);
            sr.Close();
            // The path is remembered in PlikOdczytow, which btZapiszWlasnyFormatOdczytow uses to
            // propose the next file name.
            PlikOdczytow = sciezkaPliku;
        }

        /// <summary>
        /// Writes the selected columns and rows as an Excel 2003 XML spreadsheet (SpreadsheetML): a
        /// bold header row followed by one row per exported reading.
        /// </summary>
        private void ZapiszOdczytyDoExcel(string sciezkaPliku)
        {
            ArrayList listaindexow = new ArrayList();
            for (int i = 0; i < odczytyTab.Rows.Count; i++) if ((bool)odczytyTab.Rows[i][colZaznaczony])
                    listaindexow.Add(i);
            int nozaznaczonych = listaindexow.Count;
            int[] indexy = new int[nozaznaczonych];
            for (int i = 0; i < nozaznaczonych; i++) indexy[i] = (int)listaindexow[i];
            StringBuilder sb = new StringBuilder("");

            //nagłówek
            if (wybranoJezyk == 6)
                sb.Append("<?xml version=\"1.0\" encoding=\"windows-1254\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            else
                sb.Append("<?xml version=\"1.0\" encoding=\"windows-1250\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            sb.Append(" <ss:Styles>\n");
            sb.Append(" <ss:Style ss:ID=\"1\">\n");
            sb.Append(" <ss:Font ss:Bold=\"1\"/>\n");
            sb.Append(" </ss:Style>\n");
            sb.Append(" </ss:Styles>\n");

            sb.Append(" <ss:Worksheet ss:Name=\"Sheet1\">\n");
            sb.Append(" <ss:Table>\n");
            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            { //POWTORZONE
                // Every exported column gets the same fixed width of 100.
                sb.Append(string.Format("            <ss:Column ss:Width=\"{0}\"/>", (int)(100)) + "\n");
            }

            sb.Append("            <ss:Row ss:StyleID=\"1\">\n");
            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            {
                sb.Append("               <ss:Cell>\n");
                // Only "<" and ">" are escaped in header names.
                sb.Append(string.Format("                   <ss:Data ss:Type=\"String\">{0}</ss:Data>", odczytyTab.Columns[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 3))].ColumnName.Replace("<", "&lt;").Replace(">", "&gt;")) + "\n");
                sb.Append("              </ss:Cell>\n");
            }
            sb.Append("            </ss:Row>\n");

            int ci = 0;
            foreach (DataRow dr in odczytyTab.Rows)
            {
                // Because || short-circuits, ci advances only when the selection filter is on;
                // that is also the only case in which it is read.
                if ((chZaznaczone.Checked == false) || jestWZbiorze(indexy, ci++))
                {
                    sb.Append("            <ss:Row>\n");
                    for (int i = 0; i < lbExportSelected.Items.Count; i++)
                    {
                        string osc = "";
                        if (dr[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 3))].ToString().Length > 0)
                            osc = dr[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 3))].ToString();
                        string ntype = "String";
                        string str = "{0}";

                        //SPECJALNIE dla poprawnego eksportu double i SUint32 do excela
                        double liczba;
                        // A value that parses as a double under the current culture is tagged as a
                        // Number cell, and any other value as a String cell.
                        if (double.TryParse(osc, out liczba))
                        {
                            ntype = "Number";
                            str = "{0:n}";
                        }

                        sb.Append("                <ss:Cell>\n");
                        sb.Append(string.Format("                   <ss:Data ss:Type=\"" + ntype + "\">" + str + "</ss:Data>", osc) + "\n");
                        sb.Append("                </ss:Cell>\n");
                    }
                    sb.Append("            </ss:Row>\n");
                }
            }
            sb.Append("        </ss:Table>\n");
            sb.Append("    </ss:Worksheet>\n");
            sb.Append("</ss:Workbook>\n");
            // The comma-to-period replacement runs over the whole document, header and text cells
            // included, so decimal commas become periods.
            sb = sb.Replace(",", ".");

            StreamWriter sr;
            if (comm.wybranyJezyk == 6)
                sr = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1254));
            else
                sr = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));

            sr.Write(sb);
            sr.Close();
        }

        /// <summary>
        /// Returns the characters in reverse order; for example, "abc" gives "cba".
        /// </summary>
        private string RevString(string wyraz)
        {
            string oKoncu = "";
            for (int i = wyraz.Length, j = 0; j < i; j++) oKoncu += wyraz[i - j - 1].ToString();
            return oKoncu;
        }

        /// <summary>
        /// Shows the readings export dialog with a proposed file name and the last used format,
        /// then calls the exporter for the chosen filter. Assignments are paused while it runs.
        /// </summary>
        private void btZapiszWlasnyFormatOdczytow_Click(object sender, System.EventArgs e)
        {
            bool blok = chPauzaPrzypisan.Checked;
            chPauzaPrzypisan.Checked = true;
            bool serwisowe = false;
            // The dialog opens when the unlock box contains either admin password anywhere in its
            // text, or when the table has rows.
            if ((tbOdblokowanieDev.Text.IndexOf(hasloAdmin) > -1) || (tbOdblokowanieDev.Text.IndexOf(hasloSuperAdmin) > -1))
                serwisowe = true;
            if (serwisowe || (odczytyTab.Rows.Count > 0))
            {//tylko gdy ktoś podał kod admina lub gdy  w proK liście napłynęły odczyty

                SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                RegistryKey rk = null;
                try
                {
                    string nshaslo = "";//nr.hasła <==> nr.odczytów co przypisane w 15t
                    if (plikAktualnejListy.Length > 0)
                    {//najbardziej profesjonalny sprosb na ustalanie hasla a tym samym nazwy pliku // z pustego nie wyciagnie
                        // Reversing twice around the first backslash keeps the last path segment;
                        // for example, "C:\\d\\12345678.15t" becomes "12345678". A path with no
                        // backslash makes Substring throw, and the empty catch then leaves the
                        // file name unset.
                        nshaslo = RevString(plikAktualnejListy.Replace(".15t", ""));
                        nshaslo = RevString(nshaslo.Substring(0, nshaslo.IndexOf('\\')));
                    }
                    else if (PlikOdczytow.Length > 0)
                    {//gdy nowa lista i wczytane nowe odczyty to używam starego pliku z odczytami
                        // With no list file, the name is the earlier export's text up to the first
                        // '-', for example the part before " - " in a previously proposed name.
                        if (PlikOdczytow.IndexOf('-') > -1)
                            nshaslo = PlikOdczytow.Substring(0, PlikOdczytow.IndexOf('-'));
                        else
                            nshaslo = PlikOdczytow;
                    }
                    //sprawdzenie ile cyfr
                    int ndigits = 0;
                    for (int i = 0; i < nshaslo.Length; i++) if ((nshaslo[i] >= '0') && (nshaslo[i] <= '9')) ndigits++;
                    // A base with at least 8 digits is used as the whole name. Otherwise the name
                    // is the base (if any) plus " - " and the current time in the form
                    // year_month_day hour_minute.
                    if (ndigits < 8)
                        saveFileDialog2.FileName = (nshaslo.Length > 0 ? nshaslo + " - " : " ") + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString("D2") + "_" + DateTime.Now.Day.ToString("D2") + " " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2");//NrWodomierza-data
                    else
                        saveFileDialog2.FileName = nshaslo;
                }
                catch { }

                saveFileDialog2.DefaultExt = "csv";
                // The two filter strings differ only in the first label, so indexes 1, 2 and 3
                // mean the same formats in both.
                if (comm.GALNENIX_VERSION)
                    saveFileDialog2.Filter = " ECVSW csv|*.csv|HydrolinkOnline zasoby|*.xlsx|Excel/OpenOffice xml|*.xml";
                else
                    saveFileDialog2.Filter = " Hydroclima csv|*.csv|HydrolinkOnline zasoby|*.xlsx|Excel/OpenOffice xml|*.xml";
                rk = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                // The last used format is kept per user in the registry; the default "1" selects
                // the own CSV format.
                Int16 sel = Convert.ToInt16(rk.GetValue("defaultReadingsFormat", "1").ToString());
                saveFileDialog2.FilterIndex = sel;
                saveFileDialog2.AddExtension = true; saveFileDialog2.RestoreDirectory = true; saveFileDialog2.Title = ed("langGdzieZapisacOdczyty"); saveFileDialog2.InitialDirectory = @"C:/";
                if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                {
                    if (chZaznaczone.Checked)
                    {
                        // With the selection filter on, the grid's current row selection is copied
                        // into colZaznaczony, because the exporters filter on that column and not
                        // on the grid selection.
                        for (int w = 0; w < gvOdczyty.RowCount; w++)
                        {//synchron
                            if (gvOdczyty.Rows[w].Selected) gvOdczyty[colZaznaczony, w].Value = true;
                            else gvOdczyty[colZaznaczony, w].Value = false;
                        }
                    }
                    if (saveFileDialog2.FilterIndex == 1)
                        ZapiszWlasnyFormatOdczytow(saveFileDialog2.FileName);
                    else if(saveFileDialog2.FilterIndex == 2)
                        Zapisz_Hydrolink_XLSX(saveFileDialog2.FileName);
                    else if(saveFileDialog2.FilterIndex == 3)
                        ZapiszOdczytyDoExcel(saveFileDialog2.FileName);

                    // The chosen format is stored only after the user confirms the dialog.
                    rk.SetValue("defaultReadingsFormat", saveFileDialog2.FilterIndex.ToString());
                    rk.Close();
                }
                else
                {
                }
                saveFileDialog2.Dispose(); saveFileDialog2 = null;
            }
            chPauzaPrzypisan.Checked = blok;
        }

        private void btCzyscSpozaListy_Click(object sender, System.EventArgs e)
        {
            gvSpozaListy.Rows.Clear();
        }

        /// <summary>
        /// Exports the off-list grid to a text file when the grid has rows: headers separated by
        /// three spaces, then rows with fields separated by ";".
        /// </summary>
        private void btZapiszSpozaListy_Click(object sender, System.EventArgs e)
        { //eksport do excela
            if (gvSpozaListy.Rows.Count > 0)
            {
                SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                saveFileDialog2.DefaultExt = "csv";
                saveFileDialog2.Filter = ed("langOutlistedRadings") + " (*.csv)|*.csv|All files (*.*)|*.*";
                saveFileDialog2.AddExtension = true;
                saveFileDialog2.RestoreDirectory = true;
                saveFileDialog2.Title = ed("langPlaceToSaveOutlisted");
                saveFileDialog2.InitialDirectory = @"C:/";
                if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                {
                    //zapisz sb
                    string sb = "";
                    //nagłówek
                    foreach (DataGridViewColumn dgvc in gvSpozaListy.Columns)
                    {
                        sb += dgvc.HeaderText + "   ";
                    }
                    // Cuts the three spaces that follow the last header.
                    sb = sb.Substring(0, sb.Length - 3) + Environment.NewLine.ToString();

                    //zawartość
                    foreach (DataGridViewRow row in gvSpozaListy.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            // Empty cells add only the separator, so each row keeps one ";"
                            // between each pair of columns and none after the last one.
                            if (cell.Value != null)
                            {
                                sb += cell.Value.ToString();
                                if (cell.ColumnIndex < gvSpozaListy.ColumnCount - 1) sb += ";";
                            }
                            else
                            {
                                if (cell.ColumnIndex < gvSpozaListy.ColumnCount - 1) sb += ";";
                            }
                        }
                        sb += Environment.NewLine.ToString();
                    }
                    sb = sb.Substring(0, sb.Length - 1) + Environment.NewLine.ToString();
                    //zapis
                    TextWriter writer = new StreamWriter(saveFileDialog2.FileName);
                    writer.Write(sb);
                    writer.Close();
                }
                else
                {
                }
                saveFileDialog2.Dispose(); saveFileDialog2 = null;
            }
        }

        /// <summary>
        /// Saves the raw reading buffer as a text file: a "RAW " first line followed by one
        /// buffered frame per line.
        /// </summary>
        private void vtZapiszBufor_Click(object sender, System.EventArgs e)
        {//EXPORT odczytów
            SaveFileDialog saveFileDialog2 = new SaveFileDialog();
            saveFileDialog2.DefaultExt = "csv";
            saveFileDialog2.Filter = "Odczyty (*.raw)|*.raw|All files (*.*)|*.*";
            saveFileDialog2.AddExtension = true;
            saveFileDialog2.RestoreDirectory = true;
            saveFileDialog2.Title = "Gdzie zapisać odczyty?";
            saveFileDialog2.InitialDirectory = @"C:/";
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                string zawartosc = "";
                zawartosc = "RAW " + Environment.NewLine.ToString();
                bool koniec = false;
                // Building the text is retried from scratch until one pass gets through the buffer
                // without an exception, because the buffer can change while it is being read.
                while (!koniec)
                {
                    try
                    {
                        zawartosc = "RAW " + Environment.NewLine.ToString();
                        for (int i = 0; i < CommunicationManager.listaOdczytow.Count; i++)
                        {
                            zawartosc += Convert.ToString(CommunicationManager.listaOdczytow[i]); zawartosc += Environment.NewLine.ToString();
                        }
                        koniec = true;
                    }
                    catch { }
                }//while(!koniec)
                TextWriter writer = new StreamWriter(saveFileDialog2.FileName);
                writer.Write(zawartosc);
                writer.Close();
            }
            else
            {
            }
            saveFileDialog2.Dispose(); saveFileDialog2 = null;
        }
    }
}
