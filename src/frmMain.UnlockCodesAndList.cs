/*
 * Handles the main form's hidden-features unlock box, the water-meter list and a few timers and
 * grid painters. Typing into tbOdblokowanieDev is checked on every keystroke for substrings that
 * reveal controls, switch static modes on CommunicationManager and open helper windows. The list
 * handlers write gvLista to plikAktualnejListy in a text format. Deleting marks rows with "#",
 * writes them out and reloads the file, keeping marked lines in skasowaneRekordy. Closing the form
 * asks about saving, then closes ports, dumps the buffer, may run the updater and finally closes
 * backupManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.VisualBasic;
using System.IO;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.Win32;
using BMeters.Crypto;
using PCComm.Common;
using PCComm.Service;

namespace PCComm
{
    public partial class frmMain : Form
    {
		
		#region ODBLOKOWANIE

		// SUPERUSER - pelny program

		private void tbOdblokowanieDev_TextChanged(object sender, EventArgs e)
		{
			// This handler runs on every text change, and each check below is an independent
			// substring test, so one text can trigger several branches. Branches that set
			// tbOdblokowanieDev.Text = "" raise TextChanged again, so the handler re-enters with
			// empty text. After that, the checks further down in the outer call also see the empty
			// text.
			var tempPara = parametryBiezacegoPodzielnika();

			// Contains is a substring match, so "inject10" would also match the "inject1" test
			// below.
			if (tbOdblokowanieDev.Text.Contains("inject0"))
			{
				InjectReading(0);
			}
			if (tbOdblokowanieDev.Text.Contains("inject1"))
			{
				InjectReading(1);
			}
			if (tbOdblokowanieDev.Text.Contains("inject99"))
			{
				InjectReading(SampleData.H2Readings);
			}

			if (tbOdblokowanieDev.Text.IndexOf("logger") > -1)
			{

				// The logger panel is created only once; later matches of "logger" find
				// multilogger already set and do nothing.
				if (multilogger == null)
				{

					multilogger = new UserControls.LoggersGUI();
					this.Controls.Add(multilogger);
					multilogger.Left = this.Width - multilogger.Width - 10;
					multilogger.Top = 0;
					multilogger.Show();
					multilogger.BringToFront();
					multilogger.Anchor = AnchorStyles.Top | AnchorStyles.Right ;
					multilogger.dataTable = odczytyTab;
					// Rows in odczytyTab are filtered by the value in column 1.
					multilogger.filteringFieldIndex = 1;
					// The H2LOGS folder under CommonApplicationData is created if it is missing,
					// before it is handed to the logger as its log directory.
					if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\H2LOGS"))
						Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\H2LOGS");
					multilogger.logDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\H2LOGS";
					btLoggerShow.Visible = true;
					grA3A4AllocatorNumber.Visible = true;

				}
			}

			if (tbOdblokowanieDev.Text.IndexOf("dev123") > -1)
			{
				// This fills each grid with two rows of random integers as text. It then saves all
				// five backup sets and clears the box, which re-enters this handler with empty
				// text.
				var s = new Random(DateTime.Now.Millisecond);

				for (int i = 0; i < 2; i++)
				{

					odczytyTab.Rows.Add(new Object[] { s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(),
                    s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString()});

					gvLista.Rows.Add(new Object[] { s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString() });

					gvOdczytyKA.Rows.Add(new Object[] { s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString() });

					// The acknowledged-configurations grid gets a real timestamp in its second
					// column, in "yyyy.MM.dd HH:mm:ss" format.
					gvAckKonfiguracje.Rows.Add(new Object[] { s.Next().ToString(), DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"), s.Next().ToString(), s.Next().ToString(), s.Next().ToString() });

					gvOdczytyKB.Rows.Add(new Object[] { s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString(), s.Next().ToString() });

				}
				backupManager.SaveList();
				backupManager.SaveConfigs();
				backupManager.SaveReadings();
				backupManager.SaveConfigsKa();
				backupManager.SaveConfigsKb();
				tbOdblokowanieDev.Text = "";
			}

			if (tbOdblokowanieDev.Text.IndexOf("removehydroclima") > -1)
			{
				usunHydroclimeZRejestru();
			}

			// Unlike most branches, this one also hides the reset button again as soon as "4422"
			// is no longer in the text.
			if (tbOdblokowanieDev.Text.IndexOf("4422") > -1)
			{
				btResetTemperatureAlarm.Visible = true;
				labTempReset.Visible = true;
			}
			else
			{
				btResetTemperatureAlarm.Visible = false;
				labTempReset.Visible = false;
			}

			// oknoDebugWidoczne stops a second debug window from opening while the text keeps
			// containing "debug".
			if ((tbOdblokowanieDev.Text.IndexOf("debug") > -1) && (!oknoDebugWidoczne))
			{
				DEBUG_window okno = new DEBUG_window(comm, this);
				okno.Show();
				oknoDebugWidoczne = true;
			}

			if (tbOdblokowanieDev.Text.IndexOf("ogofwp") > -1)
			{
				// The box is cleared before the firmware change is started, so the code cannot
				// fire twice from the same text.
				tbOdblokowanieDev.Text = "";
				comm.wywolajZmianeFirmwareOGO();
			}

			//Portal remote
			if ((tbOdblokowanieDev.Text.Contains("4444")))
			{
				btPortalSend.Visible = true;
			}

			// Rozszerzony tryb portalu
			if ((tbOdblokowanieDev.Text.IndexOf(hasloAdmin) > -1) || (tbOdblokowanieDev.Text.IndexOf(hasloSuperAdmin) > -1))
			{

				btPortalSend.Visible = true;
				grPortForSending.Visible = true;
				chDezaktywacjaCzasuLetniego.Visible = true;
				labOkresPracyUrzadzenia.Visible = true;
				nudOkresPracyUrzadzenia.Visible = true;

				comm.TrybAdministrator = true;
                pokazUkryteFunkcje(true);

				CommunicationManager.TrybSuperAdministrator = true;
			}
			else
			{
				comm.TrybAdministrator = false;
				CommunicationManager.TrybSuperAdministrator = false;
				
				pokazUkryteFunkcje(false);
			}

			// Superadmin - okresowiec

			if (tbOdblokowanieDev.Text.IndexOf(hasloSuperAdmin + "okresy") > -1)
			{
				CommunicationManager.TrybSuperAdministratorOkresowiec = true;
				panOkresRozliczeniowySuperUser.Visible = true;

				panOkresRozliczeniowyUser.Visible = false;

				// The super-user period panel takes the user panel's position, so it appears in
				// the user panel's place while that panel is hidden.
				panOkresRozliczeniowySuperUser.Left = panOkresRozliczeniowyUser.Left;
				panOkresRozliczeniowySuperUser.Top = panOkresRozliczeniowyUser.Top;

				// Any existing period list is replaced by a single SinglePeriod(1,2) entry, and
				// the list box is bound to that new list.
				CommunicationManager.Okresy.Items = new List<SinglePeriod>() { new SinglePeriod(1,2) };
				lbOkresySuperAdmin.DataSource = CommunicationManager.Okresy.Items;
			}

			//odblokowanie kluczy dodatkowych:

			if (tbOdblokowanieDev.Text.IndexOf("prgBM@1") > -1)
			{
				CommunicationManager.UserAllowedToAdditionalKeyUse = true;
				SetAvailableKeysTypes();
				comm.additionalKeyShowMode = Models.AdditionalKeyShowModeEnum.ShowSecretKeyString;

				// ograniczenie daty pierwszego roz. windykacji do tygodnia od programowania
				dtDRP.MinDate = DateTime.Now.AddDays(7);

				CommunicationManager.TrybPrgBm = true;
				// Clearing here re-enters the handler with empty text, which sets
				// TrybAdministrator and TrybSuperAdministrator back to false. The checks after
				// this block also see empty text, while the prgBM flags set in this branch stay
				// true.
				tbOdblokowanieDev.Text = "";

				CommunicationManager.ConfigurationModeFiltering = true;

				// The module list and series files are loaded before RefreshFIlteringState, so the
				// filter state is shown from freshly read data.
				comm.WczytajSpisModulow(plikSpisuModulow);
				comm.WczytajSpisSerii(plikSeriiModulow);

				RefreshFIlteringState();

				btFIltrowanie.Visible = true;
				labStanFiltra.Visible = true;
				labOstatnioZablokowana2.Visible = labOstatnioZablokowana.Visible = true;
				labOstatnioZablokowana2.Text = labOstatnioZablokowana.Text = "";

				btOdczytCFG.Visible = true;
				btOdczytStatus.Visible = true;
				btOdczytID.Visible = true;

				chStalePolaczenieSzeregowe.Visible = true;

				grPortSerwisowy.Visible = true;
				grNowyNumerSeryjny.Visible = true;

				//Kasowanie historii dodatkowe opcje
				chKasowanieHistorii.Visible = true;


				grPortForSending.Visible = true;

				btWlaczZdalnyCzujnik.Visible = true;
				chResetC.Visible = true;
				comm.chResetCVisible = true;
			}

			if (tbOdblokowanieDev.Text.IndexOf(hasloSuperAdmin) > -1)
			{
				CommunicationManager.UserAllowedToAdditionalKeyUse = true;
				SetAvailableKeysTypes();
				comm.additionalKeyShowMode = Models.AdditionalKeyShowModeEnum.ShowSecretKeyString;

				ChAktualizacjaDataCzasVisible = true;
				timingOverloadEnabled = true;

				btOdczytCFG.Visible = true;
				btOdczytStatus.Visible = true;
				btOdczytID.Visible = true;

				chStalePolaczenieSzeregowe.Visible = true;


				rbDekoderH2ve12.Visible = true;
				rbDekoderH2ve13.Visible = true;
				grKluczDeszyfrowanie.Visible = true;

				btReadingsKeyUnlock.Visible = true;

				grHydroclima2HW1_moc_nadajnika.Visible = true;

				chHydroclima2HW1_zgodnosc_z_OMS.Visible = true;

				panKolorOkres2.Visible = true;
				labDrugiOkresPoBiezacym.Visible = true;

				// Every column of gvOdczytyKB is shown except the device-version column, which is
				// skipped.
				for (int ir = 0; ir < gvOdczytyKB.Columns.Count; ir++)
				{
					if (ir == colOdczytyKB_WersjaUrzadzenia.Index)
						continue;
					gvOdczytyKB.Columns[ir].Visible = true;
				}



				grPortSerwisowy.Visible = true;
				grDeszyfrujAES.Visible = true;

				labSuperUser.Visible = true;

				LogOdczytow.Enabled = true;
				groupLog.Visible = true;

				grNowyNumerSeryjny.Visible = true;

				panDeaktywacja2Czujnikowej.Visible = true;

				chDezaktywacjaMetodyDwuczujnikowej.Visible = true;

                chDisableOpenAlarm.Visible = true;
            }
			else
			{
				// Without the super-admin password only these three groups are hidden; other
				// controls revealed by earlier entries stay visible.
				grDeszyfrujAES.Visible = false;
				labSuperUser.Visible = false;
				groupLog.Visible = false;
			}

			if (tbOdblokowanieDev.Text.IndexOf(hasloSuperAdmin + "lags") > -1)
			{
				grH2Timings.Visible = true;
			}

			if (tbOdblokowanieDev.Text.IndexOf("showbuf") > -1)
			{
				// oknoBuforaWyswietlone lets only one buffer-preview window open while the text
				// contains "showbuf".
				if (!oknoBuforaWyswietlone)
				{
					formPodgladBuforow okb = new formPodgladBuforow(this);
					okb.Show();
					oknoBuforaWyswietlone = true;
				}
			}

			if (tbOdblokowanieDev.Text.IndexOf("AdamW") > -1)
			{
				groupBoxOMSKeyGen.Visible = true;
			}

			// This runs on every text change, whichever branches matched.
			AktualizujDaneProgramowania();
		}

		#endregion

		/// <summary>
		/// Linear scan that reports whether rekord occurs in lista. The loop does not stop at the
		/// first match, and an empty array gives false.
		/// </summary>
		private bool jestWZbiorze(int[] lista, int rekord)
		{
			bool wynik = false;

			for (int i = 0; i < lista.Length; i++)
			{
				if (lista[i] == rekord)
					wynik = true;
			}

			return wynik;
		}
		/// <summary>
		/// Shared Yes/No question box with Yes as the default button, shown with
		/// DefaultDesktopOnly.
		/// </summary>
		private DialogResult AnswerYesNo(string text, string title) =>
			MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
		
		/// <summary>
		/// Deletes the selected list rows by rewriting the list file and reloading it. Selected
		/// rows get "#" before their first field. The reload keeps "#" lines out of the grid and
		/// adds them to skasowaneRekordy, from which they can later be recovered.
		/// </summary>
		private void btUsunWodomierz_Click(object sender, EventArgs e)
		{
			// usunięcie rekordu listy
			if (gvLista.Rows.Count > 0)
			{
				// Deletion is refused while the list has no file, because removal works through
				// the saved file.
				if (plikAktualnejListy.Length > 0)
				{
					// With chNiePytaj checked, the confirmation is skipped.
					if (chNiePytaj.Checked || AnswerYesNo(ed("langCzyNapewnoUsunac"), ed("langUwaga")) == DialogResult.Yes)
					{
						// znajdź numer zaznaczonych pozycji
						int ilZaznaczonych = gvLista.SelectedRows.Count;
						int[] zaznaczone = new int[ilZaznaczonych];
						// index ends as the smallest selected row index and is used after the
						// reload to place the cursor. Example: with rows 2 and 4 of 6 selected,
						// index is 2.
						int index = 999999999;

						for (int i = 0; i < ilZaznaczonych; i++)
						{
							zaznaczone[i] = gvLista.SelectedRows[i].Index;
							if (gvLista.SelectedRows[i].Index < index) index = gvLista.SelectedRows[i].Index;
						}

						// File layout: an empty first line, then column headers joined by three
						// spaces, then one ";"-separated line per row, then earlier deleted lines,
						// then a newline. The reader below skips the first two lines to match
						// this.
						StringBuilder doZapisu = new StringBuilder("");

						// dodanie na początek nazw kolumn
						doZapisu.Append(Environment.NewLine.ToString());
						foreach (DataGridViewColumn kol in gvLista.Columns)
						{
							doZapisu.Append(kol.HeaderText + "   ");
						}
						// This strips the trailing three spaces after the last header, so at least
						// one column must exist.
						doZapisu.Remove(doZapisu.Length - 3, 3);
						doZapisu.Append(Environment.NewLine.ToString());



						// iteracja po całym gridview
						foreach (DataGridViewRow w in gvLista.Rows)
						{
							foreach (DataGridViewCell dane in w.Cells)
							{
								// jestWZbiorze runs for every cell, but only column 0 gets the "#"
								// mark, placed before the value even when the value is null.
								// Example: the selected row "123;A;B" is written as "#123;A;B".
								if ((jestWZbiorze(zaznaczone, dane.RowIndex)) && (dane.ColumnIndex == 0))
									doZapisu.Append("#");
								if (dane.Value != null)
								{
									doZapisu.Append(dane.Value.ToString());
									// A separator is written after every column except the last,
									// including after null cells, so every line has ColumnCount-1
									// semicolons.
									if (dane.ColumnIndex < gvLista.ColumnCount - 1)
										doZapisu.Append(";");
								}
								else
								{
									if (dane.ColumnIndex < gvLista.ColumnCount - 1)
										doZapisu.Append(";");
								}
							}
							doZapisu.Append(Environment.NewLine.ToString());
						}
						// Previously deleted lines are appended after the grid rows, so they
						// remain in the file. The reload puts them back into skasowaneRekordy
						// together with the new ones.
						doZapisu.Append(skasowaneRekordy + Environment.NewLine.ToString());

						TextWriter wyjscie = new StreamWriter(plikAktualnejListy);
						wyjscie.Write(doZapisu);
						wyjscie.Close();

						// skasowaneRekordy is emptied before the reload, which rebuilds it from
						// every "#" line in the file.
						skasowaneRekordy = "";

						// wczytaj liste od nowa
						gvLista.Rows.Clear();

						string filepath = plikAktualnejListy;
						try
						{
							using (var sr = new StreamReader(filepath))
							{

								sr.ReadLine(); // ominięcie opisu pliku
								sr.ReadLine(); // ominięocie nazw kolumn
								String linia;
								string[] wartosci;

								while ((linia = sr.ReadLine()) != null)
								{
									if (linia == null) break;
									// Blank lines, such as the one written after the deleted
									// block, are skipped.
									if (linia == "") continue; // puste wiersze
									wartosci = linia.Split(";".ToCharArray());

									if ((wartosci[0].Length > 0) && (wartosci[0].Substring(0, 1) == "#")) // rekord skasowany
									{
										skasowaneRekordy += linia + Environment.NewLine.ToString();
									}
									else // normalny rekord
									{
										// A normal line must split into at least eight fields. A
										// shorter line throws, which the catch below reports, and
										// rows read before it stay in the grid.
										gvLista.Rows.Add(new Object[] { wartosci[0], wartosci[1], wartosci[2], wartosci[3], wartosci[4], wartosci[5], wartosci[6], wartosci[7] });
									}
								}
							}
						}
						catch (Exception ex)
						{
							MessageBox.Show(ed("langOperacjaNieudana"), ex.ToString());
						}
						// ustawienie kursora na odpowiedni wiersz
						if (gvLista.Rows.Count == 0)
						{
						}
						else
						{
							// The cursor stays at the position of the first deleted row, moved
							// back onto the last row if it now falls past the end. Example: with 3
							// rows, deleting row 2 leaves rows 0–1, so index 2 becomes 1.
							if (index > gvLista.Rows.Count - 1) index = gvLista.Rows.Count - 1;
							gvLista.CurrentCell = gvLista[colZarzadzanieNrWodomierza, index];
						}
						// Duplicate records are rechecked after the list changes.
						SprawdzPowtarzalnoscRekordow(false);

						// The backup copy of the list is saved only after a confirmed deletion and
						// reload.
						backupManager.SaveList();
					}
					else
					{
					}
				}
				else
				{
					MessageBox.Show(ed("langNieWolnoUsuwacBezZapisu"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}

				// BringFormToTheTop runs whenever the grid had rows, whether the deletion went
				// ahead, was declined or was refused.
				BringFormToTheTop();

			}
		}

		private void BringFormToTheTop()
		{
			// Setting TopMost keeps the form above non-topmost windows from then on; nothing here
			// sets it back.
			TopMost = true;
		}

		private void label7_DoubleClick(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Writes gvLista to plikAktualnejListy in the same layout as the deletion path but without
        /// "#" marks. Earlier deleted lines are appended so they survive the save.
        /// </summary>
        public void btZapisz_Click(object sender, EventArgs e)
        {
            if (plikAktualnejListy.Length != 0)
            {
                StringBuilder doZapisu = new StringBuilder("");

                // dodanie na początek nazw kolumn
                doZapisu.Append(Environment.NewLine.ToString());
                foreach (DataGridViewColumn kol in gvLista.Columns)
                {
                    doZapisu.Append(kol.HeaderText + "   ");
                }
                doZapisu.Remove(doZapisu.Length - 3, 3);
                doZapisu.Append(Environment.NewLine.ToString());

                foreach (DataGridViewRow w in gvLista.Rows)
                {
                    foreach (DataGridViewCell dane in w.Cells)
                    {
                        if (dane.Value != null)
                        {
							doZapisu.Append(dane.Value.ToString());
							if (dane.ColumnIndex < gvLista.ColumnCount - 1)
								doZapisu.Append(";");
						}
                        else
                        {
                            if (dane.ColumnIndex < gvLista.ColumnCount - 1)
							doZapisu.Append(";");
						}
                    }
                    doZapisu.Append(Environment.NewLine.ToString());
                }
                doZapisu.Append(skasowaneRekordy + Environment.NewLine.ToString());

                TextWriter zapisMiejsca = new StreamWriter(plikAktualnejListy);
                zapisMiejsca.Write(doZapisu);
                zapisMiejsca.Close();
                // The "saved" label is shown and the timer is started. The timer's first tick
                // hides the label and disables itself.
                labZapisano.Visible = true;
                timerZapisKomunikat.Enabled = true;
			}
            else
            {
                MessageBox.Show(ed("langListaNieBylaJeszczeZapisana"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A list without a file cannot be saved here, so after the notice control passes
                // to btZapiszListe_Click.
                btZapiszListe_Click(sender, e);
            }
        }

        private void timerZapisKomunikat_Tick(object sender, EventArgs e)
        {
            labZapisano.Visible = false;
            timerZapisKomunikat.Enabled = false;
        }

        private void btOdzyskSkasowanych_Click(object sender, EventArgs e)
        {
            // The recovery dialog opens only if some deleted lines are held. Duplicates are
            // checked afterwards, because recovered rows may repeat existing ones.
            if (skasowaneRekordy.Length > 0)
            {
                formOdzyskajDane okno = new formOdzyskajDane(this);
                okno.ShowDialog();
                okno.Dispose();
                SprawdzPowtarzalnoscRekordow(true);
            }
            else
            {
                MessageBox.Show(ed("langNieMaUsunietych"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btNowaLista_Click_1(object sender, EventArgs e)
        {
            // For a list with a file, a confirmed new list first saves the current one, then
            // clears the grid, the list and readings file names, the path box and the deleted
            // lines.
            if (plikAktualnejListy.Length > 0)
            {
                if (MessageBox.Show(ed("langNowaLista"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btZapisz_Click(sender, e);
                    gvLista.Rows.Clear();
                    plikAktualnejListy = "";
                    PlikOdczytow = "";
                    tbPlik.Text = "";
                    skasowaneRekordy = "";
                }
                else
                {
                }
            }
            else
            {
                // Without a file, a non-empty list blocks a new list with a warning and nothing is
                // cleared. An empty list without a file does nothing.
                if (gvLista.Rows.Count > 0)
                    MessageBox.Show(ed("langNalezyZapisacObecna"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the licence has expired, only the message is shown. The save prompts and the
            // shutdown steps below are all skipped.
            if (licenceExpiredExit)
            {
                MessageBox.Show("LICENCE EXPIRED, PROGRAM TERMINATED.");
            }
            else
            {
                // An empty grid closes without any question.
                if (gvLista.Rows.Count == 0)
                {
                }
                else if (plikAktualnejListy.Length > 0)
                {
                    // Yes saves through btZapisz_Click, No closes without saving, and Cancel keeps
                    // the form open.
                    DialogResult result = MessageBox.Show(ed("langZapisacZmiany"), ed("langUwaga"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) btZapisz_Click(sender, e);
                    if (result == DialogResult.Cancel) { e.Cancel = true; }
                }
                else
                {
                    // For a never-saved list, Yes means close and discard, and any other answer
                    // cancels the close.
                    if (MessageBox.Show(ed("langAktualnaListaNiezapisana"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                    }  
                    else { e.Cancel = true; } 
                }

                // Shutdown steps run only if no prompt cancelled the close. backupManager.Close
                // comes last, after the buffer and log writes.
                if (!e.Cancel)
                {
                    comm.ClosePort();
                    comm.ClosePortIR();
                    timerZrzutBufora.Enabled = false;
                    ZapiszBuforRAW(plikBufora);

                    if (chLogowanieBufora.Checked && CommunicationManager.listaOdczytow.Count > 0)
                        ZapiszLogOdczytow();

					// The updater runs only when there is no data-file suffix, update checks are
					// enabled and the patch path for the current language is set. Language 0 uses
					// update_patch_pl; any other language uses update_patch_en.
					if (CommunicationManager.applicationDataFilesSuffix.Length == 0 && chSprawdzajUpdaty.Checked && ((update_patch_pl.Length > 0 && comm.wybranyJezyk == 0) || (comm.wybranyJezyk != 0 && update_patch_en.Length > 0)))
					{
						string updateFilesPrefix = "Hydroclima2";
						if (comm.GALNENIX_VERSION)
						{
							updateFilesPrefix = "ECVSW";
						}

						UpdateService updateService = new UpdateService(folderUpdatow, comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en, updateFilesPrefix,obsoleteOS, ed, new Version(2,0));
						updateService.Update();
					}


					backupManager.Close();
				}
            }
        }

        /// <summary>
        /// Sends the current row's first-column value, prefixed "2|", through daneDoPrzekazania to
        /// the add-meter dialog. Afterwards the list is reloaded and the out-of-list grid cleared.
        /// PrzypiszOdczytyZBufora runs even when that grid is empty.
        /// </summary>
        private void btNieskojarzonyDoListy_Click(object sender, EventArgs e)
        {
            if (gvSpozaListy.Rows.Count > 0)
            {
                int num = gvSpozaListy.CurrentRow.Index;

                daneDoPrzekazania.Add("2|" + gvSpozaListy[0, num].Value.ToString());
                formDodajWodomierz okno = new formDodajWodomierz(this);
                okno.ShowDialog();
                okno.Dispose();
                btWczytaj_Click(sender, e);
                btCzyscSpozaListy_Click(sender, e);
            }
            PrzypiszOdczytyZBufora();
        }

        private void btTestZakres_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the current local time as 7 bytes: day, day of week, month, year, hour, minute,
        /// second. Every field except the day of week is packed BCD, with the tens digit in the
        /// high nibble. Example: day 25 gives 5 + 2*16 = 0x25.
        /// </summary>
        private byte[] dataczasNaBCD()
        {
            DateTime teraz = DateTime.Now;
            byte[] res = new byte[7];

            String ss = teraz.Day.ToString();
            byte iii = 0;
            if (ss.Length == 1)
            {
                iii = Convert.ToByte(ss);
            }
            else
            {
                iii = Convert.ToByte(ss[1] - 48);
                iii = (byte)(iii + Convert.ToByte((ss[0] - 48)) * 16);
            }
            res[0] = iii;
            // DayOfWeek is stored as its plain enum number, with Sunday as 0, not as BCD.
            res[1] = (byte)teraz.DayOfWeek;

            ss = teraz.Month.ToString();
            iii = 0;
            if (ss.Length == 1)
            {
                iii = Convert.ToByte(ss);
            }
            else
            {
                iii = Convert.ToByte(ss[1] - 48);
                iii = (byte)(iii + Convert.ToByte((ss[0] - 48)) * 16);
            }
            res[2] = iii;

            // Only the last two digits of a four-digit year are encoded. Example: 2024 gives 4 +
            // 2*16 = 0x24.
            ss = teraz.Year.ToString();
            iii = 0;
            iii = Convert.ToByte(ss[3] - 48);
            iii = (byte)(iii + Convert.ToByte((ss[2] - 48)) * 16);
            res[3] = iii;

            ss = teraz.Hour.ToString();
            iii = 0;
            if (ss.Length == 1)
            {
                iii = Convert.ToByte(ss);
            }
            else
            {
                iii = Convert.ToByte(ss[1] - 48);
                iii = (byte)(iii + Convert.ToByte((ss[0] - 48)) * 16);
            }
            res[4] = iii;

            ss = teraz.Minute.ToString();
            iii = 0;
            if (ss.Length == 1)
            {
                iii = Convert.ToByte(ss);
            }
            else
            {
                iii = Convert.ToByte(ss[1] - 48);
                iii = (byte)(iii + Convert.ToByte((ss[0] - 48)) * 16);
            }
            res[5] = iii;

            ss = teraz.Second.ToString();
            iii = 0;
            if (ss.Length == 1)
            {
                iii = Convert.ToByte(ss);
            }
            else
            {
                iii = Convert.ToByte(ss[1] - 48);
                iii = (byte)(iii + Convert.ToByte((ss[0] - 48)) * 16);
            }
            res[6] = iii;

            return res;
        }

        /// <summary>
        /// Encodes the fixed value "1", padded to "00000001", as 4 BCD bytes with the lowest digit
        /// pair first. The result is always {0x01, 0x00, 0x00, 0x00}.
        /// </summary>
        private byte[] wskazanieNaBCD()
        {
            DateTime teraz = DateTime.Now;
            byte[] res = new byte[4];

            String so = "1";
            int o = so.Length;

            for (int i = 0; i < 8 - o; i++)
            {
                so = "0" + so;
            }

            byte iii = 0;
            iii = Convert.ToByte(so[1] - 48);
            iii = (byte)(iii + Convert.ToByte((so[0] - 48)) * 16);
            byte iii1 = 0;
            iii1 = Convert.ToByte(so[3] - 48);
            iii1 = (byte)(iii1 + Convert.ToByte((so[2] - 48)) * 16);
            byte iii2 = 0;
            iii2 = Convert.ToByte(so[5] - 48);
            iii2 = (byte)(iii2 + Convert.ToByte((so[4] - 48)) * 16);
            byte iii3 = 0;
            iii3 = Convert.ToByte(so[7] - 48);
            iii3 = (byte)(iii3 + Convert.ToByte((so[6] - 48)) * 16);

            res[0] = iii3;
            res[1] = iii2;
            res[2] = iii1;
            res[3] = iii;
            return res;
        }

        /// <summary>
        /// Encodes the serial number from mtbNumerSeryjny as 4 BCD bytes, lowest digit pair first.
        /// Shorter text is left-padded with zeros to eight characters, and only the first eight
        /// characters are read. Example: "1234567" becomes "01234567" and then {0x67, 0x45, 0x23,
        /// 0x01}.
        /// </summary>
        private byte[] numerNaBCD()
        {
            byte[] res = new byte[4];

            String so = mtbNumerSeryjny.Text;
            int o = so.Length;

            for (int i = 0; i < 8 - o; i++)
            {
                so = "0" + so;
            }

            byte iii = 0;
            // Each character must be a digit. A character below '0' gives a negative value, and
            // Convert.ToByte throws OverflowException.
            iii = Convert.ToByte(so[1] - 48);
            iii = (byte)(iii + Convert.ToByte((so[0] - 48)) * 16);
            byte iii1 = 0;
            iii1 = Convert.ToByte(so[3] - 48);
            iii1 = (byte)(iii1 + Convert.ToByte((so[2] - 48)) * 16);
            byte iii2 = 0;
            iii2 = Convert.ToByte(so[5] - 48);
            iii2 = (byte)(iii2 + Convert.ToByte((so[4] - 48)) * 16);
            byte iii3 = 0;
            iii3 = Convert.ToByte(so[7] - 48);
            iii3 = (byte)(iii3 + Convert.ToByte((so[6] - 48)) * 16);

            res[0] = iii3;
            res[1] = iii2;
            res[2] = iii1;
            res[3] = iii;
            return res;
        }


        private void btWskazanieNaBCD_Click(object sender, EventArgs e)
        {

        }

        private void btTestWskazanie_Click(object sender, EventArgs e)
        {

        }

        private void btNumerSeryjny_Click(object sender, EventArgs e)
        {

        }

        private void btGetPrompt_Click(object sender, EventArgs e)
        {
            // Sends a single zero byte through CommunicationManager.WriteData.
            byte[] tab = new byte[1];
            CommunicationManager.WriteData(tab, 1);
        }

        private void dodajWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btDodajWodomierz_Click(sender, e);
        }

        private void edytujWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, e);
        }

        private void usuńWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btUsunWodomierz_Click(sender, e);
        }

        /// <summary>
        /// A right-click on an unselected cell selects only that row and makes it current, so the
        /// context-menu actions work on the clicked row. A right-click on a row that is already
        /// selected keeps the whole selection.
        /// </summary>
        private void gvLista_MouseDown(object sender, MouseEventArgs e)
        {
            // odpowiedź na prawy przycisk myszki
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo kom = gvLista.HitTest(e.X, e.Y);
                if (kom.Type == DataGridViewHitTestType.Cell)
                {
                    if (!gvLista.Rows[kom.RowIndex].Selected)
                    {
                        gvLista.ClearSelection();
                        gvLista.Rows[kom.RowIndex].Selected = true;
                        gvLista.CurrentCell = gvLista[colZarzadzanieNrWodomierza, kom.RowIndex];
                    }
                }
            }
        }

        private void btDopiszDoListy_Click(object sender, EventArgs e)
        {
            if (mtbNumerSeryjny.Text != "")
            {
                // The "2|" plus serial entry is queued in daneDoPrzekazania before the dialog is
                // created, the same way the out-of-list handler does it.
                daneDoPrzekazania.Add("2|" + mtbNumerSeryjny.Text);
                formDodajWodomierz okno = new formDodajWodomierz(this);
                okno.ShowDialog();
                okno.Dispose();
            }
        }

        private void gvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            if (gvLista.Rows.Count > 0)
            {
                // A double-click queues "3" instead of a "2|" entry before opening the same
                // dialog, then rechecks the list for duplicates.
                daneDoPrzekazania.Add("3");
                formDodajWodomierz okno = new formDodajWodomierz(this);
                okno.ShowDialog();
                okno.Dispose();
                SprawdzPowtarzalnoscRekordow(false);
            }
        }

        private void czasAktualny_Tick(object sender, EventArgs e)
        {
            // Each tick refreshes the clock text and copies the visibility of panelDetails into
            // detaleNowychPodzielnikow.
            mtbDataGodzina.Text = DateTime.Now.ToString();

            detaleNowychPodzielnikow = panelDetails.Visible;

        }

        private void timerProgramowanie_Tick(object sender, EventArgs e)
        {
            // One-shot timer: each run adds one to udanychProgramowan and stops the timer until it
            // is enabled again.
            udanychProgramowan++;
            timerProgramowanie.Enabled = false;
        }

        private void btTestHistoriaNaString_Click(object sender, EventArgs e)
        {
            byte[] tempT = { 0x69, 0x00, 0x00 };
        }

        private void gvSpozaListy_DoubleClick(object sender, EventArgs e)
        {
            btNieskojarzonyDoListy_Click(sender, e);
        }



        private void btZapiszUstawienia_Click(object sender, EventArgs e)
        {


        }

        private void liczZywotnosc()
        {

        }

        private void timerZrzutBufora_Tick(object sender, EventArgs e)
        {
            // Periodically writes the raw buffer to plikBufora. The same write is also done at
            // form closing.
            ZapiszBuforRAW(plikBufora);
        }

        private void btWyjscieAwaryjne_Click(object sender, EventArgs e)
        {
            // Dumps the buffer before closing. Close still raises FormClosing, so the save prompts
            // apply and the buffer is written again there.
            timerZrzutBufora_Tick(sender, e);
            this.Close();
        }

        private void gvOdczyty_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clears the static readings list shared through CommunicationManager.
            CommunicationManager.listaOdczytow.Clear();
        }

        private void gvOdczyty_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (RowIndex -1) are skipped. The radio-number cell is coloured from the
            // status column: "OK" is green, empty or whitespace is white, and anything else is
            // pink. A status containing "T1" also turns the date/time cell pink, and a null status
            // gives white.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == colOdczytyRadioNR.Index)
                {
                    if (gvOdczyty[colOdczytySTS.Index, e.RowIndex].Value != null)
                    {
                        String stsStr = gvOdczyty[colOdczytySTS.Index, e.RowIndex].Value.ToString();

                        if (stsStr.CompareTo("OK") == 0)
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Green;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Green;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        }
                        else if (stsStr.Trim().Length == 0)
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.LightGray;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Pink;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Pink;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;

                            if (stsStr.Contains("T1"))
                            {
                                gvOdczyty[colOdczytyDAT_TIM.Index, e.RowIndex].Style.BackColor = Color.Pink;
                                gvOdczyty[colOdczytyDAT_TIM.Index, e.RowIndex].Style.ForeColor = Color.Black;
                                gvOdczyty[colOdczytyDAT_TIM.Index, e.RowIndex].Style.SelectionBackColor = Color.Pink;
                                gvOdczyty[colOdczytyDAT_TIM.Index, e.RowIndex].Style.SelectionForeColor = Color.Black;
                            }
                        }

                    }
                    else
                    {

                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.LightGray;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                    }
                }
                else if (e.ColumnIndex == colOdczytyUwagi.Index)
                {
                    // Text in the remarks column is always red, selected or not.
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Red;
                }
            }
        }
    }
}
