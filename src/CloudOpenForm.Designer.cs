namespace HlasovaniSVJ
{
    partial class CloudOpenForm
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
            this.lvSchuze = new System.Windows.Forms.ListView();
            this.chSvj = new System.Windows.Forms.ColumnHeader();
            this.chDatum = new System.Windows.Forms.ColumnHeader();
            this.chUlozeno = new System.Windows.Forms.ColumnHeader();
            this.btOtevrit = new System.Windows.Forms.Button();
            this.btSmazat = new System.Windows.Forms.Button();
            this.btZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvSchuze
            // 
            this.lvSchuze.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSchuze.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSvj,
            this.chDatum,
            this.chUlozeno});
            this.lvSchuze.FullRowSelect = true;
            this.lvSchuze.HideSelection = false;
            this.lvSchuze.Location = new System.Drawing.Point(12, 12);
            this.lvSchuze.MultiSelect = false;
            this.lvSchuze.Name = "lvSchuze";
            this.lvSchuze.Size = new System.Drawing.Size(520, 260);
            this.lvSchuze.TabIndex = 0;
            this.lvSchuze.View = System.Windows.Forms.View.Details;
            // 
            // chSvj
            // 
            this.chSvj.Text = "SVJ";
            this.chSvj.Width = 250;
            // 
            // chDatum
            // 
            this.chDatum.Text = "Datum schůze";
            this.chDatum.Width = 110;
            // 
            // chUlozeno
            // 
            this.chUlozeno.Text = "Uloženo";
            this.chUlozeno.Width = 130;
            // 
            // btOtevrit
            // 
            this.btOtevrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOtevrit.Location = new System.Drawing.Point(280, 284);
            this.btOtevrit.Name = "btOtevrit";
            this.btOtevrit.Size = new System.Drawing.Size(80, 25);
            this.btOtevrit.TabIndex = 1;
            this.btOtevrit.Text = "Otevřít";
            this.btOtevrit.Click += new System.EventHandler(this.btOtevrit_Click);
            // 
            // btSmazat
            // 
            this.btSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSmazat.Location = new System.Drawing.Point(366, 284);
            this.btSmazat.Name = "btSmazat";
            this.btSmazat.Size = new System.Drawing.Size(80, 25);
            this.btSmazat.TabIndex = 2;
            this.btSmazat.Text = "Smazat";
            this.btSmazat.Click += new System.EventHandler(this.btSmazat_Click);
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(452, 284);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(80, 25);
            this.btZavrit.TabIndex = 3;
            this.btZavrit.Text = "Zavřít";
            // 
            // CloudOpenForm
            // 
            this.AcceptButton = this.btOtevrit;
            this.CancelButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(544, 321);
            this.Controls.Add(this.lvSchuze);
            this.Controls.Add(this.btOtevrit);
            this.Controls.Add(this.btSmazat);
            this.Controls.Add(this.btZavrit);
            this.MinimizeBox = false;
            this.Name = "CloudOpenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Otevřít z webového úložiště";
            this.Load += new System.EventHandler(this.CloudOpenForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvSchuze;
        private System.Windows.Forms.ColumnHeader chSvj;
        private System.Windows.Forms.ColumnHeader chDatum;
        private System.Windows.Forms.ColumnHeader chUlozeno;
        private System.Windows.Forms.Button btOtevrit;
        private System.Windows.Forms.Button btSmazat;
        private System.Windows.Forms.Button btZavrit;
    }
}
