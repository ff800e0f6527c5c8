namespace HlasovaniSVJ
{
    partial class UcastPanel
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ucast = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cislo,
            this.Jmeno,
            this.Ucast});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Cislo
            // 
            this.Cislo.DataPropertyName = "Cislo";
            this.Cislo.HeaderText = "Číslo";
            this.Cislo.Name = "Cislo";
            this.Cislo.ReadOnly = true;
            this.Cislo.Width = 60;
            // 
            // Jmeno
            // 
            this.Jmeno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Jmeno.DataPropertyName = "Jmeno";
            this.Jmeno.HeaderText = "Jméno";
            this.Jmeno.Name = "Jmeno";
            this.Jmeno.ReadOnly = true;
            // 
            // Ucast
            // 
            this.Ucast.DataPropertyName = "Ucast";
            this.Ucast.HeaderText = "Účast";
            this.Ucast.Name = "Ucast";
            this.Ucast.Width = 50;
            // 
            // UcastPanel
            // 
            this.Controls.Add(this.dataGridView1);
            this.Name = "UcastPanel";
            this.Size = new System.Drawing.Size(550, 480);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jmeno;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Ucast;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
