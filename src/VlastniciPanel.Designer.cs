namespace HlasovaniSVJ
{
    partial class VlastniciPanel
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
            this.Podil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ucast = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btPridat = new System.Windows.Forms.Button();
            this.btSmazat = new System.Windows.Forms.Button();
            this.btImportKatastr = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cislo,
            this.Jmeno,
            this.Podil,
            this.Ucast});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(544, 474);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // Cislo
            // 
            this.Cislo.DataPropertyName = "Cislo";
            this.Cislo.HeaderText = "Číslo";
            this.Cislo.Name = "Cislo";
            this.Cislo.Width = 60;
            // 
            // Jmeno
            // 
            this.Jmeno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Jmeno.DataPropertyName = "Jmeno";
            this.Jmeno.DefaultCellStyle.DataSourceNullValue = "";
            this.Jmeno.HeaderText = "Jméno";
            this.Jmeno.Name = "Jmeno";
            // 
            // Podil
            // 
            this.Podil.DataPropertyName = "PodilString";
            this.Podil.HeaderText = "Podíl";
            this.Podil.Name = "Podil";
            this.Podil.Width = 90;
            // 
            // Ucast
            // 
            this.Ucast.DataPropertyName = "Ucast";
            this.Ucast.HeaderText = "Účast";
            this.Ucast.Name = "Ucast";
            this.Ucast.Width = 50;
            // 
            // btPridat
            // 
            this.btPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPridat.Location = new System.Drawing.Point(553, 3);
            this.btPridat.Name = "btPridat";
            this.btPridat.Size = new System.Drawing.Size(120, 23);
            this.btPridat.TabIndex = 1;
            this.btPridat.Text = "Přidat";
            this.btPridat.Click += new System.EventHandler(this.btPridat_Click);
            // 
            // btSmazat
            // 
            this.btSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSmazat.Location = new System.Drawing.Point(553, 32);
            this.btSmazat.Name = "btSmazat";
            this.btSmazat.Size = new System.Drawing.Size(120, 23);
            this.btSmazat.TabIndex = 2;
            this.btSmazat.Text = "Smazat";
            this.btSmazat.Click += new System.EventHandler(this.btSmazat_Click);
            // 
            // btImportKatastr
            // 
            this.btImportKatastr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportKatastr.Location = new System.Drawing.Point(553, 75);
            this.btImportKatastr.Name = "btImportKatastr";
            this.btImportKatastr.Size = new System.Drawing.Size(120, 23);
            this.btImportKatastr.TabIndex = 3;
            this.btImportKatastr.Text = "Import z katastru";
            this.btImportKatastr.Click += new System.EventHandler(this.btImportKatastr_Click);
            // 
            // VlastniciPanel
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btPridat);
            this.Controls.Add(this.btSmazat);
            this.Controls.Add(this.btImportKatastr);
            this.Name = "VlastniciPanel";
            this.Size = new System.Drawing.Size(676, 480);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jmeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Podil;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Ucast;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button btPridat;
        private System.Windows.Forms.Button btSmazat;
        private System.Windows.Forms.Button btImportKatastr;
    }
}
