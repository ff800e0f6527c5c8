namespace HlasovaniSVJ
{
    partial class SettingForm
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
            this.cbTypKodu = new System.Windows.Forms.ComboBox();
            this.cbDotykovyRezim = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Typ čárového kódu:";
            // 
            // cbTypKodu
            // 
            this.cbTypKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypKodu.Items.AddRange(new object[] {
            "Interleaved 2 of 5",
            "Code 128"});
            this.cbTypKodu.Location = new System.Drawing.Point(150, 13);
            this.cbTypKodu.Name = "cbTypKodu";
            this.cbTypKodu.Size = new System.Drawing.Size(150, 21);
            this.cbTypKodu.TabIndex = 0;
            // 
            // cbDotykovyRezim
            // 
            this.cbDotykovyRezim.AutoSize = true;
            this.cbDotykovyRezim.Location = new System.Drawing.Point(15, 48);
            this.cbDotykovyRezim.Name = "cbDotykovyRezim";
            this.cbDotykovyRezim.TabIndex = 1;
            this.cbDotykovyRezim.Text = "Dotykový režim (větší řádky hlasování)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 82);
            this.label2.Name = "label2";
            this.label2.Text = "Sériový port čtečky:";
            // 
            // cbPort
            // 
            this.cbPort.Location = new System.Drawing.Point(150, 79);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(150, 21);
            this.cbPort.TabIndex = 2;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(144, 118);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(225, 118);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 4;
            this.btStorno.Text = "Storno";
            // 
            // SettingForm
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(312, 153);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbTypKodu);
            this.Controls.Add(this.cbDotykovyRezim);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbPort);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTypKodu;
        private System.Windows.Forms.CheckBox cbDotykovyRezim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btStorno;
    }
}
