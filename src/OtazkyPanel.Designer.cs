namespace HlasovaniSVJ
{
    partial class OtazkyPanel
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
            this.TextOtazky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btPridat = new System.Windows.Forms.Button();
            this.btSmazat = new System.Windows.Forms.Button();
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
            this.TextOtazky,
            this.Typ});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(544, 474);
            this.dataGridView1.TabIndex = 0;
            // 
            // TextOtazky
            // 
            this.TextOtazky.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TextOtazky.DataPropertyName = "Text";
            this.TextOtazky.DefaultCellStyle.DataSourceNullValue = "";
            this.TextOtazky.HeaderText = "Text otázky";
            this.TextOtazky.Name = "TextOtazky";
            // 
            // Typ
            // 
            this.Typ.DataPropertyName = "TypText";
            this.Typ.HeaderText = "Typ";
            this.Typ.Name = "Typ";
            this.Typ.Width = 150;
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
            // OtazkyPanel
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btPridat);
            this.Controls.Add(this.btSmazat);
            this.Name = "OtazkyPanel";
            this.Size = new System.Drawing.Size(676, 480);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TextOtazky;
        private System.Windows.Forms.DataGridViewComboBoxColumn Typ;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button btPridat;
        private System.Windows.Forms.Button btSmazat;
    }
}
