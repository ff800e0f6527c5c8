namespace HlasovaniSVJ
{
    partial class VynulujOtazkuForm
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
            this.clbOtazky = new System.Windows.Forms.CheckedListBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Vyberte otázky, jejichž hlasy se vynulují\r\n(přítomní vlastníci: Pro, nepřítomní: Zdržel se):";
            // 
            // clbOtazky
            // 
            this.clbOtazky.CheckOnClick = true;
            this.clbOtazky.Location = new System.Drawing.Point(12, 44);
            this.clbOtazky.Name = "clbOtazky";
            this.clbOtazky.Size = new System.Drawing.Size(420, 206);
            this.clbOtazky.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(276, 262);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "Vynulovat";
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(357, 262);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // VynulujOtazkuForm
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(444, 297);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clbOtazky);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VynulujOtazkuForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vynulování hlasů";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clbOtazky;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btStorno;
    }
}
