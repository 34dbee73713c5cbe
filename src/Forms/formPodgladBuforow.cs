using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Modeless view of the receive buffers of the radio and IR ports, refreshed by a timer.
    /// Closing it lets the owner open it again.
    /// </summary>
    public partial class formPodgladBuforow : Form
    {
        private frmMain m_;

        public formPodgladBuforow(frmMain owner)
        {
            InitializeComponent();
            m_ = owner;
            this.Text = m_.ed("langPodgladBuforow");
            labBufor.Text = m_.ed("langBuforPortuRadiowego");
            labBuforIR.Text = m_.ed("langBuforPortuIR");
            odswiez();
        }

        private void odswiez()
        {
            string bufor = m_.pobierzBufor();
            string buforIR = m_.pobierzBuforIR();
            // Only changed text is written, so the boxes do not flicker or lose the selection.
            if (tbBufor.Text != bufor) tbBufor.Text = bufor;
            if (tbBuforIR.Text != buforIR) tbBuforIR.Text = buforIR;
        }

        private void timerOdswiez_Tick(object sender, EventArgs e)
        {
            odswiez();
        }

        private void formPodgladBuforow_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerOdswiez.Enabled = false;
            m_.oknoBuforaWyswietlone = false;
        }
    }
}
