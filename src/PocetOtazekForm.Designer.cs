namespace HlasovaniSVJ
{
    partial class PocetOtazekForm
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
            this.nudPocet = new System.Windows.Forms.NumericUpDown();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPocet)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Počet otázek:";
            // 
            // nudPocet
            // 
            this.nudPocet.Location = new System.Drawing.Point(110, 14);
            this.nudPocet.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudPocet.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPocet.Name = "nudPocet";
            this.nudPocet.Size = new System.Drawing.Size(102, 20);
            this.nudPocet.TabIndex = 0;
            this.nudPocet.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(56, 50);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(137, 50);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // PocetOtazekForm
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(224, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudPocet);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PocetOtazekForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Počet otázek";
            ((System.ComponentModel.ISupportInitialize)(this.nudPocet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudPocet;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btStorno;
    }
}
