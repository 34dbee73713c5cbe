namespace PCComm
{
    partial class DEBUG_window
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab__aktualizacjaRKR = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lab__aktualizacjaRKP = new System.Windows.Forms.Label();
            this.lab__aktualizacjaWspolczynnikow = new System.Windows.Forms.Label();
            this.lab_aktualizacjaParametrowOkresu = new System.Windows.Forms.Label();
            this.lab_aktualizacjaCzasuDatu = new System.Windows.Forms.Label();
            this.lab_OMS = new System.Windows.Forms.Label();
            this.chPause = new System.Windows.Forms.CheckBox();
            this.gv1 = new System.Windows.Forms.DataGridView();
            this.colNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btReset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab__aktualizacjaRKR
            // 
            this.lab__aktualizacjaRKR.AutoSize = true;
            this.lab__aktualizacjaRKR.Location = new System.Drawing.Point(12, 21);
            this.lab__aktualizacjaRKR.Name = "lab__aktualizacjaRKR";
            this.lab__aktualizacjaRKR.Size = new System.Drawing.Size(123, 13);
            this.lab__aktualizacjaRKR.TabIndex = 0;
            this.lab__aktualizacjaRKR.Text = "comm._aktualizacjaRKR";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lab__aktualizacjaRKP
            // 
            this.lab__aktualizacjaRKP.AutoSize = true;
            this.lab__aktualizacjaRKP.Location = new System.Drawing.Point(12, 9);
            this.lab__aktualizacjaRKP.Name = "lab__aktualizacjaRKP";
            this.lab__aktualizacjaRKP.Size = new System.Drawing.Size(122, 13);
            this.lab__aktualizacjaRKP.TabIndex = 1;
            this.lab__aktualizacjaRKP.Text = "comm._aktualizacjaRKP";
            // 
            // lab__aktualizacjaWspolczynnikow
            // 
            this.lab__aktualizacjaWspolczynnikow.AutoSize = true;
            this.lab__aktualizacjaWspolczynnikow.Location = new System.Drawing.Point(12, 34);
            this.lab__aktualizacjaWspolczynnikow.Name = "lab__aktualizacjaWspolczynnikow";
            this.lab__aktualizacjaWspolczynnikow.Size = new System.Drawing.Size(180, 13);
            this.lab__aktualizacjaWspolczynnikow.TabIndex = 2;
            this.lab__aktualizacjaWspolczynnikow.Text = "comm._aktualizacjaWspolczynnikow";
            // 
            // lab_aktualizacjaParametrowOkresu
            // 
            this.lab_aktualizacjaParametrowOkresu.AutoSize = true;
            this.lab_aktualizacjaParametrowOkresu.Location = new System.Drawing.Point(12, 47);
            this.lab_aktualizacjaParametrowOkresu.Name = "lab_aktualizacjaParametrowOkresu";
            this.lab_aktualizacjaParametrowOkresu.Size = new System.Drawing.Size(190, 13);
            this.lab_aktualizacjaParametrowOkresu.TabIndex = 3;
            this.lab_aktualizacjaParametrowOkresu.Text = "comm._aktualizacjaParametrowOkresu";
            // 
            // lab_aktualizacjaCzasuDatu
            // 
            this.lab_aktualizacjaCzasuDatu.AutoSize = true;
            this.lab_aktualizacjaCzasuDatu.Location = new System.Drawing.Point(12, 60);
            this.lab_aktualizacjaCzasuDatu.Name = "lab_aktualizacjaCzasuDatu";
            this.lab_aktualizacjaCzasuDatu.Size = new System.Drawing.Size(152, 13);
            this.lab_aktualizacjaCzasuDatu.TabIndex = 4;
            this.lab_aktualizacjaCzasuDatu.Text = "comm._aktualizacjaCzasuDatu";
            // 
            // lab_OMS
            // 
            this.lab_OMS.AutoSize = true;
            this.lab_OMS.Location = new System.Drawing.Point(12, 73);
            this.lab_OMS.Name = "lab_OMS";
            this.lab_OMS.Size = new System.Drawing.Size(68, 13);
            this.lab_OMS.TabIndex = 5;
            this.lab_OMS.Text = "comm._OMS";
            // 
            // chPause
            // 
            this.chPause.AutoSize = true;
            this.chPause.Location = new System.Drawing.Point(12, 249);
            this.chPause.Name = "chPause";
            this.chPause.Size = new System.Drawing.Size(55, 17);
            this.chPause.TabIndex = 8;
            this.chPause.Text = "pause";
            this.chPause.UseVisualStyleBackColor = true;
            // 
            // gv1
            // 
            this.gv1.AllowUserToAddRows = false;
            this.gv1.AllowUserToDeleteRows = false;
            this.gv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNazwa,
            this.colWartosc});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv1.DefaultCellStyle = dataGridViewCellStyle1;
            this.gv1.Location = new System.Drawing.Point(232, 4);
            this.gv1.Name = "gv1";
            this.gv1.ReadOnly = true;
            this.gv1.RowHeadersVisible = false;
            this.gv1.Size = new System.Drawing.Size(821, 993);
            this.gv1.TabIndex = 9;
            // 
            // colNazwa
            // 
            this.colNazwa.FillWeight = 400F;
            this.colNazwa.HeaderText = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.ReadOnly = true;
            this.colNazwa.Width = 400;
            // 
            // colWartosc
            // 
            this.colWartosc.FillWeight = 1000F;
            this.colWartosc.HeaderText = "Wartość";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.ReadOnly = true;
            this.colWartosc.Width = 1000;
            // 
            // btReset
            // 
            this.btReset.Location = new System.Drawing.Point(12, 272);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(208, 50);
            this.btReset.TabIndex = 10;
            this.btReset.Text = "Reset";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // DEBUG_window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 1002);
            this.Controls.Add(this.btReset);
            this.Controls.Add(this.gv1);
            this.Controls.Add(this.chPause);
            this.Controls.Add(this.lab_OMS);
            this.Controls.Add(this.lab_aktualizacjaCzasuDatu);
            this.Controls.Add(this.lab_aktualizacjaParametrowOkresu);
            this.Controls.Add(this.lab__aktualizacjaWspolczynnikow);
            this.Controls.Add(this.lab__aktualizacjaRKP);
            this.Controls.Add(this.lab__aktualizacjaRKR);
            this.Name = "DEBUG_window";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DEBUG_window";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DEBUG_window_FormClosed);
            this.Load += new System.EventHandler(this.DEBUG_window_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lab__aktualizacjaRKR;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lab__aktualizacjaRKP;
        private System.Windows.Forms.Label lab__aktualizacjaWspolczynnikow;
        private System.Windows.Forms.Label lab_aktualizacjaParametrowOkresu;
        private System.Windows.Forms.Label lab_aktualizacjaCzasuDatu;
        private System.Windows.Forms.Label lab_OMS;
        private System.Windows.Forms.CheckBox chPause;
        private System.Windows.Forms.DataGridView gv1;
        private System.Windows.Forms.Button btReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWartosc;
    }
}
