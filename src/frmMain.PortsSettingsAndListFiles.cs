/*
 * Sets up the main form's working environment and handles its serial-port and meter-list buttons.
 * Helper methods turn on grid double buffering, adapt the UI when comm.GALNENIX_VERSION is set,
 * and create a per-build folder tree under the common application-data folder, storing the
 * resulting buffer, log, update, backup and key paths in form fields and on comm. The port methods
 * fill three port combo boxes through comm, then open the chosen port and record it under the
 * registry key held in kluczRejestru. The list handlers import a CSV, save and reopen a
 * semicolon-separated list file, and share gvLista, skasowaneRekordy and plikAktualnejListy,
 * calling backupManager.SaveList after edits and loads.
 */
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using PCComm.Common;
using PCComm.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PCComm
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the non-public DoubleBuffered property of gvOdczyty and gvAckKonfiguracje through
        /// reflection, because DataGridView does not expose it publicly. The log line is written
        /// only for admin users, into domyslnyFolderLogow, which PrepareFilesAndDirectories
        /// assigns.
        /// </summary>
        private void SetDoubleBuffering()
        {
            typeof(System.Windows.Forms.DataGridView).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, gvOdczyty, new object[] { true });
            if(UserIsAdmin)
                Logger.LogInfo("Setting up double buffering for configurations window", domyslnyFolderLogow);
            typeof(System.Windows.Forms.DataGridView).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, gvAckKonfiguracje, new object[] { true });
        }

        /// <summary>
        /// Does nothing unless comm.GALNENIX_VERSION is set. When it is set, it fixes the language
        /// index at 1 and hides the parameter-update, activation-date and developer-unlock
        /// controls. It also disables the AES key group and four language radio buttons, and moves
        /// labelManufacturer into the place of labOProgramie. It replaces the registry key path
        /// later used by cmdOpen_Click.
        /// </summary>
        private void PrepareApplicationForGalnenix()
        {
            if (comm.GALNENIX_VERSION)
            {
                if(UserIsAdmin)
                    Logger.LogInfo("Setting up defaults for TelteBex build", domyslnyFolderLogow);
                comm.wybranyJezyk = 1; //zmiana jezyka na angielski, aby przedrostki parametrow byly inne
                chAktualizacjaParametrowPracy.Visible = false;
                panelDataAktywacji.Visible = false;
                grKluczAES.Enabled = false;
                // Gives the port group the same height as the sending-port group.
                grPort.Height = grPortForSending.Height;
                labelManufacturer.Text = "www.distributor.example";
                labelManufacturer.Left = labOProgramie.Left;
                labelManufacturer.Top = labOProgramie.Top;
                labOProgramie.Visible = false;
                // kluczRejestru is the subkey of HKEY_CURRENT_USER that cmdOpen_Click opens for
                // writing, so changing it here changes where the last opened port is stored.
                kluczRejestru = "Software\\TelteBex\\ECVSW";
                // Replaces the decryption vector table with a new 16 by 6 byte array.
                WektoryDeszyfrujacePodzielniki = new byte[16, 6];
                rbFrancuski.Enabled = false;
                rbSlowacki.Enabled = false;
                rbPolski.Enabled = false;
                rbCzeski.Enabled = false;
                rbTurecki.Enabled = false;
                tbOdblokowanieDev.Visible = false;
            }
        }

        /// <summary>
        /// Picks one of two folder layouts under Environment.SpecialFolder.CommonApplicationData,
        /// depending on comm.GALNENIX_VERSION. Each folder is created only when Directory.Exists
        /// reports it missing, and CreateDirectory also builds any missing parent folders. The
        /// flagged branch sets the buffer file, log folder, update folder and key file. The other
        /// branch also sets the module list and series files, the backup directory and the
        /// readings-log folder, and then trims the readings archive.
        /// </summary>
        private void PrepareFilesAndDirectories()
        {
            if (comm.GALNENIX_VERSION)
            {
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex");

                // Because CommunicationManager.applicationDataFilesSuffix is part of the file
                // name, instances with different suffixes use different buffer files.
                plikBufora = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\bmtempH2" + CommunicationManager.applicationDataFilesSuffix + ".buff";


                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Allocators-Logs\\"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Allocators-Logs\\");
                // This path keeps its trailing backslash, unlike folderUpdatow, which has none.
                domyslnyFolderLogow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Allocators-Logs\\";
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Updates"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Updates");
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Updates\\ECVSW"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Updates\\ECVSW");
                folderUpdatow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\Updates\\ECVSW";

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\OMS Keys"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\OMS Keys");
                // In this branch the key file name carries no suffix, whereas the other branch
                // adds applicationDataFilesSuffix.
                comm.PlikKluczyAES = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TelteBex\\OMS Keys\\keys.keys";
            }
            else
            {

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix")) //folder tworzony dla nowych komputerow pracownikow, jeszcze go nie maja
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix");

                // The module list and series files are set only in this branch, and both carry the
                // same suffix as the buffer file.
                plikSpisuModulow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\allocatorlist" + CommunicationManager.applicationDataFilesSuffix + ".buff";
                plikSeriiModulow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\allocatorseries" + CommunicationManager.applicationDataFilesSuffix + ".buff";
                plikBufora = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\bmtempH2" + CommunicationManager.applicationDataFilesSuffix + ".buff";

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Allocators-Logs\\"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Allocators-Logs\\");
                domyslnyFolderLogow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Allocators-Logs\\";

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\H2Backups\\"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\H2Backups\\");
                backupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\H2Backups\\";

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Updates"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Updates");
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Updates\\Hydroclima"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Updates\\Hydroclima");
                folderUpdatow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\Updates\\Hydroclima";

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\OMS Keys"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\OMS Keys");
                comm.PlikKluczyAES = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\OMS Keys\\keys" + CommunicationManager.applicationDataFilesSuffix + ".keys";

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\H2ServiceLogs\\"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\H2ServiceLogs\\");
                // LoggingDirectory is assigned before ClearArchive is called on the next line.
                ReadingsLogger.LoggingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\H2ServiceLogs\\";

                PCComm.Common.ReadingsLogger.ClearArchive(30);
            }
        }
        /// <summary>
        /// Stamps both CommunicationManager timestamps with the current time, then points comm at
        /// the selected port name and at rtbDisplay for output. OpenPort receives rfmRx3 only when
        /// that type is selected, and any other selection opens as rfmRx2. When OpenPort returns
        /// true, the method records the port in the registry, prints an opened message and starts
        /// timerSprawdzPort.
        /// </summary>
        private void cmdOpen_Click(object sender, System.EventArgs e)
        {
            CommunicationManager.OstatniaWrzuta = System.DateTime.Now;
            CommunicationManager.ostatnioOdebranyPojedynczyPakiet = System.DateTime.Now;
            this.comm.PortName = this.cboPort.Text;
            this.comm.DisplayWindow = this.rtbDisplay;
            if (this.comm.OpenPort(this.radioTypeControl1.SelectedType() == RadioTypeEnum.rfmRx3 ? RadioTypeEnum.rfmRx3 : RadioTypeEnum.rfmRx2))
            {

                #region zapisywanie do rejestru ostatniego otwartego portu
                RegistryKey RK1 = Microsoft.Win32.Registry.CurrentUser;
                // Passing true opens the subkey writable, which SetValue requires.
                RK1 = RK1.OpenSubKey(kluczRejestru, true);
                RK1.SetValue("LastOpenedPortN", cboPort.Text);
                // Stores the radio type as the text RFM-RX3 or RFM-RX2, using the same selection
                // test that was passed to OpenPort.
                RK1.SetValue("LastOpenedPortNType", this.radioTypeControl1.SelectedType() == RadioTypeEnum.rfmRx3 ? "RFM-RX3" : "RFM-RX2");
                RK1.Close();
                #endregion

                this.rtbDisplay.AppendText(ed("langPortOpened") + " " + System.DateTime.Now.ToString() + "\n");
                this.rtbDisplay.ScrollToCaret();
                timerSprawdzPort.Enabled = true;
            }
            this.cmdOpen.Enabled = false;
            btPortRefresh.Enabled = false;
            this.cmdClose.Enabled = true;
        }


        /// <summary>
        /// Selects the first port when the list has any. With no ports found, the combo box is left
        /// unselected.
        /// </summary>
        private void SetDefaults()
        {
            if (this.cboPort.Items.Count > 0)
                this.cboPort.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the main, IR and service port combo boxes in turn, each through
        /// comm.SetPortNameValues.
        /// </summary>
        private void LoadValues()
        {
            LoadValuesPort();
            LoadValuesPortIR();
              LoadValuesPortService();
        }
        private void LoadValuesPort()
        {
            comm.SetPortNameValues(cboPort);
        }
        private void LoadValuesPortIR()
        {
            comm.SetPortNameValues(cboPortIR);
        }
         private void LoadValuesPortService()
        {
            comm.SetPortNameValues(cboPortService);
            }
        /// <summary>
        /// The close button starts disabled, and cmdOpen_Click enables it.
        /// </summary>
        private void SetControlState()
        {
            this.cmdClose.Enabled = false;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds 1 to daneDoPrzekazania and then shows formDodajWodomierz modally, passing this form
        /// to it. btEdytuj_Click opens the same dialog after adding 3 instead. The dialog is
        /// disposed once ShowDialog returns.
        /// </summary>
        private void btDodajWodomierz_Click(object sender, EventArgs e)
        {
            daneDoPrzekazania.Add("1");

            formDodajWodomierz df = new formDodajWodomierz(this);
            df.ShowDialog();
            df.Dispose();


        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // Does nothing when the list is empty. After the dialog closes, it runs
            // SprawdzPowtarzalnoscRekordow(false) first and backupManager.SaveList second.
            if (gvLista.Rows.Count > 0)
            {
                daneDoPrzekazania.Add("3");

                formDodajWodomierz df = new formDodajWodomierz(this);
                df.ShowDialog();
                df.Dispose();
                SprawdzPowtarzalnoscRekordow(false);
                backupManager.SaveList();
            }
        }

        private void btImport_Click(object sender, EventArgs e)
        {
            // Import works only into an empty session, meaning no current list file and no rows in
            // gvLista; otherwise a warning is shown and nothing is read.
            if (plikAktualnejListy.Length == 0 && gvLista.Rows.Count == 0)
            {
                gvLista.Rows.Clear();

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.DefaultExt = "csv";
                dlg.Filter = "CSV file (*.csv)|*.csv|All files (*.*)|*.*";
                dlg.AddExtension = true;
                dlg.RestoreDirectory = true;
                dlg.Title = ed("langListaDoWczytania");
                dlg.InitialDirectory = @"C:/";
                // The CSV bytes are decoded with Windows code page 1250.
                Encoding enc = Encoding.GetEncoding(1250);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string filename = dlg.FileName;
                    dlg.Dispose();
                    dlg = null;

                    try
                    {
                        byte[] bytes = System.IO.File.ReadAllBytes(filename);
                        string znaki = enc.GetString(bytes);

                        string[] tempLine;
                        int iLicznik = 0;
                        while (znaki.Length > 0)
                        {
                            // The text is split on CRLF by hand. When no CRLF remains, one is
                            // appended so that a final unterminated line is still taken. For
                            // remaining text abc, iDlugoscLinii becomes 3, the line is abc and the
                            // rest becomes empty, which ends the loop.
                            int iDlugoscLinii = znaki.IndexOf("\r\n");
                            if (iDlugoscLinii < 0)
                            {
                                znaki += "\r\n";
                                iDlugoscLinii = znaki.Length - 2;
                            }
                            int iLen = znaki.Length;
                            string sCalaLinia = znaki.Substring(0, iDlugoscLinii);
                            // Removes the line just taken, together with its two-character
                            // terminator.
                            znaki = znaki.Substring(iDlugoscLinii + 2, iLen - iDlugoscLinii - 2);

                            iLicznik++;
                            // The first two lines of the file are skipped, and rows are read from
                            // the third line on.
                            if (iLicznik > 2)
                            {

                                if (sCalaLinia.Length > 0)
                                {
                                    string temp = sCalaLinia.Replace("\"", "");
                                    tempLine = temp.Split(",".ToCharArray());
                                    // After quotes are stripped and the line is split on commas,
                                    // the first grid column is left empty. The other columns are
                                    // filled from field 1 (eight characters starting at offset 4),
                                    // then fields 7, 4, 5, 3, 2 and 6. For example, a field 1 of
                                    // ABCD12345678 gives 12345678.
                                    gvLista.Rows.Add(new object[] { "", tempLine[1].Substring(4, 8), tempLine[7], tempLine[4], tempLine[5]
                                                , tempLine[3], tempLine[2], tempLine[6] });
                                }

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the import with a message, and rows added before the
                        // failure stay in the grid.
                        MessageBox.Show(ed("langOperacjaNieudana") + " " + ex.ToString());
                    }
                }
                else
                {
                    //brak pliku
                }
            }
            else
            {
                MessageBox.Show(ed("langImportTylkoDoPustej"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// Writes gvLista to a new text file. OverwritePrompt is turned off, and File.Exists is
        /// checked instead, so an existing file is never replaced and a warning is shown.
        /// </summary>
        private void btZapiszListe_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "15t";
            dlg.Filter = "Lista (*.15t)|*.15t|All files (*.*)|*.*";
            dlg.AddExtension = true;
            dlg.RestoreDirectory = true;
            dlg.Title = ed("langGdzieZapisacListe");
            dlg.InitialDirectory = @"C:/";
            dlg.OverwritePrompt = false;


            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!System.IO.File.Exists(dlg.FileName))
                {
                    // The file begins with an empty line, followed by the column titles joined by
                    // three spaces. Remove drops the trailing separator, so headers A and B give
                    // the line A   B. Neither line has semicolons, so btOtworzListe_Click skips
                    // both on reopen.
                    StringBuilder sb = new StringBuilder("");
                    sb.Append(Environment.NewLine.ToString());
                    foreach (DataGridViewColumn dgvc in gvLista.Columns)
                    {
                        sb.Append(dgvc.HeaderText + "   ");
                    }
                    sb.Remove(sb.Length - 3, 3);
                    sb.Append(Environment.NewLine.ToString());

                    foreach (DataGridViewRow dgvr in gvLista.Rows)
                    {

                        foreach (DataGridViewCell cell in dgvr.Cells)
                        {

                            // A semicolon follows every cell except the last, whether or not the
                            // cell holds a value. An 8-column row therefore has 7 semicolons and
                            // splits back into 8 fields.
                            if (cell.Value != null)
                            {
                                sb.Append(cell.Value.ToString());
                                if (cell.ColumnIndex < gvLista.ColumnCount - 1)
                                    sb.Append(";");

                            }
                            else
                            {
                                if (cell.ColumnIndex < gvLista.ColumnCount - 1)
                                    sb.Append(";");

                            }
                        }
                        sb.Append(Environment.NewLine.ToString());
                    }
                    // When chZapiszUsuniete is checked, the #-marked lines collected in
                    // skasowaneRekordy are written after the rows; otherwise only a blank line is
                    // added.
                    if (chZapiszUsuniete.Checked)
                    {

                        sb.Append(skasowaneRekordy + Environment.NewLine.ToString());
                    }
                    else
                    {
                        sb.Append(Environment.NewLine.ToString());
                    }

                    // StreamWriter writes UTF-8 by default, unlike the code page 1250 used for CSV
                    // import.
                    TextWriter sw = new StreamWriter(dlg.FileName);
                    sw.Write(sb);
                    sw.Close();
                    // The saved file becomes the current list, which from now on also blocks
                    // btImport_Click. PlikOdczytow is cleared.
                    plikAktualnejListy = dlg.FileName;
                    System.IO.FileInfo plik = new System.IO.FileInfo(plikAktualnejListy);
                    tbPlik.Text = plik.Name;
                    PlikOdczytow = "";
                    labZapisano.Visible = true;
                    timerZapisKomunikat.Enabled = true;
                    btWczytaj.Enabled = true;
                }
                else
                {
                    MessageBox.Show(ed("langNieMoznaZapisacNaIstniejacyPlik"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                }

            }
            else
            {

            }

            dlg.Dispose();
            dlg = null;
        }

        /// <summary>
        /// Sets BACKUP_LOCK_GVLISTA while the grid is being replaced, and clears it before SaveList
        /// at the end. Both steps run even when the user cancels.
        /// </summary>
        private void btOtworzListe_Click(object sender, EventArgs e)
        {
            backupManager.BACKUP_LOCK_GVLISTA = true;
            bool wczytaj = false;
            if (gvLista.Rows.Count > 0)
            {
                // Yes runs btZapiszListe_Click and then loads, No loads without saving, and Cancel
                // skips loading.
                DialogResult dr = MessageBox.Show(ed("langZapisacZmianyPrzedOtwarciem"), ed("langUwaga"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    wczytaj = false;
                }
                else if (dr == DialogResult.Yes)
                {
                    btZapiszListe_Click(sender, e);
                    wczytaj = true;
                }
                else
                {
                    wczytaj = true;
                }
            }
            else wczytaj = true;
            if (wczytaj)
            {
                // Collected deleted records are cleared as soon as loading is chosen, before the
                // file dialog is shown.
                skasowaneRekordy = "";
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.DefaultExt = "15t";
                dlg.Filter = "Lista (*.15t)|*.15t|All files (*.*)|*.*";
                dlg.AddExtension = true;
                dlg.RestoreDirectory = true;
                dlg.Title = ed("langListaDoWczytania");
                dlg.InitialDirectory = @"C:/";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The grid is cleared only after a file has been picked.
                    gvLista.Rows.Clear();
                    string filename = dlg.FileName;
                    plikAktualnejListy = filename;
                    System.IO.FileInfo plik = new System.IO.FileInfo(filename);
                    tbPlik.Text = plik.Name;

                    dlg.Dispose();
                    dlg = null;

                    try
                    {
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(filename))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                // Lines with fewer than five semicolons are skipped, which covers
                                // the blank first line and the header line written on save.
                                if (line.Count(x => x == ';') < 5)
                                    continue; //wrong line - no need to try read it;
                                string temp = line.Replace("\"", "");
                                string[] tempLine = temp.Split(";".ToCharArray());
                                // A first field that starts with # marks a deleted record. Such
                                // lines go into skasowaneRekordy as text and are not shown in the
                                // grid.
                                if (tempLine[0].Length > 0 && tempLine[0].Substring(0, 1) == "#")
                                {
                                    // Seven fields means the older layout without an id. The
                                    // leading # then becomes #; so an empty id field is added:
                                    // #123;a;b;c;d;e;f becomes #;123;a;b;c;d;e;f. The original
                                    // line, quotes included, is what gets stored.
                                    if (tempLine.Length == 7) //czyli 0 + 6 kolumn bez starego id
                                        skasowaneRekordy += "#;" + line.Substring(1, line.Length - 1) + Environment.NewLine.ToString();
                                    else
                                        skasowaneRekordy += line + Environment.NewLine.ToString();
                                }
                                else
                                {

                                    // Seven-field lines get an empty first cell. Longer lines fill
                                    // the eight columns from fields 0 to 7, and any further fields
                                    // are ignored.
                                    if (tempLine.Length == 7) //czyli starsze pliki bez id/
                                    {
                                        gvLista.Rows.Add(new object[] { "", tempLine[0], tempLine[1], tempLine[2], tempLine[3]
                                                 , tempLine[4], tempLine[5], tempLine[6] });
                                    }
                                    else
                                    {
                                        gvLista.Rows.Add(new object[]{ tempLine[0], tempLine[1], tempLine[2], tempLine[3], tempLine[4]
                                                 , tempLine[5], tempLine[6], tempLine[7] });
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ed("langOperacjaNieudana"), ex.ToString());
                    }
                }
                else
                {
                    //brak pliku
                }
                // Runs after every chosen load, including one where the file dialog was cancelled,
                // so the check sees whatever the grid now holds.
                SprawdzPowtarzalnoscRekordow(true);
            }
            btWczytaj.Enabled = true;
            backupManager.BACKUP_LOCK_GVLISTA = false;
            backupManager.SaveList();
        }

        /// <summary>
        /// Copies count bytes from tablica, starting at index. When the range runs past the end of
        /// the array, all result bytes are set to 0xFF and nothing is copied. For a 10-byte array,
        /// index 8 with count 4 gives four 0xFF bytes because 10 &lt; 12, while index 6 with count
        /// 4 copies bytes 6 to 9.
        /// </summary>
        public byte[] subArray(byte[] tablica, byte index, byte count)
        {
            byte[] wynik = new byte[count];
            if ((tablica.Length) < index + count)
            {
                for (int a = 0; a < count; a++)
                    wynik[a] = 0xFF;
            }
            else
            {
                for (int a = 0; a < count; a++)
                    wynik[a] = tablica[index + a];
            }
            return wynik;
        }
        /// <summary>
        /// Returns true when either string fails DateTime.TryParse. Otherwise it returns true only
        /// when the two times are at most 7200 seconds apart, in either direction. For example,
        /// 10:00 against 12:00 passes, but 10:00 against 12:00:01 fails.
        /// </summary>
        private bool ValidTimeDifference(string readingTime_, string internalTime_)
        {
            DateTime readingTime, internalTime;
            bool parsedReading = DateTime.TryParse(readingTime_, out readingTime);
            bool parsedInternal = DateTime.TryParse(internalTime_, out internalTime);
            if (!parsedReading || !parsedInternal)
            {
                return true;
            }
            else
            {
                double difference = (readingTime - internalTime).TotalSeconds;
                return Math.Abs(difference) <= 7200;
            }
        }
    }
}
