/*
 * Sorts the readings, list and import-preview grids by street and house number, stores program
 * settings and import column mappings under the current user's registry key named by
 * kluczRejestru, and runs the export-column and CSV-import pages. Import takes two steps:
 * btOtworzPlikDoImportu_Click reads the header row to fill the column combos with "NN name"
 * entries and restores the saved mapping, then btImportPodglad_Click parses every later row into
 * gvPodglad using each combo's two-digit prefix. Export-list items carry a numeric column index
 * before a dot, which ZapiszRejestr, jestWybranaDoExportu and UstawKolumnyOdczytow all read. Grid
 * edits set chPauzaPrzypisan or backup lock flags first and restore them afterwards.
 */
#region Using Directives
using System;
#endregion

namespace PCComm
{
	public partial class frmMain: System.Windows.Forms.Form
	{
		/// <summary>
		/// Reorders the data rather than the grid. The view's Sort names the table columns behind
		/// colOdczytyUlica and colOdczytyNr, and ToTable builds a new sorted table that replaces
		/// odczytyTab. That is why the data is detached first and reattached after. Street sorts
		/// ascending and number descending, each compared by its column's data type.
		/// </summary>
		private void sortujOdczytyPoNrDomu()
		{
			if (gvOdczyty.Rows.Count > 0)
			{
				OdlaczDane();
				System.Data.DataView dv = odczytyTab.DefaultView;
				dv.Sort = odczytyTab.Columns[colOdczytyUlica.Index].ColumnName + " ASC, " + odczytyTab.Columns[colOdczytyNr.Index].ColumnName + " DESC";
				odczytyTab = dv.ToTable();
				PodlaczDane();

			}
		}

		/// <summary>
		/// Sorts by a text key held in a temporary hidden column: street followed by the house
		/// number left-padded with zeros to six characters. For example, "Lipowa" with "7" gives
		/// "Lipowa000007" and with "12" gives "Lipowa000012", so 7 sorts before 12. Comparing the
		/// raw numbers as text would put "12" first.
		/// </summary>
		private void sortujListePoNrDomu()
		{
			if (gvLista.Rows.Count > 0)
			{
				// Columns.Count before the Add is the index the new column receives, so colTemp
				// addresses it below.
				int colTemp = gvLista.Columns.Count;
				System.Windows.Forms.DataGridViewColumn colSortOrder = new System.Windows.Forms.DataGridViewColumn();
				System.Windows.Forms.DataGridViewCell cellSortOrder = new System.Windows.Forms.DataGridViewTextBoxCell();

				colSortOrder.CellTemplate = cellSortOrder;
				colSortOrder.HeaderText = "template";
				colSortOrder.Name = "template";
				colSortOrder.Visible = false;
				gvLista.Columns.Add(colSortOrder);
				for (int i = 0; i < gvLista.Rows.Count; i++)
				{

					string station = "";
					if (gvLista[colZarzadzanieNr, i].Value != null)
						station = gvLista[colZarzadzanieNr, i].Value.ToString();
					if (station.Length == 0)
					{
						// An empty number becomes "000000", so such rows come first within their
						// street. A null street gives a null from ?., which concatenation treats
						// as empty, so the key is just "000000".
						gvLista[colTemp, i].Value = gvLista[colZarzadzanieUlica, i].Value?.ToString() + "000000";
					}
					else
					{
						// The length is captured before the loop because the string grows inside
						// it. Numbers of six or more characters are left unpadded.
						int length = station.Length;
						for (int p = 0; p < 6 - length; p++)
							station = "0" + station;
						if (gvLista[colZarzadzanieUlica, i].Value != null)
							gvLista[colTemp, i].Value = gvLista[colZarzadzanieUlica, i].Value?.ToString() + station;
						else
							gvLista[colTemp, i].Value = station;
					}
				}
				// After sorting, the helper column is removed; the rows keep their new order and
				// the grid keeps its original columns.
				gvLista.Sort(gvLista.Columns[colTemp], System.ComponentModel.ListSortDirection.Ascending);
				gvLista.Columns.RemoveAt(colTemp);
			}
		}

		/// <summary>
		/// Same padded street-plus-number sort as sortujListePoNrDomu. Here it uses fixed columns 3
		/// (street) and 4 (number), which match the order in which btImportPodglad_Click fills
		/// gvPodglad rows.
		/// </summary>
		private void sortujPodgladPoNrDomu()
		{
			if (gvPodglad.Rows.Count > 0)
			{
				int colTemp = gvPodglad.Columns.Count;
				System.Windows.Forms.DataGridViewColumn colSortOrder = new System.Windows.Forms.DataGridViewColumn();
				System.Windows.Forms.DataGridViewCell cellSortOrder = new System.Windows.Forms.DataGridViewTextBoxCell();

				colSortOrder.CellTemplate = cellSortOrder;
				colSortOrder.HeaderText = "template";
				colSortOrder.Name = "template";
				colSortOrder.Visible = false;
				gvPodglad.Columns.Add(colSortOrder);
				for (int i = 0; i < gvPodglad.Rows.Count; i++)
				{

					string station = "";
					if (gvPodglad[4, i].Value != null)
						station = gvPodglad[4, i].Value.ToString();
					if (station.Length == 0)
					{
						gvPodglad[colTemp, i].Value = gvPodglad[3, i].Value?.ToString() + "000000";
					}
					else
					{
						int length = station.Length;
						for (int p = 0; p < 6 - length; p++)
							station = "0" + station;
						if (gvPodglad[3, i].Value != null)
							gvPodglad[colTemp, i].Value = gvPodglad[3, i].Value?.ToString() + station;
						else
							gvPodglad[colTemp, i].Value = station;
					}
				}
				gvPodglad.Sort(gvPodglad.Columns[colTemp], System.ComponentModel.ListSortDirection.Ascending);
				gvPodglad.Columns.RemoveAt(colTemp);
			}
		}


		/// <summary>
		/// Writes every setting back to the registry key opened for writing. Each radio group is
		/// checked button by button, so if no button in a group is checked, that group's value is
		/// left as it was.
		/// </summary>
		private void ZapiszRejestr()
		{

			Microsoft.Win32.RegistryKey myRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

			if (rbPolski.Checked)
				myRegKey.SetValue("language", "pl");
			if (rbAngielski.Checked)
				myRegKey.SetValue("language", "en");
			if (rbWloski.Checked)
				myRegKey.SetValue("language", "it");
			if (rbFrancuski.Checked)
				myRegKey.SetValue("language", "fr");
			if (rbHiszpanski.Checked)
				myRegKey.SetValue("language", "es");
			if (rbCzeski.Checked)
				myRegKey.SetValue("language", "cz");
			if (rbTurecki.Checked)
				myRegKey.SetValue("language", "tur");
			if (rbSlowacki.Checked)
				myRegKey.SetValue("language", "slo");
			// eksportowany ekranowy CSV kodowanie znakow
			if (rbWin.Checked)
				myRegKey.SetValue("LastCPExportSelected", "1250");
			if (rbDOS.Checked)
				myRegKey.SetValue("LastCPExportSelected", "852");
			if (rbUnicode.Checked)
				myRegKey.SetValue("LastCPExportSelected", "unicode");
			myRegKey.SetValue("CSVautosave", (chAutozapisOdczytow.Checked == true) ? "1" : "0");
			myRegKey.SetValue("AESKeysFile", tbPlikKluczyAES.Text);
			myRegKey.SetValue("KompletCU", (chKompletCU.Checked == true) ? "1" : "0");
			myRegKey.SetValue("KompletHistoria", (chKompletHistoriaTemperatur.Checked == true) ? "1" : "0");
			myRegKey.SetValue("KompletWskazania", (chKompletHistoriaWskazan.Checked == true) ? "1" : "0");

			// Builds the export-column list from the text before the first dot of each selected
			// item, each followed by ";", then adds a hide-unselected flag. Items "3.x" and "7.y"
			// with the box checked give "3;7;1". Every item must contain a dot.
			string kolumny = "";
			for (int i = 0; i < lbExportSelected.Items.Count; i++)
			{
				string sztuka = lbExportSelected.Items[i].ToString();
				kolumny += sztuka.Substring(0, sztuka.IndexOf("."))  + ";";
			}
			if (chNiezaznaczoneUkrywaj.Checked == false)
				kolumny += "0";
			else
				kolumny += "1";
			myRegKey.SetValue("ExportColumns30", kolumny);
			myRegKey.SetValue("UpdateCheck", (chSprawdzajUpdaty.Checked == true) ? "1" : "0");

			// Numeric up-down values are stored as their decimal text.
			myRegKey.SetValue("BufferSize", nudWielkoscBufora.Value.ToString());
			myRegKey.SetValue("DecodeKey", nudKluczDeszyfrujacyOdczyty.Value.ToString());
			myRegKey.SetValue("LogFolder", tbFolderLogow.Text);
			if (chLogowanieBufora.Checked == true)
				myRegKey.SetValue("Logging", "1");
			else
				myRegKey.SetValue("Logging", "0");
			myRegKey.SetValue("KeyAES", tbKeyAES.Text);

			myRegKey.SetValue("MailUserName", tbMailUserName.Text.Trim());
			myRegKey.SetValue("MailPassword", tbMailPassword.Text.Trim());
			myRegKey.SetValue("MailDomain", cbImapDomain.Text.Trim());
			myRegKey.SetValue("MailRange", nudHydrolinkOnlineZakresDni.Value.ToString());
			myRegKey.SetValue("MailSingleBufferDaily", (chHydrolinkOnline1BuforNaDobe.Checked == true) ? "1" : "0");
			myRegKey.SetValue("A3A4allocatorNumber", tbA3A4allocatorNumber.Text.Trim());
			// The key is closed only after every value has been written.
			myRegKey.Close();

		}

		private void btZapiszUstawienia_Click_1(object sender, System.EventArgs e)
		{
			ZapiszRejestr();
			// Applies the column visibility and editability to gvOdczyty at once, after saving,
			// and then shows the restart notice.
			UstawKolumnyOdczytow();
			System.Windows.Forms.MessageBox.Show(ed("langZrestartujProgram"), ed("langUwaga"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
		
		/// <summary>
		/// Scans the selected export items and parses the text before each first dot with
		/// Convert.ToByte, so the prefix must be an integer from 0 to 255. Returns true on the
		/// first match with the given grid column index.
		/// </summary>
		private bool jestWybranaDoExportu(int kolumna)
		{
			bool wynik = false;
			for (int i = 0; i < lbExportSelected.Items.Count; i++)
			{
				string sztuka = lbExportSelected.Items[i].ToString();
				if (kolumna == Convert.ToByte(sztuka.Substring(0, sztuka.IndexOf("."))))
				{
					wynik = true;
					break;
				}
			}

			return wynik;
		}

		/// <summary>
		/// Sets visibility and editability for every gvOdczyty column. colZaznaczony and colUkryty
		/// are always hidden. The revision column is hidden when ukrywajWersje is set. Any other
		/// column is shown unless hide-unselected is checked and the column is missing from the
		/// export list. For example, with only "2." and "5." selected, only columns 2 and 5 of the
		/// rest stay visible.
		/// </summary>
		private void UstawKolumnyOdczytow()
		{
			bool uncheck = false;

			// A btUnlockReadings image index other than 0 makes every column editable.
			if (btUnlockReadings.ImageIndex != 0)
				uncheck = true;

			for (int i = 0; i < gvOdczyty.ColumnCount; i++)
			{
				if (i == colZaznaczony || i == colUkryty)
				{
					gvOdczyty.Columns[i].Visible = false;
				}
				else if (i == colOdczytyRev.Index && ukrywajWersje == true)
					gvOdczyty.Columns[i].Visible = false;
				else
					gvOdczyty.Columns[i].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(i);

				// Editability is set independently of visibility, so hidden columns get a ReadOnly
				// value too. When locked, only the remarks column stays editable.
				if (uncheck == true || i == colOdczytyUwagi.Index)
					gvOdczyty.Columns[i].ReadOnly = false;
				else
					gvOdczyty.Columns[i].ReadOnly = true;

				// Applied last so the manual column is editable whatever the lock state.
				if (i == colOdczytyReczny.Index)
					gvOdczyty.Columns[i].ReadOnly = false;
			}
		}

		private void button4_Click_1(object sender, System.EventArgs e)
		{
			UstawKolumnyOdczytow();
		}

		private void btCzyscBufor_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(ed("langCzyNapewnoWyczyscicBufor"), ed("langUwaga"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				// Clearing happens only after the user confirms with Yes.
				czyscBufor();
			}
		}

		public void czyscBufor()
		{
			// Empties the shared reading list in CommunicationManager without asking; the
			// confirmation lives in btCzyscBufor_Click.
			CommunicationManager.listaOdczytow.Clear();
		}

		private void chartWykres_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Moves the selected left item to the right list and keeps the right list ordered by the
		/// first three characters of each item read as a number. The insert position counts the
		/// leading items whose number is not greater. For example, with "002","005","009" and "006"
		/// selected, the position is 2. The item is appended at index 3, copied to index 2, and the
		/// appended copy at index 4 is removed, leaving "002","005","006","009" with index 2
		/// selected.
		/// </summary>
		private void NaPrawo(System.Windows.Forms.ListBox lewy, System.Windows.Forms.ListBox prawy)
		{
			if (lewy.Items.Count > 0 && lewy.SelectedItem != null)
			{
				// Both lists' items must start with three characters that parse as a 16-bit
				// integer.
				int wybranyAktualnie = Convert.ToInt16(lewy.SelectedItem.ToString().Substring(0, 3));
				int miejsceWstawienia = 0;
				for (int i = 0; i < prawy.Items.Count; i++)
				{

					int temp = Convert.ToInt16(prawy.Items[i].ToString().Substring(0, 3));
					if (temp > wybranyAktualnie)
					{
						break;
					}
					miejsceWstawienia++;
				}
				prawy.Items.Add(lewy.SelectedItem);
				lewy.Items.Remove(lewy.SelectedItem);
				int from = prawy.Items.Count - 1;
				int to = miejsceWstawienia;

				// The position is never greater than the last index. When it equals it, the insert
				// and the removal of from + 1 leave the item where it was.
				if (from >= 0 && to >= 0 && to < prawy.Items.Count)
				{
					prawy.Items.Insert(to, prawy.Items[from]);
					prawy.Items.RemoveAt(from + 1);
					prawy.SelectedIndex = to;
				}
			}
		}

		private void button4_Click_2(object sender, System.EventArgs e)
		{
			NaPrawo(lbExportAll, lbExportSelected);
		}

		private void NaLewo(System.Windows.Forms.ListBox lewy, System.Windows.Forms.ListBox prawy)
		{
			// The returned item is appended to the end of the left list, without ordering.
			if (prawy.Items.Count > 0 && prawy.SelectedItem != null)
			{
				lewy.Items.Add(prawy.SelectedItem);
				prawy.Items.Remove(prawy.SelectedItem);
			}
		}

		private void btNaLewo_Click(object sender, System.EventArgs e)
		{
			NaLewo(lbExportAll, lbExportSelected);
		}

		private void lbExportAll_DoubleClick(object sender, System.EventArgs e)
		{
			button4_Click_2(sender, e);
		}

		private void lbExportSelected_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lbExportSelected_DoubleClick(object sender, System.EventArgs e)
		{
			btNaLewo_Click(sender, e);
		}

		/// <summary>
		/// The first entry "-" means no column. Each header gets a two-digit index prefix, so
		/// "Nr;Ulica" gives "-", "00 Nr", "01 Ulica". btImportPodglad_Click reads the first two
		/// characters back as the column index.
		/// </summary>
		private void wypelnijCombo(string[] values, System.Windows.Forms.ComboBox combobox1)
		{
			combobox1.Items.Clear();
			combobox1.Text = "-";
			combobox1.Items.Add("-");
			if (values.Length != 0)
			{
				for (int i = 0; i < values.Length; i++)
					combobox1.Items.Add(i.ToString("D2") + " " + values[i]);
			}

		}

		private void btOtworzPlikDoImportu_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			openFileDialog1.DefaultExt = "csv";
			openFileDialog1.Filter = "Import (*.csv)|*.csv|All files (*.*)|*.*";
			openFileDialog1.AddExtension = true;
			openFileDialog1.RestoreDirectory = true;
			openFileDialog1.Title = ed("langListaDoWczytania");
			openFileDialog1.InitialDirectory = @"C:/";
			// The encoding defaults to UTF-16 (Unicode) or UTF-8 from rbUnicode2. When
			// comm.wybranyJezyk is 0, Unicode is used unless a code-page radio selects 1250 or
			// 852. When it is 6, code page 1254 is used. btImportPodglad_Click repeats this
			// choice, so the header and the rows decode the same way.
			System.Text.Encoding kodowanie = (rbUnicode2.Checked == true) ? System.Text.Encoding.Unicode : System.Text.Encoding.UTF8;
			if (comm.wybranyJezyk == 0)
			{
				kodowanie = System.Text.Encoding.Unicode;
				if (rbKodowanieImportWin.Checked)
					kodowanie = System.Text.Encoding.GetEncoding(1250);
				if (rbKodowanieImportDOS.Checked)
					kodowanie = System.Text.Encoding.GetEncoding(852);
			}
			else
				if (comm.wybranyJezyk == 6)
					kodowanie = System.Text.Encoding.GetEncoding(1254);

			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				System.IO.FileInfo info = new System.IO.FileInfo(openFileDialog1.FileName);
				// The file is read only if it can be opened exclusively; otherwise the busy
				// message is shown.
				if (IsFileLocked(info) == false)
				{
					tbPlikDoImportu.Text = openFileDialog1.FileName;
					try
					{
						byte[] bajty = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
						string tekst = kodowanie.GetString(bajty);
						if (bajty.Length != 0)
						{
							string[] kolumny;
							// The header is the text up to the first CRLF, or the whole text when
							// there is none.
							int start = tekst.IndexOf("\r\n");
							if (start < 0)
								start = tekst.Length;
							string wiersz = tekst.Substring(0, start);

							if (tekst.Length > 0)
							{
								wiersz = wiersz.Replace("\"", "");
								// Split treats every character of the separator box as its own
								// delimiter, so ";," splits on both characters.
								kolumny = wiersz.Split(tbImportSeparator.Text.ToCharArray());
								wypelnijCombo(kolumny, cbKolumnaNrWodomierza);
								wypelnijCombo(kolumny, cbKolumnaImie);
								wypelnijCombo(kolumny, cbKolumnaMiasto);
								wypelnijCombo(kolumny, cbKolumnaNazwisko);
								wypelnijCombo(kolumny, cbKolumnaNr);
								wypelnijCombo(kolumny, cbKolumnaRadioNr);
								wypelnijCombo(kolumny, cbKolumnaTyp);
								wypelnijCombo(kolumny, cbKolumnaUlica);

							}

						}
					}
					catch (System.Exception ex)
					{
						// Read or decode failures are shown as the full exception text.
						System.Windows.Forms.MessageBox.Show(ex.ToString());
					}
				}
				else
					System.Windows.Forms.MessageBox.Show(ed("langFileISBusy"));

			}

			// Runs even when the dialog is cancelled or the file is busy, reapplying the saved
			// mapping to whatever the combos hold.
			odczytajKolumnyImportuZRejestr();
		}

		/// <summary>
		/// Tries to open the file for reading with FileShare.None and closes it at once. Any
		/// IOException, including a missing file, counts as locked; other exception types are not
		/// caught here.
		/// </summary>
		protected virtual bool IsFileLocked(System.IO.FileInfo file)
		{
			System.IO.FileStream stream = null;

			try
			{
				stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
			}
			catch (System.IO.IOException)
			{
				//the file is unavailable because it is:
				//still being written to
				//or being processed by another thread
				//or does not exist (has already been processed)
				return true;
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}

			//file is not locked
			return false;
		}

		private void odczytajKonfiguracjeImportu()
		{
			Microsoft.Win32.RegistryKey myRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
			// Any stored value other than "Unicode" selects UTF-8. The separator defaults to ";"
			// when absent.
			string impo = myRegKey.GetValue("importEncodingEU", "Unicode").ToString();
			if (impo == "Unicode") rbUnicode2.Checked = true;
			else rbUTF8.Checked = true;
			tbImportSeparator.Text = myRegKey.GetValue("importSeparator", ";").ToString();

		}

		/// <summary>
		/// Restores the combo choices from the importSetup value written by
		/// zapiszKolumnyImportuDoRejestru. The value is split with the current separator, which
		/// must match the one used when saving, and at least nine fields are needed. Because &amp;=
		/// does not short-circuit, every combo is tried. The result is false if nothing is saved or
		/// any saved text is not among the combo's items.
		/// </summary>
		private bool odczytajKolumnyImportuZRejestr()
		{
			bool ok = true;
			Microsoft.Win32.RegistryKey myRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
			string kolumny = myRegKey.GetValue("importSetup", "").ToString();
			if (kolumny.Length > 0)
			{
				string[] temp = kolumny.Split(tbImportSeparator.Text.ToCharArray());
				ok &= WpiszDoKombo(cbKolumnaNrWodomierza, temp[0]);
				ok &= WpiszDoKombo(cbKolumnaRadioNr, temp[1]);
				ok &= WpiszDoKombo(cbKolumnaTyp, temp[2]);
				ok &= WpiszDoKombo(cbKolumnaUlica, temp[3]);
				ok &= WpiszDoKombo(cbKolumnaNr, temp[4]);
				ok &= WpiszDoKombo(cbKolumnaNazwisko, temp[5]);
				ok &= WpiszDoKombo(cbKolumnaImie, temp[6]);
				ok &= WpiszDoKombo(cbKolumnaMiasto, temp[7]);
				// The ninth field picks the code-page radio; anything other than "DOS" or "Win"
				// selects Unicode.
				if (temp[8].CompareTo("DOS") == 0)
					rbKodowanieImportDOS.Checked = true;
				else
					if (temp[8].CompareTo("Win") == 0)
					rbKodowanieImportWin.Checked = true;
				else
					rbKodowanieImportUnicode.Checked = true;

			}
			else
				ok = false;

			return ok;
		}

		/// <summary>
		/// Sets the combo's text only when an item's text compares equal to the given text. A saved
		/// "-" matches the "-" item that wypelnijCombo adds. Otherwise the combo is left unchanged
		/// and false is returned.
		/// </summary>
		private bool WpiszDoKombo(System.Windows.Forms.ComboBox kombo, string text)
		{
			bool temp = false;
			for (int i = 0; i < kombo.Items.Count; i++)
				if (kombo.Items[i].ToString().CompareTo(text) == 0)
				{
					temp = true;
					break;
				}

			if (temp)
				kombo.Text = text;


			return temp;
		}

		public void zapiszKolumnyImportuDoRejestru()
		{
			string separator = tbImportSeparator.Text;
			Microsoft.Win32.RegistryKey myRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
			// Field order must match the reads in odczytajKolumnyImportuZRejestr. With ";" the
			// value looks like "00 Nr;-;02 Typ;…;Win", a trailing separator before the encoding
			// tag giving nine fields.
			string kolumny = cbKolumnaNrWodomierza.Text + separator + cbKolumnaRadioNr.Text + separator + cbKolumnaTyp.Text + separator + cbKolumnaUlica.Text + separator + cbKolumnaNr.Text + separator + cbKolumnaNazwisko.Text + separator + cbKolumnaImie.Text + separator + cbKolumnaMiasto.Text + separator;
			if (rbKodowanieImportDOS.Checked)
				kolumny += "DOS";
			else if (rbKodowanieImportWin.Checked)
				kolumny += "Win";
			else
				kolumny += "Unicode";
			myRegKey.SetValue("importSetup", kolumny);
			myRegKey.SetValue("importSeparator", tbImportSeparator.Text);
			myRegKey.SetValue("importEncodingEU", (rbUnicode2.Checked == true) ? "Unicode" : "UTF-8");

			myRegKey.Close();

		}


		/// <summary>
		/// Fills gvPodglad from the chosen file. The header row and empty lines are skipped. Quotes
		/// are removed, each line is split on the separator characters, and each mapped combo's
		/// two-digit prefix selects a field; "-" leaves that value empty. Rows always hold eight
		/// values in a fixed order that sortujPodgladPoNrDomu and btPrzerzucDoListy_Click rely on.
		/// </summary>
		private void btImportPodglad_Click(object sender, System.EventArgs e)
		{

			string separator = tbImportSeparator.Text;
			if (tbPlikDoImportu.Text.Length > 0)
			{
				try
				{
					gvPodglad.Rows.Clear();
					System.Text.Encoding kodowanie = (rbUnicode2.Checked == true) ? System.Text.Encoding.Unicode : System.Text.Encoding.UTF8;
					if (comm.wybranyJezyk == 0)
					{
						kodowanie = System.Text.Encoding.Unicode;
						if (rbKodowanieImportWin.Checked)
							kodowanie = System.Text.Encoding.GetEncoding(1250);
						else
							if (rbKodowanieImportDOS.Checked)
							kodowanie = System.Text.Encoding.GetEncoding(852);

					}
					else
						if (comm.wybranyJezyk == 6)
						kodowanie = System.Text.Encoding.GetEncoding(1254);

					byte[] bajty = System.IO.File.ReadAllBytes(tbPlikDoImportu.Text);
					string tekst = kodowanie.GetString(bajty);
					string[] kolumny;
					int numerWiersza = 0;
					// Each pass cuts one line plus its CRLF off the front of the text. A last line
					// without CRLF gets one appended so the same cut empties the text and ends the
					// loop. "h\r\na;b" gives "h" and then "a;b".
					while (tekst.Length != 0)
					{
						int start = tekst.IndexOf("\r\n");
						int koniec = tekst.Length;
						if (start < 0)
						{
							start = koniec;
							tekst += "\r\n";
							koniec += 2;
						}
						string wiersz = tekst.Substring(0, start);
						// koniec - start - 2 is the length left after the line and its
						// two-character break.
						tekst = tekst.Substring(start + 2, koniec - start - 2);
						numerWiersza++;

						// Only the first line is treated as a header.
						if (numerWiersza > 1)
						{
							if (wiersz.Length > 0)
							{
								wiersz = wiersz.Replace("\"", "");
								kolumny = wiersz.Split(separator.ToCharArray());
								string NrLicznika = "";
								if (cbKolumnaNrWodomierza.Text != "-")
								{
									NrLicznika = kolumny[System.Convert.ToByte(cbKolumnaNrWodomierza.Text.Substring(0, 2))];
								}
								string NrDevice = "";
								if (cbKolumnaRadioNr.Text != "-")
								{
									NrDevice = kolumny[System.Convert.ToByte(cbKolumnaRadioNr.Text.Substring(0, 2))];
									// Device numbers are left-padded to eight digits: "1234"
									// becomes "00001234"; longer values stay as they are.
									if (NrDevice.Length < 8)
										NrDevice = NrDevice.PadLeft(8, '0');
								}

								string Typ = "";
								if (cbKolumnaTyp.Text != "-")
								{
									Typ = kolumny[System.Convert.ToByte(cbKolumnaTyp.Text.Substring(0, 2))];
								}

								string Ulica = "";
								if (cbKolumnaUlica.Text != "-")
								{
									Ulica = kolumny[System.Convert.ToByte(cbKolumnaUlica.Text.Substring(0, 2))];
								}
								string NrDomu = "";
								if (cbKolumnaNr.Text != "-")
								{
									NrDomu = kolumny[System.Convert.ToByte(cbKolumnaNr.Text.Substring(0, 2))];
								}
								string Nazwisko = "";
								if (cbKolumnaNazwisko.Text != "-")
								{
									Nazwisko = kolumny[System.Convert.ToByte(cbKolumnaNazwisko.Text.Substring(0, 2))];
								}
								string Imie = "";
								if (cbKolumnaImie.Text != "-")
								{
									Imie = kolumny[System.Convert.ToByte(cbKolumnaImie.Text.Substring(0, 2))];
								}
								string Miasto = "";
								if (cbKolumnaMiasto.Text != "-")
								{
									Miasto = kolumny[System.Convert.ToByte(cbKolumnaMiasto.Text.Substring(0, 2))];
								}
								gvPodglad.Rows.Add(new object[] {NrLicznika, NrDevice, Typ, Ulica, NrDomu, Nazwisko, Imie, Miasto});
							}
						}
					}


				}
				catch (System.Exception ex)
				{
					// Any failure, such as a non-numeric prefix or a line with too few fields,
					// stops the loop and shows the exception; rows already added stay in the
					// preview.
					System.Windows.Forms.MessageBox.Show(ex.ToString());
				}
			}
		}

		/// <summary>
		/// Appends every preview row to gvLista while BACKUP_LOCK_GVLISTA is set, switches to the
		/// list tab if it has rows, and runs the duplicate check. Exceptions are discarded. The
		/// finally block always clears the lock and calls SaveList, even after a failure.
		/// </summary>
		private void btPrzerzucDoListy_Click(object sender, System.EventArgs e)
		{
            try
            {
				backupManager.BACKUP_LOCK_GVLISTA = true;

				for (int i = 0; i < gvPodglad.Rows.Count; i++)
				{
					gvLista.Rows.Add(new object[] {gvPodglad[0, i].Value, gvPodglad[1, i].Value,
				 gvPodglad[2, i].Value, gvPodglad[3, i].Value, gvPodglad[4, i].Value, gvPodglad[5, i].Value,
				 gvPodglad[6, i].Value, gvPodglad[7, i].Value });
				}
				if (gvLista.Rows.Count > 0)
					tabProgram.SelectedTab = tabListy;
				SprawdzPowtarzalnoscRekordow(true);
			}
            catch { }
            finally
            {
				backupManager.BACKUP_LOCK_GVLISTA = false;
				backupManager.SaveList();
			}
		}

		private void btDoGory_Click(object sender, System.EventArgs e)
		{
			// Moves the selected item up one place. It inserts a copy just above, which pushes the
			// original to from + 1, and then removes that original. The guards reject no selection
			// (-1) and the first item.
			int from = lbExportSelected.SelectedIndex;
			int to = lbExportSelected.SelectedIndex - 1;

			if (from >= 0 && to >= 0 && to < lbExportSelected.Items.Count)
			{
				lbExportSelected.Items.Insert(to, lbExportSelected.Items[from]);
				lbExportSelected.Items.RemoveAt(from + 1);
				lbExportSelected.SelectedIndex = to;
			}
		}

		private void btWDol_Click(object sender, System.EventArgs e)
		{
			// Moves the selected item down one place by inserting a copy after the next item, then
			// removing the original, so the copy ends at from + 1. The check to - 1 < Count means
			// a next item exists. From 2 of 4 items, the copy is inserted at 4, which appends it.
			int from = lbExportSelected.SelectedIndex;
			int to = lbExportSelected.SelectedIndex + 2;

			if (from >= 0 && to >= 0 && to - 1 < lbExportSelected.Items.Count)
			{
				lbExportSelected.Items.Insert(to, lbExportSelected.Items[from]);
				lbExportSelected.Items.RemoveAt(from);
				lbExportSelected.SelectedIndex = to - 1;
			}
		}

		private void cbKolumnaNrWodomierza_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Replaces each typed character with '\0', so the combo text can only come from its
			// list items.
			e.KeyChar = '\0';
		}

		private void cbKolumnaRadioNr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
		}

		private void cbKolumnaTyp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
		}

		private void gvOdczyty_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// Assignment is paused during the sort and then restored to its previous state. Only a
			// click on column 4 triggers the street-and-number sort.
			bool tempPauza = chPauzaPrzypisan.Checked;
			chPauzaPrzypisan.Checked = true;
			if (e.ColumnIndex == 4)
				sortujOdczytyPoNrDomu();
			chPauzaPrzypisan.Checked = tempPauza;
		}

		private void gvLista_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			bool tempPauza = chPauzaPrzypisan.Checked;
			chPauzaPrzypisan.Checked = true;
			if (e.ColumnIndex == 4)
				sortujListePoNrDomu();
			chPauzaPrzypisan.Checked = tempPauza;
		}

		private void btWylaczFiltrOdczyty_Click(object sender, System.EventArgs e)
		{
			UstawKolumnyOdczytow();

		}


		private void cbZakresOd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
		}


		private void cbListaKonfiguracji_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			// Copies the up-down value straight into the shared buffer size whenever it changes,
			// before any save.
			CommunicationManager.rozmiarBufora = System.Convert.ToUInt32(nudWielkoscBufora.Value);
		}

		/// <summary>
		/// Moves every row of gvSpozaListy out while BACKUP_LOCK_TABODCZYTY is set, with assignment
		/// paused and the data detached. The exact text "dolisty" sends column 0 to gvLista as the
		/// device number, the second of eight values. Otherwise, a 13-value row goes into
		/// odczytyTab with column 0 at position 1 and column 2 at position 11. The finally block
		/// clears the lock and calls SaveReadings.
		/// </summary>
		private void btPrzerzucWszystkie_Click(object sender, System.EventArgs e)
		{
            try
            {
				backupManager.BACKUP_LOCK_TABODCZYTY = true;

				bool tempPauza = chPauzaPrzypisan.Checked;
				chPauzaPrzypisan.Checked = true;

				OdlaczDane();
				if (gvSpozaListy.Rows.Count > 0)
				{

					if (tbOdblokowanieDev.Text.CompareTo("dolisty") == 0)
					{
						for (int i = 0; i < gvSpozaListy.Rows.Count; i++)
						{
							gvLista.Rows.Add(new object[] { "", gvSpozaListy[0, i].Value, "", "", "", "", "" ,"" });
						}
					}
					else
					{
						for (int i = 0; i < gvSpozaListy.Rows.Count; i++)
						{
							odczytyTab.Rows.Add(new object[] { "", gvSpozaListy[0, i].Value, "", "", "", "", "", "", "", "", "", gvSpozaListy[2, i].Value, "" });
						}
					}
					gvSpozaListy.Rows.Clear();
				}
				PodlaczDane();

				chPauzaPrzypisan.Checked = tempPauza;

				// Runs after the pause flag is restored and the data reattached.
				PrzypiszOdczytyZBufora();
            }
            catch { }
            finally
            {
				backupManager.BACKUP_LOCK_TABODCZYTY = false;
				backupManager.SaveReadings();
			}
		}

		private void gvPodglad_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 4)
				sortujPodgladPoNrDomu();
		}


		private void button4_Click(object sender, System.EventArgs e)
		{
			// Shows comm.PodajCzas for a fixed argument in labDevStart.
			labDevStart.Text = comm.PodajCzas(42000);

		}

		private void btPodajDate_Click(object sender, System.EventArgs e)
		{
			labDevStart.Text = comm.PodajDate(5332);
		}

		private void btWlaczIR_Click(object sender, System.EventArgs e)
		{
			// The port name and output window must be set before OpenPortIR is called.
			comm.PortNameIR = cboPortIR.Text;
			comm.DisplayWindow = rtbDisplay;
			if (comm.OpenPortIR())
			{
				//zapamietaj port IR
				Microsoft.Win32.RegistryKey myRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
				// The port is stored in the registry only after it opens successfully. The
				// second-port buttons then switch state; a failed open changes nothing.
				myRegKey.SetValue("LastOpenedIRPort", cboPortIR.Text);
				myRegKey.Close();
				//komunikat
				rtbDisplay.AppendText(ed("langIRPortOpened") + " " + DateTime.Now.ToString() + "\n");
				btWlaczDrugiPort.Enabled = false;
				btWylaczDrugiPort.Enabled = true;
				btPortIRRefresh.Enabled = false;
			}
		}

		private void btWylaczPortIR_Click(object sender, System.EventArgs e)
		{
			if (comm.ClosePortIR())
			{
				btWlaczDrugiPort.Enabled = true;
				btWylaczDrugiPort.Enabled = false;
				btPortIRRefresh.Enabled = true;
				rtbDisplay.AppendText(ed("langIRPortClosed") + " " + DateTime.Now.ToString() + "\n");
			}
		}

		private void button4_Click_4(object sender, System.EventArgs e)
		{
			byte[] tekst2 = { 0x0b, 0x61, 0x44, 0x44, 0x44, 0x10, 0x20, 0x08, 0x0E, 0x5A, 0x33, 0xED };
			// Shows the comm.CRC16 result for a fixed byte sequence as hex in labDevStart.
			labDevStart.Text = CommunicationManager.ByteToHex(comm.CRC16(tekst2));

		}

		private void frmMain_Activated(object sender, System.EventArgs e)
		{
			// Refreshes the programming data every time the form is activated.
			AktualizujDaneProgramowania();
		}

		private void ustawTrybOdpowiedzi()
		{
			// Maps the first three mode radios to 1, 2 and 3. Any other state gives 4. The
			// user-data flag is set separately from the same radios.
			if (rbTrybKonfiguracjaIR.Checked)
				CommunicationManager.TrybOdpowiedziIRReq = 1;
			else
				if (rbTrybKonfiguracjaWMBUS.Checked)
				CommunicationManager.TrybOdpowiedziIRReq = 2;
			else
				if (rbTrybZadanieWyslaniaRKR.Checked)
				CommunicationManager.TrybOdpowiedziIRReq = 3;
			else
				CommunicationManager.TrybOdpowiedziIRReq = 4;



			if (rbTrybOdczytDanychUzytkowych.Checked)
				comm.odczytDanychUzytkowych = true;
			else
				comm.odczytDanychUzytkowych = false;
		}

		private void rbTrybKonfiguracjaWMBUS_CheckedChanged(object sender, System.EventArgs e)
		{
			ustawTrybOdpowiedzi();
		}

		/// <summary>
		/// Usuwa z dziennika komunikatow wiersze krotsze niz 6 znakow
		/// </summary>
		/// <param name="ciag">Tekst zlozony z wielu linii</param>
		/// <returns>Wiersze zakonczone znakiem nowej linii; ostatnia linia bez znaku nowej linii jest pomijana, poniewaz nie wiadomo czy jest kompletna</returns>
		private string usunPusteLinie(string ciag)
		{
			System.Text.StringBuilder wynik = new System.Text.StringBuilder("");

			while (ciag.ToString().IndexOf("\n") > -1)
			{
				// A trailing '\r' counts toward the length, so a five-character line ending in
				// CRLF is kept. For "ab\nabcdef\nxyz", only "abcdef\n" is returned.
				string linia = ciag.ToString().Substring(0, ciag.ToString().IndexOf("\n"));
				ciag = ciag.Remove(0, ciag.ToString().IndexOf("\n") + 1);
				if (linia.Length > 5)
				{
					wynik.Append(linia + "\n");
				}
			}

			return wynik.ToString();
		}

	}
}
