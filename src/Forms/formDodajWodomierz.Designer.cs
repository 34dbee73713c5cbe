namespace PCComm
{
    partial class formDodajWodomierz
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
            this.labNrWodomierza = new System.Windows.Forms.Label();
            this.tbNrWodomierza = new System.Windows.Forms.TextBox();
            this.labNrRadia = new System.Windows.Forms.Label();
            this.tbNrRadia = new System.Windows.Forms.TextBox();
            this.labTyp = new System.Windows.Forms.Label();
            this.tbTyp = new System.Windows.Forms.TextBox();
            this.labUlica = new System.Windows.Forms.Label();
            this.tbUlica = new System.Windows.Forms.TextBox();
            this.labNr = new System.Windows.Forms.Label();
            this.tbNr = new System.Windows.Forms.TextBox();
            this.labNazwisko = new System.Windows.Forms.Label();
            this.tbNazwisko = new System.Windows.Forms.TextBox();
            this.labImie = new System.Windows.Forms.Label();
            this.tbImie = new System.Windows.Forms.TextBox();
            this.labMiasto = new System.Windows.Forms.Label();
            this.tbMiasto = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labNrWodomierza
            // 
            this.labNrWodomierza.AutoSize = true;
            this.labNrWodomierza.Location = new System.Drawing.Point(12, 18);
            this.labNrWodomierza.Name = "labNrWodomierza";
            this.labNrWodomierza.Size = new System.Drawing.Size(100, 13);
            this.labNrWodomierza.TabIndex = 0;
            this.labNrWodomierza.Text = "NrWodomierza";
            // 
            // tbNrWodomierza
            // 
            this.tbNrWodomierza.Location = new System.Drawing.Point(160, 15);
            this.tbNrWodomierza.Name = "tbNrWodomierza";
            this.tbNrWodomierza.Size = new System.Drawing.Size(230, 20);
            this.tbNrWodomierza.TabIndex = 1;
            // 
            // labNrRadia
            // 
            this.labNrRadia.AutoSize = true;
            this.labNrRadia.Location = new System.Drawing.Point(12, 47);
            this.labNrRadia.Name = "labNrRadia";
            this.labNrRadia.Size = new System.Drawing.Size(100, 13);
            this.labNrRadia.TabIndex = 2;
            this.labNrRadia.Text = "NrRadia";
            // 
            // tbNrRadia
            // 
            this.tbNrRadia.Location = new System.Drawing.Point(160, 44);
            this.tbNrRadia.Name = "tbNrRadia";
            this.tbNrRadia.Size = new System.Drawing.Size(230, 20);
            this.tbNrRadia.TabIndex = 3;
            // 
            // labTyp
            // 
            this.labTyp.AutoSize = true;
            this.labTyp.Location = new System.Drawing.Point(12, 76);
            this.labTyp.Name = "labTyp";
            this.labTyp.Size = new System.Drawing.Size(100, 13);
            this.labTyp.TabIndex = 4;
            this.labTyp.Text = "Typ";
            // 
            // tbTyp
            // 
            this.tbTyp.Location = new System.Drawing.Point(160, 73);
            this.tbTyp.Name = "tbTyp";
            this.tbTyp.Size = new System.Drawing.Size(230, 20);
            this.tbTyp.TabIndex = 5;
            // 
            // labUlica
            // 
            this.labUlica.AutoSize = true;
            this.labUlica.Location = new System.Drawing.Point(12, 105);
            this.labUlica.Name = "labUlica";
            this.labUlica.Size = new System.Drawing.Size(100, 13);
            this.labUlica.TabIndex = 6;
            this.labUlica.Text = "Ulica";
            // 
            // tbUlica
            // 
            this.tbUlica.Location = new System.Drawing.Point(160, 102);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(230, 20);
            this.tbUlica.TabIndex = 7;
            // 
            // labNr
            // 
            this.labNr.AutoSize = true;
            this.labNr.Location = new System.Drawing.Point(12, 134);
            this.labNr.Name = "labNr";
            this.labNr.Size = new System.Drawing.Size(100, 13);
            this.labNr.TabIndex = 8;
            this.labNr.Text = "Nr";
            // 
            // tbNr
            // 
            this.tbNr.Location = new System.Drawing.Point(160, 131);
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(230, 20);
            this.tbNr.TabIndex = 9;
            // 
            // labNazwisko
            // 
            this.labNazwisko.AutoSize = true;
            this.labNazwisko.Location = new System.Drawing.Point(12, 163);
            this.labNazwisko.Name = "labNazwisko";
            this.labNazwisko.Size = new System.Drawing.Size(100, 13);
            this.labNazwisko.TabIndex = 10;
            this.labNazwisko.Text = "Nazwisko";
            // 
            // tbNazwisko
            // 
            this.tbNazwisko.Location = new System.Drawing.Point(160, 160);
            this.tbNazwisko.Name = "tbNazwisko";
            this.tbNazwisko.Size = new System.Drawing.Size(230, 20);
            this.tbNazwisko.TabIndex = 11;
            // 
            // labImie
            // 
            this.labImie.AutoSize = true;
            this.labImie.Location = new System.Drawing.Point(12, 192);
            this.labImie.Name = "labImie";
            this.labImie.Size = new System.Drawing.Size(100, 13);
            this.labImie.TabIndex = 12;
            this.labImie.Text = "Imie";
            // 
            // tbImie
            // 
            this.tbImie.Location = new System.Drawing.Point(160, 189);
            this.tbImie.Name = "tbImie";
            this.tbImie.Size = new System.Drawing.Size(230, 20);
            this.tbImie.TabIndex = 13;
            // 
            // labMiasto
            // 
            this.labMiasto.AutoSize = true;
            this.labMiasto.Location = new System.Drawing.Point(12, 221);
            this.labMiasto.Name = "labMiasto";
            this.labMiasto.Size = new System.Drawing.Size(100, 13);
            this.labMiasto.TabIndex = 14;
            this.labMiasto.Text = "Miasto";
            // 
            // tbMiasto
            // 
            this.tbMiasto.Location = new System.Drawing.Point(160, 218);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(230, 20);
            this.tbMiasto.TabIndex = 15;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(214, 255);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(85, 28);
            this.btOK.TabIndex = 16;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(305, 255);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(85, 28);
            this.btAnuluj.TabIndex = 17;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // formDodajWodomierz
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(404, 295);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.labNrWodomierza);
            this.Controls.Add(this.tbNrWodomierza);
            this.Controls.Add(this.labNrRadia);
            this.Controls.Add(this.tbNrRadia);
            this.Controls.Add(this.labTyp);
            this.Controls.Add(this.tbTyp);
            this.Controls.Add(this.labUlica);
            this.Controls.Add(this.tbUlica);
            this.Controls.Add(this.labNr);
            this.Controls.Add(this.tbNr);
            this.Controls.Add(this.labNazwisko);
            this.Controls.Add(this.tbNazwisko);
            this.Controls.Add(this.labImie);
            this.Controls.Add(this.tbImie);
            this.Controls.Add(this.labMiasto);
            this.Controls.Add(this.tbMiasto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formDodajWodomierz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formDodajWodomierz";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labNrWodomierza;
        private System.Windows.Forms.TextBox tbNrWodomierza;
        private System.Windows.Forms.Label labNrRadia;
        private System.Windows.Forms.TextBox tbNrRadia;
        private System.Windows.Forms.Label labTyp;
        private System.Windows.Forms.TextBox tbTyp;
        private System.Windows.Forms.Label labUlica;
        private System.Windows.Forms.TextBox tbUlica;
        private System.Windows.Forms.Label labNr;
        private System.Windows.Forms.TextBox tbNr;
        private System.Windows.Forms.Label labNazwisko;
        private System.Windows.Forms.TextBox tbNazwisko;
        private System.Windows.Forms.Label labImie;
        private System.Windows.Forms.TextBox tbImie;
        private System.Windows.Forms.Label labMiasto;
        private System.Windows.Forms.TextBox tbMiasto;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAnuluj;
    }
}
