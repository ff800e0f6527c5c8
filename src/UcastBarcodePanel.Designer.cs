namespace HlasovaniSVJ
{
    partial class UcastBarcodePanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbKontrolniCislice = new System.Windows.Forms.CheckBox();
            this.tbKod = new System.Windows.Forms.TextBox();
            this.lbResult = new System.Windows.Forms.Label();
            this.lbPritomno = new System.Windows.Forms.Label();
            this.lbPocet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Načtěte čárový kód vlastníka, nebo zapište jeho číslo a stiskněte ENTER:";
            // 
            // cbKontrolniCislice
            // 
            this.cbKontrolniCislice.AutoSize = true;
            this.cbKontrolniCislice.Checked = true;
            this.cbKontrolniCislice.Location = new System.Drawing.Point(15, 34);
            this.cbKontrolniCislice.Name = "cbKontrolniCislice";
            this.cbKontrolniCislice.TabIndex = 2;
            this.cbKontrolniCislice.Text = "Včetně kontrolní číslice";
            this.cbKontrolniCislice.CheckedChanged += new System.EventHandler(this.cbKontrolniCislice_CheckedChanged);
            // 
            // tbKod
            // 
            this.tbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKod.Location = new System.Drawing.Point(12, 60);
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(300, 44);
            this.tbKod.TabIndex = 1;
            this.tbKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKod_KeyDown);
            // 
            // lbResult
            // 
            this.lbResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbResult.Location = new System.Drawing.Point(12, 115);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(600, 60);
            this.lbResult.TabIndex = 3;
            // 
            // lbPritomno
            // 
            this.lbPritomno.AutoSize = true;
            this.lbPritomno.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPritomno.Location = new System.Drawing.Point(12, 185);
            this.lbPritomno.Name = "lbPritomno";
            this.lbPritomno.TabIndex = 4;
            // 
            // lbPocet
            // 
            this.lbPocet.AutoSize = true;
            this.lbPocet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPocet.Location = new System.Drawing.Point(14, 220);
            this.lbPocet.Name = "lbPocet";
            this.lbPocet.TabIndex = 5;
            // 
            // UcastBarcodePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbPocet);
            this.Controls.Add(this.lbPritomno);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.cbKontrolniCislice);
            this.Controls.Add(this.label1);
            this.Name = "UcastBarcodePanel";
            this.Size = new System.Drawing.Size(630, 400);
            this.Load += new System.EventHandler(this.UcastBarcodePanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbKontrolniCislice;
        private System.Windows.Forms.TextBox tbKod;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.Label lbPritomno;
        private System.Windows.Forms.Label lbPocet;
    }
}
