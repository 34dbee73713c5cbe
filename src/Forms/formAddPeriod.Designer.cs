namespace PCComm
{
    partial class formAddPeriod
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
            this.labMiesiace = new System.Windows.Forms.Label();
            this.nudMiesiacStart = new System.Windows.Forms.NumericUpDown();
            this.labDo = new System.Windows.Forms.Label();
            this.nudMiesiacKoniec = new System.Windows.Forms.NumericUpDown();
            this.btOK = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiacStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiacKoniec)).BeginInit();
            this.SuspendLayout();
            // 
            // labMiesiace
            // 
            this.labMiesiace.AutoSize = true;
            this.labMiesiace.Location = new System.Drawing.Point(12, 16);
            this.labMiesiace.Name = "labMiesiace";
            this.labMiesiace.Size = new System.Drawing.Size(50, 13);
            this.labMiesiace.TabIndex = 0;
            this.labMiesiace.Text = "miesiące:";
            // 
            // nudMiesiacStart
            // 
            this.nudMiesiacStart.Location = new System.Drawing.Point(72, 14);
            this.nudMiesiacStart.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMiesiacStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMiesiacStart.Name = "nudMiesiacStart";
            this.nudMiesiacStart.Size = new System.Drawing.Size(41, 20);
            this.nudMiesiacStart.TabIndex = 1;
            this.nudMiesiacStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labDo
            // 
            this.labDo.AutoSize = true;
            this.labDo.Location = new System.Drawing.Point(119, 16);
            this.labDo.Name = "labDo";
            this.labDo.Size = new System.Drawing.Size(10, 13);
            this.labDo.TabIndex = 2;
            this.labDo.Text = "-";
            // 
            // nudMiesiacKoniec
            // 
            this.nudMiesiacKoniec.Location = new System.Drawing.Point(135, 14);
            this.nudMiesiacKoniec.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMiesiacKoniec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMiesiacKoniec.Name = "nudMiesiacKoniec";
            this.nudMiesiacKoniec.Size = new System.Drawing.Size(41, 20);
            this.nudMiesiacKoniec.TabIndex = 3;
            this.nudMiesiacKoniec.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(12, 48);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 26);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(98, 48);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(80, 26);
            this.btAnuluj.TabIndex = 5;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // formAddPeriod
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(192, 86);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.nudMiesiacKoniec);
            this.Controls.Add(this.labDo);
            this.Controls.Add(this.nudMiesiacStart);
            this.Controls.Add(this.labMiesiace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formAddPeriod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "okres";
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiacStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiacKoniec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labMiesiace;
        private System.Windows.Forms.NumericUpDown nudMiesiacStart;
        private System.Windows.Forms.Label labDo;
        private System.Windows.Forms.NumericUpDown nudMiesiacKoniec;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAnuluj;
    }
}
