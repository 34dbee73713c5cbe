/*
 * Dialog that adds a row to the owner's gvLista grid or edits its current row, using eight text
 * boxes. The constructor takes the mode from the owner's daneDoPrzekazania, sets the labels
 * through ed, and in edit mode copies the row's cells into the boxes. btOK_Click writes the
 * trimmed box texts back to that row, or appends them as a new row. The owner's grid and column
 * indexes are shared state read in both places.
 */
using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// The list record dialog. The mode is the last entry the owner put in daneDoPrzekazania:
    /// "1" adds a row to gvLista, "2|serial" adds one with the radio number filled in, "3" edits
    /// the current gvLista row. The entry is taken out of the list here.
    /// </summary>
    public partial class formDodajWodomierz : Form
    {
        private frmMain m_;
        private string tryb;
        private TextBox[] pola;
        private int[] kolumny;

        public formDodajWodomierz(frmMain owner)
        {
            InitializeComponent();
            m_ = owner;

            // pola and kolumny are parallel arrays: box pola[i] shows and stores column
            // kolumny[i], so both must keep the same length and order.
            pola = new TextBox[] { tbNrWodomierza, tbNrRadia, tbTyp, tbUlica, tbNr, tbNazwisko, tbImie, tbMiasto };
            kolumny = new int[] { m_.colZarzadzanieNrWodomierza, m_.colZarzadzanieRadioNR, m_.colZarzadzanieTyp, m_.colZarzadzanieUlica,
                m_.colZarzadzanieNr, m_.colZarzadzanieNazwisko, m_.colZarzadzanieImie, m_.colZarzadzanieMiasto };

            labNrWodomierza.Text = m_.ed("langgvListaID");
            labNrRadia.Text = m_.ed("langgvListaRadioNR");
            labTyp.Text = m_.ed("langgvListaCWZWInne");
            labUlica.Text = m_.ed("langgvListaUliNrBud");
            labNr.Text = m_.ed("langgvListaNr");
            labNazwisko.Text = m_.ed("langgvListaNazwisko");
            labImie.Text = m_.ed("langgvListaImie");
            labMiasto.Text = m_.ed("langgvListaMiasto");
            btOK.Text = m_.ed("langOK");
            btAnuluj.Text = m_.ed("langAnuluj");

            tryb = "1";
            // With an empty list the mode stays "1" and the dialog adds a row.
            if (m_.daneDoPrzekazania.Count > 0)
            {
                tryb = m_.daneDoPrzekazania[m_.daneDoPrzekazania.Count - 1].ToString();
                m_.daneDoPrzekazania.RemoveAt(m_.daneDoPrzekazania.Count - 1);
            }

            if (tryb == "3")
            {
                this.Text = m_.ed("langZarzadzanieListamibtEdytuj");
                // CurrentRow is null when the grid has no current cell; Rows[0] is then used,
                // which throws if the grid has no rows.
                DataGridViewRow wiersz = m_.gvLista.CurrentRow ?? m_.gvLista.Rows[0];
                // A null cell value is shown as empty text rather than failing on ToString.
                for (int i = 0; i < pola.Length; i++)
                    pola[i].Text = wiersz.Cells[kolumny[i]].Value == null ? "" : wiersz.Cells[kolumny[i]].Value.ToString();
            }
            else
            {
                this.Text = m_.ed("langZarzadzanieListamibtDodajWodomierz");
                // "2|12345678": the radio number comes from a reading that is not on the list.
                if (tryb.StartsWith("2|"))
                    tbNrRadia.Text = tryb.Substring(2);
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (tryb == "3")
            {
                DataGridViewRow wiersz = m_.gvLista.CurrentRow ?? m_.gvLista.Rows[0];
                // Only the mapped columns are overwritten; every other cell of the row keeps its
                // value.
                for (int i = 0; i < pola.Length; i++)
                    wiersz.Cells[kolumny[i]].Value = pola[i].Text.Trim();
            }
            else
            {
                // The array has one slot per grid column, and slots not named in kolumny stay
                // null; with 10 columns, 2 cells of the new row get null.
                object[] wartosci = new object[m_.gvLista.ColumnCount];
                for (int i = 0; i < pola.Length; i++)
                    wartosci[kolumny[i]] = pola[i].Text.Trim();
                int nowy = m_.gvLista.Rows.Add(wartosci);
                // Making the new row's meter-number cell current means a later edit dialog, which
                // reads CurrentRow, opens on this row.
                m_.gvLista.CurrentCell = m_.gvLista[m_.colZarzadzanieNrWodomierza, nowy];
            }
            // The caller can tell a saved record from a cancelled one by DialogResult.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
