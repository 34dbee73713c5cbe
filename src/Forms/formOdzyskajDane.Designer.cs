namespace PCComm
{
    partial class formOdzyskajDane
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
            this.clbSkasowane = new System.Windows.Forms.CheckedListBox();
            this.btOdzyskaj = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clbSkasowane
            // 
            this.clbSkasowane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbSkasowane.CheckOnClick = true;
            this.clbSkasowane.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbSkasowane.FormattingEnabled = true;
            this.clbSkasowane.HorizontalScrollbar = true;
            this.clbSkasowane.Location = new System.Drawing.Point(12, 12);
            this.clbSkasowane.Name = "clbSkasowane";
            this.clbSkasowane.Size = new System.Drawing.Size(660, 334);
            this.clbSkasowane.TabIndex = 0;
            // 
            // btOdzyskaj
            // 
            this.btOdzyskaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOdzyskaj.Location = new System.Drawing.Point(432, 356);
            this.btOdzyskaj.Name = "btOdzyskaj";
            this.btOdzyskaj.Size = new System.Drawing.Size(150, 28);
            this.btOdzyskaj.TabIndex = 1;
            this.btOdzyskaj.Text = "Odzyskaj";
            this.btOdzyskaj.UseVisualStyleBackColor = true;
            this.btOdzyskaj.Click += new System.EventHandler(this.btOdzyskaj_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(588, 356);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(84, 28);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // formOdzyskajDane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(684, 394);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btOdzyskaj);
            this.Controls.Add(this.clbSkasowane);
            this.MinimizeBox = false;
            this.Name = "formOdzyskajDane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formOdzyskajDane";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckedListBox clbSkasowane;
        private System.Windows.Forms.Button btOdzyskaj;
        private System.Windows.Forms.Button btAnuluj;
    }
}
