namespace HlasovaniSVJ
{
    partial class KatastrImportForm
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
            this.label3 = new System.Windows.Forms.Label();
            this.tbObec = new System.Windows.Forms.TextBox();
            this.tbCastObce = new System.Windows.Forms.TextBox();
            this.tbBudova = new System.Windows.Forms.TextBox();
            this.cbDleJednotek = new System.Windows.Forms.CheckBox();
            this.cbSeskupit = new System.Windows.Forms.CheckBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Kód obce:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Kód části obce:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Text = "Číslo budovy:";
            // 
            // tbObec
            // 
            this.tbObec.Location = new System.Drawing.Point(130, 12);
            this.tbObec.Name = "tbObec";
            this.tbObec.Size = new System.Drawing.Size(120, 20);
            this.tbObec.TabIndex = 0;
            // 
            // tbCastObce
            // 
            this.tbCastObce.Location = new System.Drawing.Point(130, 41);
            this.tbCastObce.Name = "tbCastObce";
            this.tbCastObce.Size = new System.Drawing.Size(120, 20);
            this.tbCastObce.TabIndex = 1;
            // 
            // tbBudova
            // 
            this.tbBudova.Location = new System.Drawing.Point(130, 70);
            this.tbBudova.Name = "tbBudova";
            this.tbBudova.Size = new System.Drawing.Size(120, 20);
            this.tbBudova.TabIndex = 2;
            // 
            // cbDleJednotek
            // 
            this.cbDleJednotek.AutoSize = true;
            this.cbDleJednotek.Checked = true;
            this.cbDleJednotek.Location = new System.Drawing.Point(15, 102);
            this.cbDleJednotek.Name = "cbDleJednotek";
            this.cbDleJednotek.TabIndex = 3;
            this.cbDleJednotek.Text = "Po jednotkách";
            // 
            // cbSeskupit
            // 
            this.cbSeskupit.AutoSize = true;
            this.cbSeskupit.Location = new System.Drawing.Point(15, 127);
            this.cbSeskupit.Name = "cbSeskupit";
            this.cbSeskupit.TabIndex = 4;
            this.cbSeskupit.Text = "Seskupit jednotky týchž vlastníků";
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(144, 160);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 25);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(230, 160);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(80, 25);
            this.btStorno.TabIndex = 6;
            this.btStorno.Text = "Storno";
            // 
            // KatastrImportForm
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(322, 197);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbObec);
            this.Controls.Add(this.tbCastObce);
            this.Controls.Add(this.tbBudova);
            this.Controls.Add(this.cbDleJednotek);
            this.Controls.Add(this.cbSeskupit);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KatastrImportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import vlastníků z katastru";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbObec;
        private System.Windows.Forms.TextBox tbCastObce;
        private System.Windows.Forms.TextBox tbBudova;
        private System.Windows.Forms.CheckBox cbDleJednotek;
        private System.Windows.Forms.CheckBox cbSeskupit;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btStorno;
    }
}
