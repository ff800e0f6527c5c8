namespace HlasovaniSVJ
{
    partial class CloudSaveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSvj = new System.Windows.Forms.Label();
            this.lbDatum = new System.Windows.Forms.Label();
            this.btUlozit = new System.Windows.Forms.Button();
            this.btZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "SVJ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Datum schůze:";
            // 
            // lbSvj
            // 
            this.lbSvj.Location = new System.Drawing.Point(110, 15);
            this.lbSvj.Name = "lbSvj";
            this.lbSvj.Size = new System.Drawing.Size(270, 20);
            // 
            // lbDatum
            // 
            this.lbDatum.Location = new System.Drawing.Point(110, 40);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new System.Drawing.Size(270, 20);
            // 
            // btUlozit
            // 
            this.btUlozit.Location = new System.Drawing.Point(214, 75);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(80, 25);
            this.btUlozit.TabIndex = 0;
            this.btUlozit.Text = "Uložit";
            this.btUlozit.Click += new System.EventHandler(this.btUlozit_Click);
            // 
            // btZavrit
            // 
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(300, 75);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(80, 25);
            this.btZavrit.TabIndex = 1;
            this.btZavrit.Text = "Zavřít";
            // 
            // CloudSaveForm
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(392, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbSvj);
            this.Controls.Add(this.lbDatum);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloudSaveForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uložit do webového úložiště";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbSvj;
        private System.Windows.Forms.Label lbDatum;
        private System.Windows.Forms.Button btUlozit;
        private System.Windows.Forms.Button btZavrit;
    }
}
