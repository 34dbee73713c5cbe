using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Adds one billing period (start and end month) to CommunicationManager.Okresy.Items and
    /// rebinds the superadmin period list box to it.
    /// </summary>
    public partial class formAddPeriod : Form
    {
        private ListBox lbOkresy;

        public formAddPeriod(ListBox periods)
        {
            InitializeComponent();
            lbOkresy = periods;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            CommunicationManager.Okresy.Items.Add(new SinglePeriod((int)nudMiesiacStart.Value, (int)nudMiesiacKoniec.Value));
            lbOkresy.DataSource = null;
            lbOkresy.DataSource = CommunicationManager.Okresy.Items;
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
