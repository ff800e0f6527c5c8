namespace HlasovaniSVJ
{
    partial class HlasovaniBarcodePanel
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
            this.cbOtazka = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbPro = new System.Windows.Forms.RadioButton();
            this.rbProti = new System.Windows.Forms.RadioButton();
            this.rbZdrzelSe = new System.Windows.Forms.RadioButton();
            this.rbNepritomen = new System.Windows.Forms.RadioButton();
            this.cbKontrolniCislice = new System.Windows.Forms.CheckBox();
            this.tbKod = new System.Windows.Forms.TextBox();
            this.lbResult = new System.Windows.Forms.Label();
            this.lbSouhrn = new System.Windows.Forms.Label();
            this.lbVysledek = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Otázka:";
            // 
            // cbOtazka
            // 
            this.cbOtazka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOtazka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtazka.Location = new System.Drawing.Point(70, 12);
            this.cbOtazka.Name = "cbOtazka";
            this.cbOtazka.Size = new System.Drawing.Size(540, 21);
            this.cbOtazka.TabIndex = 1;
            this.cbOtazka.SelectedIndexChanged += new System.EventHandler(this.cbOtazka_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Odpověď:";
            // 
            // rbPro
            // 
            this.rbPro.AutoSize = true;
            this.rbPro.Checked = true;
            this.rbPro.Location = new System.Drawing.Point(70, 44);
            this.rbPro.Name = "rbPro";
            this.rbPro.TabIndex = 3;
            this.rbPro.TabStop = true;
            this.rbPro.Text = "Pro";
            this.rbPro.CheckedChanged += new System.EventHandler(this.volba_CheckedChanged);
            // 
            // rbProti
            // 
            this.rbProti.AutoSize = true;
            this.rbProti.Location = new System.Drawing.Point(140, 44);
            this.rbProti.Name = "rbProti";
            this.rbProti.TabIndex = 4;
            this.rbProti.Text = "Proti";
            this.rbProti.CheckedChanged += new System.EventHandler(this.volba_CheckedChanged);
            // 
            // rbZdrzelSe
            // 
            this.rbZdrzelSe.AutoSize = true;
            this.rbZdrzelSe.Location = new System.Drawing.Point(210, 44);
            this.rbZdrzelSe.Name = "rbZdrzelSe";
            this.rbZdrzelSe.TabIndex = 5;
            this.rbZdrzelSe.Text = "Zdržel se";
            this.rbZdrzelSe.CheckedChanged += new System.EventHandler(this.volba_CheckedChanged);
            // 
            // rbNepritomen
            // 
            this.rbNepritomen.AutoSize = true;
            this.rbNepritomen.Location = new System.Drawing.Point(300, 44);
            this.rbNepritomen.Name = "rbNepritomen";
            this.rbNepritomen.TabIndex = 6;
            this.rbNepritomen.Text = "Nepřítomen";
            this.rbNepritomen.CheckedChanged += new System.EventHandler(this.volba_CheckedChanged);
            // 
            // cbKontrolniCislice
            // 
            this.cbKontrolniCislice.AutoSize = true;
            this.cbKontrolniCislice.Checked = true;
            this.cbKontrolniCislice.Location = new System.Drawing.Point(15, 72);
            this.cbKontrolniCislice.Name = "cbKontrolniCislice";
            this.cbKontrolniCislice.TabIndex = 8;
            this.cbKontrolniCislice.Text = "Včetně kontrolní číslice";
            this.cbKontrolniCislice.CheckedChanged += new System.EventHandler(this.volba_CheckedChanged);
            // 
            // tbKod
            // 
            this.tbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKod.Location = new System.Drawing.Point(12, 96);
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(300, 44);
            this.tbKod.TabIndex = 7;
            this.tbKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKod_KeyDown);
            // 
            // lbResult
            // 
            this.lbResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbResult.Location = new System.Drawing.Point(12, 150);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(600, 60);
            this.lbResult.TabIndex = 9;
            // 
            // lbSouhrn
            // 
            this.lbSouhrn.AutoSize = true;
            this.lbSouhrn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSouhrn.Location = new System.Drawing.Point(12, 215);
            this.lbSouhrn.Name = "lbSouhrn";
            this.lbSouhrn.TabIndex = 10;
            // 
            // lbVysledek
            // 
            this.lbVysledek.AutoSize = true;
            this.lbVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVysledek.Location = new System.Drawing.Point(12, 310);
            this.lbVysledek.Name = "lbVysledek";
            this.lbVysledek.TabIndex = 11;
            // 
            // HlasovaniBarcodePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbVysledek);
            this.Controls.Add(this.lbSouhrn);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.cbKontrolniCislice);
            this.Controls.Add(this.rbNepritomen);
            this.Controls.Add(this.rbZdrzelSe);
            this.Controls.Add(this.rbProti);
            this.Controls.Add(this.rbPro);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbOtazka);
            this.Controls.Add(this.label1);
            this.Name = "HlasovaniBarcodePanel";
            this.Size = new System.Drawing.Size(630, 400);
            this.Load += new System.EventHandler(this.HlasovaniBarcodePanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbOtazka;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbPro;
        private System.Windows.Forms.RadioButton rbProti;
        private System.Windows.Forms.RadioButton rbZdrzelSe;
        private System.Windows.Forms.RadioButton rbNepritomen;
        private System.Windows.Forms.CheckBox cbKontrolniCislice;
        private System.Windows.Forms.TextBox tbKod;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.Label lbSouhrn;
        private System.Windows.Forms.Label lbVysledek;
    }
}
