namespace PCComm
{
    partial class formWyszukiwanie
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
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.Location = new System.Drawing.Point(12, 14);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(230, 20);
            this.tbSzukaj.TabIndex = 0;
            // 
            // btSzukaj
            // 
            this.btSzukaj.Location = new System.Drawing.Point(250, 10);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(90, 27);
            this.btSzukaj.TabIndex = 1;
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // formWyszukiwanie
            // 
            this.AcceptButton = this.btSzukaj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 48);
            this.Controls.Add(this.btSzukaj);
            this.Controls.Add(this.tbSzukaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formWyszukiwanie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formWyszukiwanie";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tbSzukaj;
        private System.Windows.Forms.Button btSzukaj;
    }
}
