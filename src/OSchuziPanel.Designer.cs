namespace HlasovaniSVJ
{
    partial class OSchuziPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbNazevSvj = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDatum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbKod = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Název SVJ:";
            // 
            // tbNazevSvj
            // 
            this.tbNazevSvj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazevSvj.Location = new System.Drawing.Point(110, 12);
            this.tbNazevSvj.Name = "tbNazevSvj";
            this.tbNazevSvj.Size = new System.Drawing.Size(420, 20);
            this.tbNazevSvj.TabIndex = 1;
            this.tbNazevSvj.TextChanged += new System.EventHandler(this.tbNazevSvj_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Datum schůze:";
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(110, 41);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Size = new System.Drawing.Size(150, 20);
            this.tbDatum.TabIndex = 3;
            this.tbDatum.TextChanged += new System.EventHandler(this.tbDatum_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Kód schůze:";
            // 
            // lbKod
            // 
            this.lbKod.AutoSize = true;
            this.lbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbKod.Location = new System.Drawing.Point(110, 73);
            this.lbKod.Name = "lbKod";
            this.lbKod.TabIndex = 5;
            // 
            // OSchuziPanel
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNazevSvj);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbKod);
            this.Name = "OSchuziPanel";
            this.Size = new System.Drawing.Size(550, 110);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNazevSvj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbDatum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbKod;
    }
}
