/*
 * Handles the form events for device programming options, AES key entry, reading-buffer counters,
 * the address entry form and configuration files, and builds the byte fields that go into a
 * programming frame. Most option handlers call ustawDostepneMiesiace and then
 * AktualizujDaneProgramowania, so the visible choices and the pending programming data follow
 * every checkbox change. State is shared through static CommunicationManager fields (AES_Key,
 * TrybTransmisji, the lag and send flags), the comm instance, the spisKonfiguracji list and the
 * odczytyTab table. The CRC helpers write and parse one 12-byte record of presence flags and
 * values, and the identifier and word builders turn checkbox states into bit masks returned low
 * byte first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using PCComm;
using System.Threading;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.Util;
using NPOI.XSSF.UserModel;
using Microsoft.Win32;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private void btDEV_alloc_list_Click(object sender, EventArgs e)
        {
            InjectReading(0);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Removes every character that is not a hex digit, in either case. The index only
            // advances when a character is kept, because Remove shifts the next character into
            // position i. For example, "1g2" becomes "12". Writing Text from inside its own change
            // handler can raise the event again, but that nested pass finds nothing to remove.
            int i = 0;
            while (i < tbKeyAES.Text.Length)
            {
                if ((tbKeyAES.Text.ToUpper()[i] >= 'A' && tbKeyAES.Text.ToUpper()[i] <= 'F') ||
                    (tbKeyAES.Text.ToUpper()[i] >= '0' && tbKeyAES.Text.ToUpper()[i] <= '9'))
                    i++;
                else
                    tbKeyAES.Text = tbKeyAES.Text.Remove(i, 1);
            }

            // A full key is 32 hex digits, which is 16 bytes. Anything shorter is flagged in red
            // so the user sees the key is incomplete.
            if (tbKeyAES.Text.Length < 32)
            {
                tbKeyAES.BackColor = Color.Red;
                tbKeyAES.ForeColor = Color.White;
            }
            else
            {
                tbKeyAES.BackColor = Color.White;
                tbKeyAES.ForeColor = Color.Black;
            }
            // Rewriting Text resets the caret, so it is moved back to the end to let typing
            // continue naturally.
            tbKeyAES.Select(tbKeyAES.Text.Length, 0);
            // The stored key is refreshed on every edit, even while incomplete, by padding on the
            // left with zeros. For example, "ABC" becomes 29 zeros followed by "ABC".
            CommunicationManager.AES_Key = CommunicationManager.HexToByte(tbKeyAES.Text.PadLeft(32, '0'));
        }

        private void timerTimeoutProgramowania_Tick(object sender, EventArgs e)
        {
            // Fires only when a programming attempt takes too long. It replaces the status text
            // with the timeout message and then disables itself, so the message appears once per
            // timer start.
            rtbStatusProgramowania.Clear();

            rtbStatusProgramowania.AppendText(ed("langPrzekroczonoCzasProgramowania") + "\n");
            timerTimeoutProgramowania.Enabled = false;
        }

        private void chDisableOpenAlarm_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void chZdalnyCzujnik_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void chResetDPlomba_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes the available months first and then rebuilds the programming data, in the
            // same order the other option handlers use.
            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        private void chKasowanieHistorii_CheckedChanged(object sender, EventArgs e)
        {
            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        private void devDecodeTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Spaces are removed so the hex can be pasted in grouped form. Header bytes 4 to
                // 7, 8, 9 and 11 feed the decoder, and the payload starts at byte 15.
                byte[] bajty = CommunicationManager.HexToByte(tbCipheredString.Text.Replace(" ", ""));
                // The decoded payload is copied back over the same positions, so the header stays
                // as received and the whole frame is shown with a plain payload.
                Array.Copy(comm.decodeDataAES128(CommunicationManager.subArray(bajty, 15, bajty.Length - 15), bajty[11], new byte[] { bajty[4], bajty[5], bajty[6], bajty[7] }, bajty[8], bajty[9], CommunicationManager.AES_Key), 0, bajty, 15, bajty.Length - 15);
                tbCipheredString.Text = CommunicationManager.ByteToHex(bajty);
            }
            catch
            {
                // Any exception, such as bad hex or a frame too short for the fixed offsets,
                // replaces the text with this message.
                tbCipheredString.Text = "wrong data";
            }
        }

        private void btPrzypiszOdczytyZBufora_Click(object sender, EventArgs e)
        {
            PrzypiszOdczytyZBufora();
        }

        private void timerLiczBufory_Tick(object sender, EventArgs e)
        {
            // While wstrzymajLiczenieOdczytanych is set, the counters and the per-row completeness
            // column are left as they are.
            if (!wstrzymajLiczenieOdczytanych)
            {
                bool ukrywajOdczytane = chUkrywajOdczytane.Checked;
                int liczbaHistorii = 0;
                int liczbaTempOtocz = 0;
                int liczbaOdczytanych = 0;
                string odczytany;
                // A row counts as complete only if every enabled check (CU value, reading history,
                // ambient temperature history) finds its column non-empty. The history and
                // temperature counters also count rows whose check is switched off, because the
                // else branches run whenever the failing condition is false.
                for (int i = 0; i < odczytyTab.Rows.Count; i++)
                {
                    odczytany = "";

                    bool odczytany_z_pakietu = true;
                    // czy sprawdzac dane z CU
                    if (chKompletCU.Checked && (odczytyTab.Rows[i][colOdczytyC.Index] == null || odczytyTab.Rows[i][colOdczytyC.Index].ToString() == ""))
                        odczytany_z_pakietu = false;

                    // czy sprawdzac dane z historii wskazan
                    if (chKompletHistoriaWskazan.Checked && (odczytyTab.Rows[i][colOdczytyCNI1.Index] == null || odczytyTab.Rows[i][colOdczytyCNI1.Index].ToString() == ""))
                    { // to nie odczytano z pakietow informacji o wskazaniach
                        odczytany_z_pakietu = false;
                    }
                    else
                    {
                        liczbaHistorii++;
                    }

                    // czy sprawdzac dane o temperaturze dla obwiedni
                    if (chKompletHistoriaTemperatur.Checked && (odczytyTab.Rows[i][colOdczytyTONI1.Index] == null || odczytyTab.Rows[i][colOdczytyTONI1.Index].ToString() == ""))
                    { // to nie odczytano z pakietow informacji o temperaturach
                        odczytany_z_pakietu = false;
                    }
                    else
                    {
                        liczbaTempOtocz++;
                    }


                    if (odczytany_z_pakietu)
                    {
                        odczytany = "1";
                        liczbaOdczytanych++;
                        if (ukrywajOdczytane)
                        {
                            // Rows are only ever marked hidden here and never unhidden, so
                            // clearing the hide option does not restore rows already hidden.
                            odczytyTab.Rows[i][colUkryty] = true;
                        }
                    }

                    // Complete rows get "1" and all others an empty string, so the column is
                    // rewritten on every tick.
                    odczytyTab.Rows[i][colOdczytyOdczytanePakiety.Index] = odczytany;
                }

                string liczba = odczytyTab.Rows.Count.ToString();
                // Shown as complete over total. For example, 3 complete rows out of 10 give
                // "3/10".
                tbLicznikOdczytowKompletow.Text = liczbaOdczytanych.ToString() + "/" + liczba;
                tbLicznikOdczytowHistoriaWskazan.Text = liczbaHistorii.ToString();
                tbLicznikOdczytowHistoriaTemp.Text = liczbaTempOtocz.ToString();
                policzPakietyWBuforze();
            }
        }

        private void timerBiezaceOdczyty_Tick(object sender, EventArgs e)
        {
            // Each tick assigns readings from the direct list.
            PrzypiszOdczytyZListyBezposredniej();
        }

        private void btZwiekszNrLokalu_Click(object sender, EventArgs e)
        {
            // Non-numeric text, such as "12A", makes Convert.ToInt32 throw. The empty catch then
            // leaves the field unchanged, and an empty field is also left as is.
            if (mtbLokal.Text != "")
            {
                int lokal = 0;
                try
                {
                    if (mtbLokal.Text.Length > 0)
                        lokal = Convert.ToInt32(mtbLokal.Text);
                    lokal++;
                    mtbLokal.Text = lokal.ToString();
                }
                catch
                {

                }
            }
        }

        private void mtbImie_Leave(object sender, EventArgs e)
        {
            // Only leading spaces are trimmed when the field loses focus. Trailing spaces are
            // kept. The other Leave handlers below follow the same rule for their fields.
            mtbImie.Text = mtbImie.Text.TrimStart(' ');
        }

        private void mtbNazwisko_Leave(object sender, EventArgs e)
        {
            mtbNazwisko.Text = mtbNazwisko.Text.TrimStart(' ');
        }

        private void mtbUlica_Leave(object sender, EventArgs e)
        {
            mtbUlica.Text = mtbUlica.Text.TrimStart(' ');
        }

        private void mtbUlica_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed semicolon is replaced with a null character, so a semicolon is never
            // entered as typed into the street field.
            if (e.KeyChar == ';')
                e.KeyChar = '\0';
        }

        private void mtbMiasto_Leave(object sender, EventArgs e)
        {
            mtbMiasto.Text = mtbMiasto.Text.TrimStart(' ');
        }

        private void mtbLokal_Leave(object sender, EventArgs e)
        {
            mtbLokal.Text = mtbLokal.Text.TrimStart(' ');
        }

        private void mtbID_Leave(object sender, EventArgs e)
        {
            mtbID.Text = mtbID.Text.TrimStart(' ');
        }

        private void mtbInfo_Leave(object sender, EventArgs e)
        {
            mtbInfo.Text = mtbInfo.Text.TrimStart(' ');
        }

        private void btWyswietlDodawanieAdresow_Click(object sender, EventArgs e)
        {
            // Toggles the detail panel, and the flag below records its new state for the rest of
            // the form.
            if (panelDetails.Visible)
                panelDetails.Visible = false;
            else
                panelDetails.Visible = true;
            detaleNowychPodzielnikow = panelDetails.Visible;
        }

        private void czyscFormularz()
        {
            // The info field is always cleared. The name, building and ID groups are kept when
            // their "keep" checkbox is ticked, so consecutive entries for the same building need
            // less retyping.
            mtbInfo.Text = "";
            if (!chZachowajImieINazwisko.Checked)
            {
                mtbImie.Text = "";
                mtbNazwisko.Text = "";
            }
            if (!chZachowajDaneBudynku.Checked)
            {
                mtbUlica.Text = "";
                mtbLokal.Text = "";
                mtbMiasto.Text = "";
            }
            if (!chZachowajID.Checked)
            {
                mtbID.Text = "";
            }
        }

        private void btWybierzPlikKluczyAES_Click(object sender, EventArgs e)
        {
            // Overwrite prompting is off because picking an existing file loads its keys rather
            // than replacing it.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ".keys";
            saveFileDialog1.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = ed("langWybierzPlikDoAES");
            saveFileDialog1.InitialDirectory = @"C:/";
            saveFileDialog1.OverwritePrompt = false;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path is stored before the existence check, so both branches leave comm
                // pointing at the chosen file.
                comm.PlikKluczyAES = saveFileDialog1.FileName;
                if (File.Exists(comm.PlikKluczyAES))
                {
                    // ustawienie sciezki do pliku kluczy i dodanie ich do listy
                    comm.wczytajPlikKluczy();
                }
                else
                {
                    // stworzenie pliku kluczy
                    TextWriter writer = new StreamWriter(saveFileDialog1.FileName);
                    // A missing file is created empty, so later key saves and loads have a file to
                    // work with.
                    writer.Write("");
                    writer.Close();
                }
                tbPlikKluczyAES.Text = comm.PlikKluczyAES;
            }
        }

        private void chRejestrujSpozaListy_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the option immediately reassigns readings from the buffer. Unticking does
            // nothing here.
            if (chRejestrujSpozaListy.Checked)
                PrzypiszOdczytyZBufora();
        }

        private void brResetOpenAlarm_Click(object sender, EventArgs e)
        {
            // Toggles between the seal-reset mode and no action. From any other mode, one press
            // switches straight to seal-reset.
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.KasowaniePlomby)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.KasowaniePlomby);
            }
            // Called after the mode change so that communication is started for the new listening
            // mode when it is not yet running.
            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void chAktualizacjaParametrowPracy_CheckedChanged(object sender, EventArgs e)
        {
            // The working-parameter controls are usable only while the working-parameter update is
            // ticked.
            chPakietyKompatybilne.Enabled = chAktualizacjaParametrowPracy.Checked;
            chDisableOpenAlarm.Enabled = chAktualizacjaParametrowPracy.Checked;
            chZdalnyCzujnik.Enabled = chAktualizacjaParametrowPracy.Checked;
            chDezaktywacjaCzasuLetniego.Enabled = chAktualizacjaParametrowPracy.Checked;
            labOkresPracyUrzadzenia.Enabled = chAktualizacjaParametrowPracy.Checked;
            nudOkresPracyUrzadzenia.Enabled = chAktualizacjaParametrowPracy.Checked;

            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();

        }

        private void chPakietyKompatybilne_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private void btZapiszKonfiguracjeDoPliku_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ".acfgs";
            // The version flag only changes the filter label. The extension is .acfgs in both
            // cases.
            if (comm.GALNENIX_VERSION)
                saveFileDialog1.Filter = "ECVSW cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
            else
                saveFileDialog1.Filter = "hydroclima cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = ed("langGdzieZapisacListe");
            saveFileDialog1.InitialDirectory = @"C:/";
            saveFileDialog1.OverwritePrompt = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                ZapiszKonfiguracjeDoPliku(saveFileDialog1.FileName);
        }

        private void btWczytajKonfiguracjeZPliku_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".acfgs";
            if (comm.GALNENIX_VERSION)
                openFileDialog1.Filter = "ECVSW cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
            else
                openFileDialog1.Filter = "hydroclima cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = ed("langListaDoWczytania");
            openFileDialog1.InitialDirectory = @"C:/";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Loading replaces the whole list, unlike btDodajKonfiguracjeZPliku_Click, which
                // appends.
                spisKonfiguracji.Clear();
                cbListaKonfiguracji.Items.Clear();
                cbListaKonfiguracji.Text = "";
                // The file is read as UTF-16, the same encoding ZapiszWybranaKonfiguracjeDoPliku
                // writes.
                Encoding enc = Encoding.GetEncoding(Encoding.Unicode.CodePage);
                using (StreamReader readingFileStream = new StreamReader(openFileDialog1.FileName, enc))
                {
                    string linia;
                    while ((linia = readingFileStream.ReadLine()) != null)
                    {
                        if (linia == null)
                            break;
                        if (linia == "")
                            continue;

                        // Lines are written as version, colon, data. Only lines whose first five
                        // characters equal wersjaKonfiguracji are kept, and the data is taken from
                        // index 6, after the separator.
                        if (linia.Substring(0, 5).CompareTo(wersjaKonfiguracji) == 0)
                        {
                            // to ta wersja
                            spisKonfiguracji.Add(linia.Substring(6, linia.Length - 6));
                        }
                    }
                }
                // The combo box is rebuilt from the new list and the list is saved to the
                // registry, so the loaded set persists.
                wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
                zapiszKonfiguracjeDoRejestru();
            }

        }

        private void btDodajKonfiguracjeZPliku_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".acfgs";
            if (comm.GALNENIX_VERSION)
                openFileDialog1.Filter = "ECVSW cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
            else
                openFileDialog1.Filter = "hydroclima cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = ed("langListaDoWczytania");
            openFileDialog1.InitialDirectory = @"C:/";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // spisKonfiguracji is not cleared, so entries from the file are appended to the
                // existing ones, and duplicates are added again. Only the combo box is cleared,
                // before it is rebuilt from the full list.
                cbListaKonfiguracji.Items.Clear();
                cbListaKonfiguracji.Text = "";
                Encoding enc = Encoding.GetEncoding(Encoding.Unicode.CodePage);
                using (StreamReader readingFileStream = new StreamReader(openFileDialog1.FileName, enc))
                {
                    string linia;
                    while ((linia = readingFileStream.ReadLine()) != null)
                    {
                        if (linia == null)
                            break;
                        if (linia == "")
                            continue;

                        if (linia.Substring(0, 5).CompareTo(wersjaKonfiguracji) == 0)
                        {
                            // to ta wersja
                            spisKonfiguracji.Add(linia.Substring(6, linia.Length - 6));
                        }
                    }
                }
                wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
                zapiszKonfiguracjeDoRejestru();
            }
        }

        public string pobierzBuforIR()
        {
            // Returns the IR buffer of comm as hex text.
            return CommunicationManager.ByteToHex(comm.buforIR);
        }

        public string pobierzBufor()
        {
            // Returns the shared static buffer as hex text.
            return CommunicationManager.ByteToHex(CommunicationManager.bufor);
        }

        private void btOMSKeyGenerate_Click(object sender, EventArgs e)
        {
            // Exactly eight characters are required, and on success the serial field is replaced
            // by the generated key.
            if (tbSerialNo.Text.Length == 8)
            {
                try
                {
                    byte[] hexBCD = CommunicationManager.HexToByte(ciagPodzielnikaBCD(tbSerialNo.Text.ToString()));
                    // Combines the four bytes little-endian, with byte 0 as the lowest. For
                    // example, bytes 0x78, 0x56, 0x34 and 0x12 give 0x12345678.
                    uint nrSeryjnyBin = hexBCD[0] + (uint)hexBCD[1] * 256 + (uint)hexBCD[2] * 256 * 256 + (uint)hexBCD[3] * 256 * 256 * 256;
                    tbSerialNo.Text = CommunicationManager.ByteToHex(CommunicationManager.getIgorAESKey(nrSeryjnyBin));
                }
                catch
                {
                    // Any conversion or key-generation exception shows this text in place of the
                    // serial.
                    tbSerialNo.Text = "wrong value";
                }
            }
            else
                tbSerialNo.Text = "Serial must be 8 digit number";
        }

        private void btZapiszWybranaKonfiguracjeDoPliku_Click(object sender, EventArgs e)
        {
            if (cbListaKonfiguracji.Text.Trim().Length == 0)
                MessageBox.Show(ed("langZapiszWybranaKonfiguracjeNieWybrano"));
            else
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = ".acfgs";
                if (comm.GALNENIX_VERSION)
                    saveFileDialog1.Filter = "ECVSW cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
                else
                    saveFileDialog1.Filter = "hydroclima cfg (*.acfgs)|*.acfgs|All files (*.*)|*.*";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = ed("langGdzieZapisacListe");
                saveFileDialog1.InitialDirectory = @"C:/";
                saveFileDialog1.OverwritePrompt = true;
                string nazwaZapisanejKonfiguracji = cbListaKonfiguracji.Text.Trim();
                // The combo text starts with a two-digit number, which
                // ZapiszWybranaKonfiguracjeDoPliku reads. The first three characters are dropped,
                // so "03 Office" proposes "Office.acfgs".
                string propozycjaNazwyPliku = nazwaZapisanejKonfiguracji.Substring(3, nazwaZapisanejKonfiguracji.Length - 3) + ".acfgs";
                // Characters that Windows does not allow in file names are replaced with '-' so
                // the proposed name can be saved.
                propozycjaNazwyPliku = propozycjaNazwyPliku.Replace(@"\", "-").Replace(@"/", "-").Replace(@"|", "-").Replace(@"*", "-").Replace(@":", "-").Replace(@"?", "-").Replace("\"", "-").Replace(@"<", "-").Replace(@">", "-");
                saveFileDialog1.FileName = propozycjaNazwyPliku;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    ZapiszWybranaKonfiguracjeDoPliku(saveFileDialog1.FileName);
            }
        }

        private void ZapiszWybranaKonfiguracjeDoPliku(string nazwaPliku)
        {
            // The two-digit prefix is one-based: "03 ..." selects spisKonfiguracji[2].
            int idKonfiguracji = Convert.ToInt16(cbListaKonfiguracji.Text.Substring(0, 2));
            // Writes a single line in the version:data form that the two load handlers accept.
            string dane_konfiguracji = wersjaKonfiguracji + ":" + spisKonfiguracji[idKonfiguracji - 1].ToString() + "\n";

            // Overwrites the file and uses UTF-16, which matches the encoding the loaders read.
            StreamWriter streamWriter = new StreamWriter(nazwaPliku, false, Encoding.Unicode);
            streamWriter.Write(dane_konfiguracji.ToString());
            streamWriter.Close();
        }

        private void tbNazwaKonfiguracji_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same characters that are not allowed in file names are turned into '-' as they
            // are typed, so a configuration name can later become a file name.
            if (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == '|' || e.KeyChar == '*' || e.KeyChar == ':' || e.KeyChar == '?' || e.KeyChar == '\"' || e.KeyChar == '<' || e.KeyChar == '>')
                e.KeyChar = '-';
        }

        private double KonwertujNaDouble(string wartosc)
        {
            // A comma is swapped for the current culture's currency decimal separator before
            // parsing with that culture. For example, where the separator is '.', "1,5" becomes
            // "1.5" and parses as 1.5.
            return Convert.ToDouble(wartosc.Replace(",", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
        }

        private void tbKeyAES_Leave(object sender, EventArgs e)
        {
            // The displayed key is padded to 32 digits, matching the key already stored by the
            // change handler.
            string klucz_aes = tbKeyAES.Text.PadLeft(32, '0');
            tbKeyAES.Text = klucz_aes;
        }


        private void rbWarunek2_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneProgramowania();
        }

        private bool podmienDane(DateTime dataOdczytu, DateTime dataOkresu, rodzajDanych rodzaj)
        { // czy zastapic dane na STO danymi z tego odczytu
            // Decides whether this reading replaces the value held for the given slot: STO or one
            // of the later STOn slots.
            bool wynik;
            // Sets the month offset per slot: STO 0, STOn 1, STOn1 2, STOn2 3.
            int przesuniecie = 0;
            if (rodzaj == rodzajDanych.STO)
            {
                przesuniecie = 0;
            }
            else if (rodzaj == rodzajDanych.STOn)
                przesuniecie = 1;
            else if (rodzaj == rodzajDanych.STOn1)
                przesuniecie = 2;
            else if (rodzaj == rodzajDanych.STOn2)
                przesuniecie = 3;

            // Both dates are moved to the fixed year 2012, so only month and day are compared.
            // Because 2012 is a leap year, 29 February stays valid.
            dataOdczytu = new DateTime(2012, dataOdczytu.Month, dataOdczytu.Day);
            dataOkresu = new DateTime(2012, dataOkresu.Month, dataOkresu.Day);
            // For STO, a reading later in the year than the period replaces the value unless the
            // period date falls from 30 April to 30 September. For example, period 15 January and
            // reading 10 March give true, while period 15 June and reading 20 July give false.
            if (rodzaj == rodzajDanych.STO)
            {
                // jesli STO to sprawdzamy czy ten odczyt jest pozniejszy (bardziej aktualny) niz kandydat na STO, jesli tak to nowa wartosc
                if (dataOdczytu > dataOkresu)
                {
                    // i okres rozliczeniowy nie jest w obrebie maja - wrzesnia
                    if (dataOkresu < (new DateTime(2012, 4, 30)) || dataOkresu > (new DateTime(2012, 9, 30)))
                        wynik = true;
                    else
                        wynik = false;
                }
                else
                {
                    // A reading on or before the period's day in the year always replaces the
                    // value.
                    wynik = true;
                }
            }
            else
            {
                // jesli n,n+1,n+2 to sprawdzamy czy odczyt jest o to miesiecy pozniejszy od rozliczeniowego
                // uwzgledniamy wiec cofanie sie miesiaca
                int miesiac = dataOdczytu.Month;
                // The reading month is stepped back by the slot offset, wrapping from January to
                // December. For example, offset 2 with a March reading gives January.
                for (int i = 0; i < przesuniecie; i++)
                {
                    miesiac--;
                    if (miesiac == 0)
                        miesiac = 12;
                }
                // Day 29 exists in every month of 2012, so this date is always valid.
                dataOdczytu = new DateTime(2012, miesiac, 29);

                int roznica = 0;
                if (dataOdczytu.Month >= dataOkresu.Month)
                {
                    roznica = dataOdczytu.Month - dataOkresu.Month;
                }
                else
                {
                    // This is the month distance across the year end. For example, a period in
                    // month 11 and a reading month of 1 give 1 + 12 - 11 = 2, so the result is
                    // true.
                    roznica = dataOdczytu.Month + 12 - dataOkresu.Month;
                }

                // The value is replaced only when the shifted month is after the period month and
                // lies outside May to September. For example, a shifted month of June gives false
                // whatever the period.
                if (roznica > 0)
                {
                    if (dataOdczytu.Month < 5 || dataOdczytu.Month > 9)
                    {
                        wynik = true;
                    }
                    else
                    {
                        wynik = false;
                    }
                }
                else
                {
                    wynik = false;
                }



            }
            // For STOn with a period month of 3 and a reading in May, the shifted month is 4, the
            // difference is 1, and 4 is below 5, so the result is true.
            return wynik;
        }

        private void rbPanWloskiHydroclimaRFM_CheckedChanged(object sender, EventArgs e)
        {
            UstawPolskiWedlugWloskiego();
        }

        private void UstawPolskiWedlugWloskiego()
        {
            // ustawienie aktywnych/nieaktywnych pol na formatce
            if (!semaforPrzeciwRekurencji)
            {
                zmianaInterfejsuPrzez = ZmianaInterfejsuWywolanaPrzez.wloski;
                ustawDostepneElementyDlaTypowPodzielnikow();
            }
        }

        private rekord_CRC_STO pobierz_dane_z_CRC(string heks)
        {
            rekord_CRC_STO dane = new rekord_CRC_STO();

            // Only a 24-character string, which is 12 bytes, is parsed. Any other length returns a
            // record with no parts present.
            if (heks.Length == 24)
            {
                // wyciaganie informacji z HEX
                byte[] dane_bajty = CommunicationManager.HexToByte(heks);
                // Byte 0 holds presence flags: 1 STO, 2 STOn, 4 STOn1, 8 STOn2 and 16 period. For
                // example, 0x11 means STO and the period are present.
                if ((dane_bajty[0] & 1) == 1)
                    dane.STO_obecne = true;
                if ((dane_bajty[0] & 2) == 2)
                    dane.STOn_obecne = true;
                if ((dane_bajty[0] & 4) == 4)
                    dane.STOn1_obecne = true;
                if ((dane_bajty[0] & 8) == 8)
                    dane.STOn2_obecne = true;
                if ((dane_bajty[0] & 16) == 16)
                    dane.Okres_obecny = true;

                // Each temperature is a 16-bit little-endian word at bytes 1-2, 3-4, 5-6 and 7-8,
                // converted by wartoscTemperatury.
                if (dane.STO_obecne)
                    dane.STO = Convert.ToDouble(CommunicationManager.wartoscTemperatury((ushort)(dane_bajty[1] + dane_bajty[2] * 256)));
                if (dane.STOn_obecne)
                    dane.STOn = Convert.ToDouble(CommunicationManager.wartoscTemperatury((ushort)(dane_bajty[3] + dane_bajty[4] * 256)));
                if (dane.STOn1_obecne)
                    dane.STOn1 = Convert.ToDouble(CommunicationManager.wartoscTemperatury((ushort)(dane_bajty[5] + dane_bajty[6] * 256)));
                if (dane.STOn2_obecne)
                    dane.STOn2 = Convert.ToDouble(CommunicationManager.wartoscTemperatury((ushort)(dane_bajty[7] + dane_bajty[8] * 256)));
                if (dane.Okres_obecny)
                    dane.Okres = new DateTime(2012, comm.MiesiacTransmisji((ushort)(dane_bajty[10] + dane_bajty[11] * 256)), dane_bajty[9]);

            }
            return dane;
        }

        private string uzupelnijCRC(string obecneCRC, czescCRC rodzajNowejCzesci, string wartoscNowejCzesci)
        {
            // A record of any other length is replaced by twelve zero bytes, so the first part
            // added starts from an empty record.
            if (!(obecneCRC.Length == 24))
                obecneCRC = "000000000000000000000000"; // pusty przepis

            byte[] dane_bajty = CommunicationManager.HexToByte(obecneCRC);
            // A temperature part must carry at least two bytes and a period part at least three,
            // because those are the indexes copied below.
            byte[] nowa_czesc_bajty = CommunicationManager.HexToByte(wartoscNowejCzesci);

            if (rodzajNowejCzesci == czescCRC.STO)
            {
                // Flags are only ever set with OR and never cleared, so parts accumulate across
                // calls, while adding the same part again overwrites its bytes. For example, an
                // empty record plus a two-byte STO part gives flag byte 1, those bytes at
                // positions 1 and 2, and zeros elsewhere.
                dane_bajty[0] |= 1;
                dane_bajty[1] = nowa_czesc_bajty[0];
                dane_bajty[2] = nowa_czesc_bajty[1];
            }
            else if (rodzajNowejCzesci == czescCRC.STOn)
            {
                dane_bajty[0] |= 2;
                dane_bajty[3] = nowa_czesc_bajty[0];
                dane_bajty[4] = nowa_czesc_bajty[1];
            }
            else if (rodzajNowejCzesci == czescCRC.STOn1)
            {
                dane_bajty[0] |= 4;
                dane_bajty[5] = nowa_czesc_bajty[0];
                dane_bajty[6] = nowa_czesc_bajty[1];
            }
            else if (rodzajNowejCzesci == czescCRC.STOn2)
            {
                dane_bajty[0] |= 8;
                dane_bajty[7] = nowa_czesc_bajty[0];
                dane_bajty[8] = nowa_czesc_bajty[1];
            }
            else if (rodzajNowejCzesci == czescCRC.Okres)
            {
                dane_bajty[0] |= 16;
                dane_bajty[9] = nowa_czesc_bajty[0];
                dane_bajty[10] = nowa_czesc_bajty[1];
                dane_bajty[11] = nowa_czesc_bajty[2];
            }

            // Returned without spaces, so the result stays 24 characters long and can be passed
            // back to this method or to pobierz_dane_z_CRC.
            return CommunicationManager.ByteToHexWithoutSpace(dane_bajty);
        }

        private void btSaveOMSkeysIntoTheFile_Click(object sender, EventArgs e)
        {
            // The current list must already be saved, because its file name and folder give the
            // default name and location of the keys file.
            if (plikAktualnejListy.Length > 0)
            {
                System.IO.FileInfo pliczek = new System.IO.FileInfo(plikAktualnejListy);
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = ".keys";
                saveFileDialog1.Filter = "Keys (*.keys)|*.keys|All files (*.*)|*.*";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = ed("langGdzieZapisacListe");
                saveFileDialog1.InitialDirectory = pliczek.DirectoryName;
                // For example, a list saved as "block.lst" proposes "block.lst.keys" in the same
                // folder.
                saveFileDialog1.FileName = pliczek.Name + ".keys";
                saveFileDialog1.OverwritePrompt = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ArrayList nieUzyteKlucze = new ArrayList();
                    for (int i = 0; i < gvLista.RowCount; i++)
                    {
                        string nr_seryjny = "";
                        if (gvLista[1, i].Value != null) nr_seryjny = gvLista[1, i].Value.ToString();
                        // Only column 1 values that are exactly eight characters long are
                        // collected, and nothing is written when none qualify.
                        if (nr_seryjny.Length == 8) nieUzyteKlucze.Add(nr_seryjny);
                    }
                    if (nieUzyteKlucze.Count > 0)
                    {
                        comm.zapiszPlikKluczy(saveFileDialog1.FileName, nieUzyteKlucze);
                    }
                }
                else
                {
                }
                saveFileDialog1.Dispose();
                saveFileDialog1 = null;
            }
            else
                MessageBox.Show(ed("langYouMustSaveTheCurrentList"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void devPodajDate_Click(object sender, EventArgs e)
        {
            this.devPodajDate.Text = comm.PodajDate(0x2041);
        }

        private void btDecodeReading_Click(object sender, EventArgs e)
        {
            // Uses the same header offsets as devDecodeTest_Click, but spaces are not removed from
            // the input and the output is written without spaces.
            byte[] bajty = CommunicationManager.HexToByte(tbSerialNo.Text);
            Array.Copy(comm.decodeDataAES128(CommunicationManager.subArray(bajty, 15, bajty.Length - 15), bajty[11], new byte[] { bajty[4], bajty[5], bajty[6], bajty[7] }, bajty[8], bajty[9], CommunicationManager.AES_Key), 0, bajty, 15, bajty.Length - 15);
            tbSerialNo.Text = CommunicationManager.ByteToHexWithoutSpace(bajty);
        }

        private void chAktualizacjaDataCzas_Click(object sender, EventArgs e)
        {
            ustawDostepneMiesiace();
            // Follows the same refresh order as the other option handlers: available months first,
            // then the programming data.
            AktualizujDaneProgramowania();
        }

        private void nudPrivateKey_ValueChanged(object sender, EventArgs e)
        {
            if (comm.wybranyJezyk == 0)
            {
                if (nudPrivateKey.Value == 0)
                {
                }
                else
                {
                }
            }
            // Whatever the language branch above does, every change ends with the usual refresh of
            // months and programming data.
            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        private void btDoczytajKluczeZPliku_Click(object sender, EventArgs e)
        { // wyszukanie pliku z kluczami
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".keys";
            openFileDialog1.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = ed("langWybierzPlikDoAES");
            openFileDialog1.InitialDirectory = @"C:/";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Adds keys from another file through comm. The keys file path chosen in
                // btWybierzPlikKluczyAES_Click is not changed here.
                comm.doczytajPlikKluczy(openFileDialog1.FileName);
            }
        }

        private void cboPort_Click(object sender, EventArgs e)
        {
            // Opens the port list on any click on the combo box, not just on its arrow.
            cboPort.DroppedDown = true;
        }

        private void cboPortIR_Click(object sender, EventArgs e)
        {
            cboPortIR.DroppedDown = true;
        }

        private void btResetTemperatureAlarm_Click(object sender, EventArgs e)
        {
            // Toggles between the group-C reset mode and no action. From any other mode, one press
            // switches to group-C reset.
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.KasowanieGrupyC)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.KasowanieGrupyC);
            }

            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void nudLag1_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the value into the static configuration. The explicit conversion from
            // decimal throws if the control's range ever exceeds 0 to 65535.
            CommunicationManager.configH2lag1 = (ushort)nudLag1.Value;
        }

        private void ludLag2_ValueChanged(object sender, EventArgs e)
        {
            CommunicationManager.configH2lag2 = (ushort)nudLag2.Value;
        }

        private void nudLag3_ValueChanged(object sender, EventArgs e)
        {
            CommunicationManager.configH2lag3 = (ushort)nudLag3.Value;
        }

        private void chWysylka2_CheckedChanged(object sender, EventArgs e)
        {
            // The two send flags are copied straight into static fields, so the communication code
            // sees each change at once.
            CommunicationManager.wysylka2 = chWysylka2.Checked;
        }

        private void chWysylka3_CheckedChanged(object sender, EventArgs e)
        {
            CommunicationManager.wysylka3 = chWysylka3.Checked;
        }

        private void usunHydroclimeZRejestru()
        {
            bool _isAdmin = false;
            // The current user's tree is always deleted. The single-argument DeleteSubKeyTree
            // throws when the key is absent, which skips the rest of the method.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(kluczRejestru);
            if (UserIsAdmin)
            {
                // The machine-wide tree is removed only when the user is an administrator, and the
                // message says which scope was cleared.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(kluczRejestru);
                _isAdmin = true;
            }
            if (_isAdmin)
                MessageBox.Show("All registry cleared");
            else
                MessageBox.Show("Quick registry cleared");
        }

        /// <summary>
        /// Bit layout from the top: 128 new serial, 64 private key (forced for OMS types), 32
        /// transmission, 16 correction factor, 8 billing period, 4 working parameters (forced in
        /// the GALNENIX version), 2 date and time (forced while its checkbox is hidden).
        /// </summary>
        private byte identyfikatorKonfiguracjiRamki_H2_FW1()
        { // Tylko Binarny i Hydroclima 2 FW1
            // For example, with the new serial and transmission ticked, a non-OMS type, the
            // version flag off and the date checkbox visible but unticked, the result is 128 | 32
            // | 1 = 161.
            ParametryPodzielnika parametryAktualnegoTypu = parametryBiezacegoPodzielnika();
            byte identyfikator = 0;
            if (chPrzypiszNowyNrSeryjny.Checked)
                identyfikator |= 128;
            if (chAktualizujKluczPrywatny.Checked || parametryAktualnegoTypu.OMS)
                identyfikator |= 64;
            if (chAktualizacjaTransmisji.Checked)
                identyfikator |= 32;
            if (chAktualizacjaWspKor.Checked)
                identyfikator |= 16;
            if (chAktualizacjaOkresuRozliczeniowego.Checked)
                identyfikator |= 8;
            if (chAktualizacjaParametrowPracy.Checked || comm.GALNENIX_VERSION)
                identyfikator |= 4;
            if (!ChAktualizacjaDataCzasVisible || chAktualizacjaDataCzas.Checked)
                identyfikator |= 2;
            identyfikator |= 1; // zawsze kasowanie logu
            return identyfikator;
        }

        private byte identyfikatorFunkcji_H2_FW1()
        { // Tylko Binarny i Hydroclima 2 FW1
            // Bit 8 resets D and bit 4 resets C, each only while its checkbox is visible. Bit 1
            // clears history. For example, a visible ticked D reset plus history clearing gives 9.
            byte identyfikator = 0;

            if (chResetD.Checked && comm.chResetDVisible)
                identyfikator |= 8;
            if (chResetC.Checked && comm.chResetCVisible)
                identyfikator |= 4;
            if (chKasowanieHistorii.Checked)
                identyfikator |= 1;

            return identyfikator;
        }

        private byte[] slowoKonfiguracyjneParametrowPracy_H2_FW1()
        { // Tylko Binarny i Hydroclima 2 FW1
            // The device working period occupies the top four bits, so only values 0 to 15 survive
            // the shift and the ushort cast. The option flags sit in the low bits.
            ushort slowoKonfig = (ushort)((ushort)nudOkresPracyUrzadzenia.Value << 12);
            if (chDezaktywacjaMetodyDwuczujnikowej.Checked) slowoKonfig |= 0x0040;
            if (chZdalnyCzujnik.Checked) slowoKonfig |= 0x0010;
            if (chRejestracjaWPolowieMiesiaca.Checked) slowoKonfig |= 0x0008;
		    if (chDisableOpenAlarm.Checked) slowoKonfig |= 0x0002;
		    if (chDezaktywacjaCzasuLetniego.Checked) slowoKonfig |= 0x0001;

            // Returned low byte first. For example, period 3 with the remote sensor and open-alarm
            // disable gives 0x3012, sent as 0x12, 0x30.
            return new byte[] { (byte)slowoKonfig, (byte)(slowoKonfig >> 8) };
        }

        private byte[] slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1()
        { // Tylko Binarny i Hydroclima 2 FW1
            ushort slowoKonfig = 0;
            // Bit 256 falls in the high byte, so only the ambient temperature history flag gives
            // {0x00, 0x01}.
            if (chHydroclima2HW1_hist_temp_otocz.Checked)       slowoKonfig |= 256;

            if (chHydroclima2HW1_trans_hist_wskazan.Checked)    slowoKonfig |= 128;
            if (chHydroclima2HW1_Niedziela.Checked)             slowoKonfig |= 64;
            if (chHydroclima2HW1_Sobota.Checked)                slowoKonfig |= 32;
            if (chHydroclima2HW1_interwal_120s.Checked)         slowoKonfig |= 16;
            // Encryption and OMS compatibility are inverted: their bits are set when the
            // checkboxes are unticked.
            if (!chHydroclima2HW1_szyfrowanie.Checked)          slowoKonfig |= 8;

            if (!chHydroclima2HW1_zgodnosc_z_OMS.Checked)       slowoKonfig |= 4;
            // Transmitter power uses the two low bits: 10 dB is 0, 5 dB is 1, 0 dB is 2, and 3
            // when none of these is chosen. For example, Saturday and Sunday, encryption and OMS
            // on, and 5 dB give 97, sent as 0x61, 0x00.
            if (rbHydroclima2HW1_moc_nadajnika_10db.Checked)    slowoKonfig |= 0;
            else if (rbHydroclima2HW1_moc_nadajnika_5db.Checked)slowoKonfig |= 1;
            else if (rbHydroclima2HW1_moc_nadajnika_0db.Checked)slowoKonfig |= 2;
            else                                                slowoKonfig |= 3;

            return new byte[] { (byte)slowoKonfig, (byte)(slowoKonfig >> 8) };
        }

        private byte[] miesiaceTransmisjiH2()
        {
            ushort ustawienie = 0;

            // January is bit 0 through December at bit 11. For example, January plus December
            // gives 0x0801, returned as 0x01, 0x08.
            if (chH2Styczen.Checked) ustawienie |= 1;
            if (chH2Luty.Checked) ustawienie |= 2;
            if (chH2Marzec.Checked) ustawienie |= 4;
            if (chH2Kwiecien.Checked) ustawienie |= 8;
            if (chH2Maj.Checked) ustawienie |= 16;
            if (chH2Czerwiec.Checked) ustawienie |= 32;
            if (chH2Lipiec.Checked) ustawienie |= 64;
            if (chH2Sierpien.Checked) ustawienie |= 128;
            if (chH2Wrzesien.Checked) ustawienie |= 256;
            if (chH2Pazdziernik.Checked) ustawienie |= 512;
            if (chH2Listopad.Checked) ustawienie |= 1024;
            if (chH2Grudzien.Checked) ustawienie |= 2048;

            return new byte[] { (byte)(ustawienie & 0xFF), (byte)(ustawienie >> 8) };
        }
    }
}
