using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Lists the deleted records the owner keeps in skasowaneRekordy ("#"-prefixed list lines)
    /// and puts the checked ones back into gvLista, taking them out of skasowaneRekordy.
    /// </summary>
    public partial class formOdzyskajDane : Form
    {
        private frmMain m_;
        private List<string> linie = new List<string>();

        public formOdzyskajDane(frmMain owner)
        {
            InitializeComponent();
            m_ = owner;
            this.Text = m_.ed("langZarzadzanieListamiOdzyskSkasowanych");
            btOdzyskaj.Text = m_.ed("langZarzadzanieListamiOdzyskSkasowanych");
            btAnuluj.Text = m_.ed("langAnuluj");

            foreach (string linia in m_.skasowaneRekordy.Split(new string[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!linia.StartsWith("#")) continue;
                linie.Add(linia);
                clbSkasowane.Items.Add(linia.Substring(1).Replace(";", " ; "));
            }
        }

        private void btOdzyskaj_Click(object sender, EventArgs e)
        {
            string pozostale = "";
            for (int i = 0; i < linie.Count; i++)
            {
                if (clbSkasowane.GetItemChecked(i))
                {
                    // "#" stands in front of the meter number (or alone, for old lines without it).
                    string[] pola = linie[i].Substring(1).Split(';');
                    object[] wiersz = new object[m_.gvLista.ColumnCount];
                    for (int k = 0; k < wiersz.Length; k++)
                        wiersz[k] = k < pola.Length ? pola[k] : "";
                    m_.gvLista.Rows.Add(wiersz);
                }
                else
                    pozostale += linie[i] + Environment.NewLine;
            }
            m_.skasowaneRekordy = pozostale;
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
