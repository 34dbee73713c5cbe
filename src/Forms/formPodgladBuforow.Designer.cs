namespace PCComm
{
    partial class formPodgladBuforow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labBufor = new System.Windows.Forms.Label();
            this.tbBufor = new System.Windows.Forms.TextBox();
            this.labBuforIR = new System.Windows.Forms.Label();
            this.tbBuforIR = new System.Windows.Forms.TextBox();
            this.timerOdswiez = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labBufor
            // 
            this.labBufor.AutoSize = true;
            this.labBufor.Location = new System.Drawing.Point(9, 9);
            this.labBufor.Name = "labBufor";
            this.labBufor.Size = new System.Drawing.Size(33, 13);
            this.labBufor.TabIndex = 0;
            this.labBufor.Text = "bufor";
            // 
            // tbBufor
            // 
            this.tbBufor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBufor.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBufor.Location = new System.Drawing.Point(12, 25);
            this.tbBufor.Multiline = true;
            this.tbBufor.Name = "tbBufor";
            this.tbBufor.ReadOnly = true;
            this.tbBufor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBufor.Size = new System.Drawing.Size(600, 180);
            this.tbBufor.TabIndex = 1;
            // 
            // labBuforIR
            // 
            this.labBuforIR.AutoSize = true;
            this.labBuforIR.Location = new System.Drawing.Point(9, 214);
            this.labBuforIR.Name = "labBuforIR";
            this.labBuforIR.Size = new System.Drawing.Size(45, 13);
            this.labBuforIR.TabIndex = 2;
            this.labBuforIR.Text = "buforIR";
            // 
            // tbBuforIR
            // 
            this.tbBuforIR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBuforIR.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBuforIR.Location = new System.Drawing.Point(12, 230);
            this.tbBuforIR.Multiline = true;
            this.tbBuforIR.Name = "tbBuforIR";
            this.tbBuforIR.ReadOnly = true;
            this.tbBuforIR.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBuforIR.Size = new System.Drawing.Size(600, 120);
            this.tbBuforIR.TabIndex = 3;
            // 
            // timerOdswiez
            // 
            this.timerOdswiez.Enabled = true;
            this.timerOdswiez.Interval = 500;
            this.timerOdswiez.Tick += new System.EventHandler(this.timerOdswiez_Tick);
            // 
            // formPodgladBuforow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.tbBuforIR);
            this.Controls.Add(this.labBuforIR);
            this.Controls.Add(this.tbBufor);
            this.Controls.Add(this.labBufor);
            this.Name = "formPodgladBuforow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "formPodgladBuforow";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formPodgladBuforow_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labBufor;
        private System.Windows.Forms.TextBox tbBufor;
        private System.Windows.Forms.Label labBuforIR;
        private System.Windows.Forms.TextBox tbBuforIR;
        private System.Windows.Forms.Timer timerOdswiez;
    }
}
