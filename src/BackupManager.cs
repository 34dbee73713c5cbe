using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Keeps copies of the list grid, the readings table and the service grids (CFG, KA, KB) in
    /// the form's backupDirectory. Save* only marks a part as changed; a timer writes the changed
    /// parts, and Close writes what is still pending and stops it. While BACKUP_LOCK_GVLISTA or
    /// BACKUP_LOCK_TABODCZYTY is set, the list or the readings are not written (bulk edits).
    /// </summary>
    public class BackupManager
    {
        public bool BACKUP_LOCK_GVLISTA = false;
        public bool BACKUP_LOCK_TABODCZYTY = false;

        private frmMain m_;
        private Timer timerZapisu = new Timer();
        private bool zmianaListy, zmianaOdczytow, zmianaKonfiguracji, zmianaKA, zmianaKB;

        public BackupManager(frmMain form)
        {
            m_ = form;
            timerZapisu.Interval = 5000;
            timerZapisu.Tick += (s, e) => ZapiszZmiany();
            timerZapisu.Start();
        }

        public void SaveList() { zmianaListy = true; }
        public void SaveReadings() { zmianaOdczytow = true; }
        public void SaveConfigs() { zmianaKonfiguracji = true; }
        public void SaveConfigsKa() { zmianaKA = true; }
        public void SaveConfigsKb() { zmianaKB = true; }

        public void Close()
        {
            timerZapisu.Stop();
            ZapiszZmiany();
        }

        private void ZapiszZmiany()
        {
            string sfx = CommunicationManager.applicationDataFilesSuffix;
            if (zmianaListy && !BACKUP_LOCK_GVLISTA)
                zmianaListy = !Zapisz("lista" + sfx + ".15t", TekstListy());
            if (zmianaOdczytow && !BACKUP_LOCK_TABODCZYTY)
                zmianaOdczytow = !Zapisz("odczyty" + sfx + ".csv", TekstTabeli(m_.odczytyTab));
            if (zmianaKonfiguracji)
                zmianaKonfiguracji = !Zapisz("konfiguracje" + sfx + ".csv", TekstGrida(m_.gvAckKonfiguracje));
            if (zmianaKA)
                zmianaKA = !Zapisz("odczytyKA" + sfx + ".csv", TekstGrida(m_.gvOdczytyKA));
            if (zmianaKB)
                zmianaKB = !Zapisz("odczytyKB" + sfx + ".csv", TekstGrida(m_.gvOdczytyKB));
        }

        /// <summary>
        /// Writes through a temporary file, so a crash while writing leaves the previous copy.
        /// </summary>
        private bool Zapisz(string nazwa, string tekst)
        {
            try
            {
                string plik = m_.backupDirectory + nazwa;
                File.WriteAllText(plik + ".tmp", tekst, Encoding.UTF8);
                File.Copy(plik + ".tmp", plik, true);
                File.Delete(plik + ".tmp");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The list in the *.15t layout, so a backup can be opened as a list.
        /// </summary>
        private string TekstListy()
        {
            StringBuilder sb = new StringBuilder(Environment.NewLine);
            string[] naglowki = new string[m_.gvLista.ColumnCount];
            for (int i = 0; i < naglowki.Length; i++)
                naglowki[i] = m_.gvLista.Columns[i].HeaderText;
            sb.Append(string.Join("   ", naglowki) + Environment.NewLine);
            sb.Append(Wiersze(m_.gvLista));
            return sb.ToString();
        }

        private string TekstGrida(DataGridView gv)
        {
            string[] naglowki = new string[gv.ColumnCount];
            for (int i = 0; i < naglowki.Length; i++)
                naglowki[i] = gv.Columns[i].HeaderText;
            return string.Join(";", naglowki) + Environment.NewLine + Wiersze(gv);
        }

        private string Wiersze(DataGridView gv)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow w in gv.Rows)
            {
                if (w.IsNewRow) continue;
                string[] pola = new string[gv.ColumnCount];
                for (int i = 0; i < pola.Length; i++)
                    pola[i] = w.Cells[i].Value == null ? "" : w.Cells[i].Value.ToString();
                sb.Append(string.Join(";", pola) + Environment.NewLine);
            }
            return sb.ToString();
        }

        private string TekstTabeli(DataTable tabela)
        {
            StringBuilder sb = new StringBuilder();
            string[] pola = new string[tabela.Columns.Count];
            for (int i = 0; i < pola.Length; i++)
                pola[i] = tabela.Columns[i].ColumnName;
            sb.Append(string.Join(";", pola) + Environment.NewLine);
            foreach (DataRow w in tabela.Rows)
            {
                for (int i = 0; i < pola.Length; i++)
                    pola[i] = w[i].ToString();
                sb.Append(string.Join(";", pola) + Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
