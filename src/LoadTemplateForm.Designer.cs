namespace HlasovaniSVJ
{
    partial class LoadTemplateForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbVlastnici = new System.Windows.Forms.CheckBox();
            this.cbOtazky = new System.Windows.Forms.CheckBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Ze vzoru převzít:";
            // 
            // cbVlastnici
            // 
            this.cbVlastnici.AutoSize = true;
            this.cbVlastnici.Checked = true;
            this.cbVlastnici.Location = new System.Drawing.Point(24, 36);
            this.cbVlastnici.Name = "cbVlastnici";
            this.cbVlastnici.TabIndex = 0;
            this.cbVlastnici.Text = "Vlastníky";
            // 
            // cbOtazky
            // 
            this.cbOtazky.AutoSize = true;
            this.cbOtazky.Checked = true;
            this.cbOtazky.Location = new System.Drawing.Point(24, 60);
            this.cbOtazky.Name = "cbOtazky";
            this.cbOtazky.TabIndex = 1;
            this.cbOtazky.Text = "Otázky";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(56, 96);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(137, 96);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // LoadTemplateForm
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(224, 131);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbVlastnici);
            this.Controls.Add(this.cbOtazky);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadTemplateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nový podle vzoru";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbVlastnici;
        private System.Windows.Forms.CheckBox cbOtazky;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btStorno;
    }
}
