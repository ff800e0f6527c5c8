namespace HlasovaniSVJ
{
    partial class AboutForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbNazev = new System.Windows.Forms.Label();
            this.lbVerze = new System.Windows.Forms.Label();
            this.lbLicence = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKlic = new System.Windows.Forms.TextBox();
            this.btOverit = new System.Windows.Forms.Button();
            this.lbOdpoved = new System.Windows.Forms.Label();
            this.btZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNazev
            // 
            this.lbNazev.AutoSize = true;
            this.lbNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lbNazev.Location = new System.Drawing.Point(12, 12);
            this.lbNazev.Name = "lbNazev";
            this.lbNazev.Text = "Hlasování SVJ";
            // 
            // lbVerze
            // 
            this.lbVerze.AutoSize = true;
            this.lbVerze.Location = new System.Drawing.Point(14, 44);
            this.lbVerze.Name = "lbVerze";
            // 
            // lbLicence
            // 
            this.lbLicence.AutoSize = true;
            this.lbLicence.Location = new System.Drawing.Point(14, 64);
            this.lbLicence.Name = "lbLicence";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 96);
            this.label1.Name = "label1";
            this.label1.Text = "Registrační klíč:";
            // 
            // tbKlic
            // 
            this.tbKlic.Location = new System.Drawing.Point(17, 114);
            this.tbKlic.Name = "tbKlic";
            this.tbKlic.Size = new System.Drawing.Size(250, 20);
            this.tbKlic.TabIndex = 0;
            // 
            // btOverit
            // 
            this.btOverit.Location = new System.Drawing.Point(273, 112);
            this.btOverit.Name = "btOverit";
            this.btOverit.Size = new System.Drawing.Size(100, 23);
            this.btOverit.TabIndex = 1;
            this.btOverit.Text = "Uložit a ověřit";
            this.btOverit.Click += new System.EventHandler(this.btOverit_Click);
            // 
            // lbOdpoved
            // 
            this.lbOdpoved.Location = new System.Drawing.Point(14, 142);
            this.lbOdpoved.Name = "lbOdpoved";
            this.lbOdpoved.Size = new System.Drawing.Size(359, 40);
            // 
            // btZavrit
            // 
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(298, 188);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(75, 23);
            this.btZavrit.TabIndex = 2;
            this.btZavrit.Text = "Zavřít";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btOverit;
            this.CancelButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(385, 223);
            this.Controls.Add(this.lbNazev);
            this.Controls.Add(this.lbVerze);
            this.Controls.Add(this.lbLicence);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKlic);
            this.Controls.Add(this.btOverit);
            this.Controls.Add(this.lbOdpoved);
            this.Controls.Add(this.btZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O programu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbNazev;
        private System.Windows.Forms.Label lbVerze;
        private System.Windows.Forms.Label lbLicence;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbKlic;
        private System.Windows.Forms.Button btOverit;
        private System.Windows.Forms.Label lbOdpoved;
        private System.Windows.Forms.Button btZavrit;
    }
}
