/*
 * Search dialog bound to one grid given by the owner. Each click scans the cells in row-major
 * order, starting just after the current cell, and stops at the first visible match.
 */
using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Finds the typed text in the grid's cells, starting after the current cell and wrapping
    /// round, and makes the found row current; pressing the button again finds the next match.
    /// </summary>
    public partial class formWyszukiwanie : Form
    {
        private frmMain m_;
        private DataGridView gv;

        public formWyszukiwanie(frmMain owner, DataGridView grid)
        {
            InitializeComponent();
            m_ = owner;
            gv = grid;
            this.Text = m_.ed("langSzukajSzukaj");
            btSzukaj.Text = m_.ed("langSzukajSzukaj");
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            string szukany = tbSzukaj.Text.Trim().ToUpper();
            if (szukany.Length == 0 || gv.Rows.Count == 0) return;

            int kolumn = gv.ColumnCount;
            int wszystkich = gv.Rows.Count * kolumn;
            // Cells are numbered row * columns + column. With 5 columns and the current cell at
            // row 2, column 3, start is 13, so the scan begins at 14 (row 2, column 4) and then 15
            // (row 3, column 0). With no current cell, start is -1 and the scan begins at cell 0.
            int start = gv.CurrentCell == null ? -1 : gv.CurrentCell.RowIndex * kolumn + gv.CurrentCell.ColumnIndex;

            // k runs from 1 to the cell count, and the modulo wraps past the last cell. Every cell
            // is checked once, and the current cell is checked last.
            for (int k = 1; k <= wszystkich; k++)
            {
                int poz = (start + k) % wszystkich;
                int w = poz / kolumn, c = poz % kolumn;
                object wartosc = gv[c, w].Value;
                // Hidden rows and columns are skipped. Both sides are upper-cased, so the
                // substring match ignores case.
                if (gv.Rows[w].Visible && gv.Columns[c].Visible && wartosc != null && wartosc.ToString().ToUpper().Contains(szukany))
                {
                    gv.ClearSelection();
                    gv.CurrentCell = gv[c, w];
                    gv.Rows[w].Selected = true;
                    return;
                }
            }
            MessageBox.Show(m_.ed("langNieZnaleziono"), m_.ed("langSzukajSzukaj"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
