/*
 * A group box with two radio buttons chooses between rfmRx2 and rfmRx3. rbRx2 is checked by
 * default, and SelectedType gives rfmRx3 only when rbRx3 is checked.
 */
using System.Windows.Forms;
using PCComm.Models;

namespace PCComm
{
    /// <summary>
    /// The Start tab's choice of the radio module the port is opened for (RFM-RX2 or RFM-RX3).
    /// </summary>
    public class RadioTypeControl : UserControl
    {
        private GroupBox grRadio;
        private RadioButton rbRx2;
        private RadioButton rbRx3;

        public RadioTypeControl()
        {
            InitializeComponent();
        }

        public RadioTypeEnum SelectedType()
        {
            return rbRx3.Checked ? RadioTypeEnum.rfmRx3 : RadioTypeEnum.rfmRx2;
        }

        /// <summary>
        /// Restores the choice saved as registry value LastOpenedPortNType.
        /// </summary>
        public void SetSelectedType(RadioTypeEnum typ)
        {
            // Both buttons are set explicitly, so any value other than rfmRx3 selects RX2.
            rbRx3.Checked = typ == RadioTypeEnum.rfmRx3;
            rbRx2.Checked = !rbRx3.Checked;
        }

        private void InitializeComponent()
        {
            this.grRadio = new GroupBox();
            this.rbRx2 = new RadioButton();
            this.rbRx3 = new RadioButton();
            this.grRadio.SuspendLayout();
            this.SuspendLayout();
            // 
            // grRadio
            // 
            this.grRadio.Controls.Add(this.rbRx2);
            this.grRadio.Controls.Add(this.rbRx3);
            this.grRadio.Dock = DockStyle.Fill;
            this.grRadio.Name = "grRadio";
            this.grRadio.TabIndex = 0;
            this.grRadio.TabStop = false;
            this.grRadio.Text = "Radio";
            // 
            // rbRx2
            // 
            this.rbRx2.AutoSize = true;
            this.rbRx2.Checked = true;
            this.rbRx2.Location = new System.Drawing.Point(12, 22);
            this.rbRx2.Name = "rbRx2";
            this.rbRx2.TabIndex = 0;
            this.rbRx2.TabStop = true;
            this.rbRx2.Text = "RFM-RX2";
            this.rbRx2.UseVisualStyleBackColor = true;
            // 
            // rbRx3
            // 
            this.rbRx3.AutoSize = true;
            this.rbRx3.Location = new System.Drawing.Point(12, 48);
            this.rbRx3.Name = "rbRx3";
            this.rbRx3.TabIndex = 1;
            this.rbRx3.Text = "RFM-RX3";
            this.rbRx3.UseVisualStyleBackColor = true;
            // 
            // RadioTypeControl
            // 
            this.Controls.Add(this.grRadio);
            this.Name = "RadioTypeControl";
            this.Size = new System.Drawing.Size(193, 84);
            this.grRadio.ResumeLayout(false);
            this.grRadio.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
