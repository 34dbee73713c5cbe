using System;
using System.Linq;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Edits the configuration-mode filter: the allowed series (first two digits of the serial)
    /// and the allowed module serials, and whether each filter is on. The caller saves them.
    /// </summary>
    public partial class formFiltrowaniePakietow : Form
    {
        private CommunicationManager comm;

        public formFiltrowaniePakietow(CommunicationManager comm_)
        {
            InitializeComponent();
            comm = comm_;
            this.Text = comm.ed("langFiltrowaniePakietow");
            chFiltrujSerie.Text = comm.ed("langFiltrujPoSeriach");
            chFiltrujModuly.Text = comm.ed("langFiltrujPoLiscieModulow");
            btOK.Text = comm.ed("langOK");
            btAnuluj.Text = comm.ed("langAnuluj");

            chFiltrujSerie.Checked = CommunicationManager.FilterBySerie;
            chFiltrujModuly.Checked = CommunicationManager.FilterByModulesList;
            tbSerie.Lines = CommunicationManager.AllowedSeries.ToArray();
            tbModuly.Lines = CommunicationManager.AllowedModules.ToArray();
        }

        private static string[] pozycje(TextBox tb)
        {
            return tb.Text.Split(new char[] { '\r', '\n', ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim().ToUpper()).Distinct().ToArray();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // A series is compared by its first two characters; a module by its serial padded
            // with zeros to 8 characters, as CommunicationIsAllowed does with received serials.
            CommunicationManager.AllowedSeries.Clear();
            CommunicationManager.AllowedSeries.AddRange(pozycje(tbSerie).Where(x => x.Length >= 2));
            CommunicationManager.AllowedModules.Clear();
            CommunicationManager.AllowedModules.AddRange(pozycje(tbModuly).Where(x => x.Length <= 8).Select(x => x.PadLeft(8, '0')).Distinct());
            CommunicationManager.FilterBySerie = chFiltrujSerie.Checked;
            CommunicationManager.FilterByModulesList = chFiltrujModuly.Checked;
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
