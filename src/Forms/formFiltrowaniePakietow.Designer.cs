namespace PCComm
{
    partial class formFiltrowaniePakietow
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
            this.chFiltrujSerie = new System.Windows.Forms.CheckBox();
            this.tbSerie = new System.Windows.Forms.TextBox();
            this.chFiltrujModuly = new System.Windows.Forms.CheckBox();
            this.tbModuly = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chFiltrujSerie
            // 
            this.chFiltrujSerie.AutoSize = true;
            this.chFiltrujSerie.Location = new System.Drawing.Point(12, 12);
            this.chFiltrujSerie.Name = "chFiltrujSerie";
            this.chFiltrujSerie.Size = new System.Drawing.Size(100, 17);
            this.chFiltrujSerie.TabIndex = 0;
            this.chFiltrujSerie.Text = "serie";
            this.chFiltrujSerie.UseVisualStyleBackColor = true;
            // 
            // tbSerie
            // 
            this.tbSerie.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSerie.Location = new System.Drawing.Point(12, 35);
            this.tbSerie.Multiline = true;
            this.tbSerie.Name = "tbSerie";
            this.tbSerie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSerie.Size = new System.Drawing.Size(150, 260);
            this.tbSerie.TabIndex = 1;
            // 
            // chFiltrujModuly
            // 
            this.chFiltrujModuly.AutoSize = true;
            this.chFiltrujModuly.Location = new System.Drawing.Point(180, 12);
            this.chFiltrujModuly.Name = "chFiltrujModuly";
            this.chFiltrujModuly.Size = new System.Drawing.Size(100, 17);
            this.chFiltrujModuly.TabIndex = 2;
            this.chFiltrujModuly.Text = "moduly";
            this.chFiltrujModuly.UseVisualStyleBackColor = true;
            // 
            // tbModuly
            // 
            this.tbModuly.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModuly.Location = new System.Drawing.Point(180, 35);
            this.tbModuly.Multiline = true;
            this.tbModuly.Name = "tbModuly";
            this.tbModuly.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbModuly.Size = new System.Drawing.Size(200, 260);
            this.tbModuly.TabIndex = 3;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(204, 305);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(85, 28);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(295, 305);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(85, 28);
            this.btAnuluj.TabIndex = 5;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // formFiltrowaniePakietow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(394, 345);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbModuly);
            this.Controls.Add(this.chFiltrujModuly);
            this.Controls.Add(this.tbSerie);
            this.Controls.Add(this.chFiltrujSerie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formFiltrowaniePakietow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formFiltrowaniePakietow";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chFiltrujSerie;
        private System.Windows.Forms.TextBox tbSerie;
        private System.Windows.Forms.CheckBox chFiltrujModuly;
        private System.Windows.Forms.TextBox tbModuly;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAnuluj;
    }
}
