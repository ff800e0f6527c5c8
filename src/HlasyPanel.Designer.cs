namespace HlasovaniSVJ
{
    partial class HlasyPanel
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volba = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cbOtazka = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbChybaVlastniku = new System.Windows.Forms.Label();
            this.lbPritomno = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbNepritomenZeVsech = new System.Windows.Forms.Label();
            this.lbZdrzelSeZeVsech = new System.Windows.Forms.Label();
            this.lbProtiZeVsech = new System.Windows.Forms.Label();
            this.lbProZeVsech = new System.Windows.Forms.Label();
            this.lbZbyvaZadat = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbZdrzelSe = new System.Windows.Forms.Label();
            this.lbProti = new System.Windows.Forms.Label();
            this.lbPro = new System.Windows.Forms.Label();
            this.lbVysledek = new System.Windows.Forms.Label();
            this.lbPotrebaZPritomnych = new System.Windows.Forms.Label();
            this.lbPotrebaZeVsech = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTextOtazky = new System.Windows.Forms.TextBox();
            this.btVsichniPro = new System.Windows.Forms.Button();
            this.btVsichniProti = new System.Windows.Forms.Button();
            this.btVsichniZdrzelSe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btDalsi = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbFastInput = new System.Windows.Forms.TextBox();
            this.cbKontrolniCislice = new System.Windows.Forms.CheckBox();
            this.rbProti = new System.Windows.Forms.RadioButton();
            this.rbPro = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPrimeZadavani = new System.Windows.Forms.TabPage();
            this.lbResult = new System.Windows.Forms.Label();
            this.rbNepritomny = new System.Windows.Forms.RadioButton();
            this.rbZdrzelSe = new System.Windows.Forms.RadioButton();
            this.tabTextOtazky = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPrimeZadavani.SuspendLayout();
            this.tabTextOtazky.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cislo,
            this.Jmeno,
            this.Volba});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 30);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(442, 484);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // Cislo
            // 
            this.Cislo.DataPropertyName = "Cislo";
            this.Cislo.Frozen = true;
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
            // Volba
            // 
            this.Volba.DataPropertyName = "Volba";
            this.Volba.HeaderText = "Volba";
            this.Volba.Items.AddRange(new object[] {
            "?",
            "Nepřítomen",
            "Pro",
            "Proti",
            "Zdržel se"});
            this.Volba.Name = "Volba";
            this.Volba.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Volba.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cbOtazka
            // 
            this.cbOtazka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOtazka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtazka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOtazka.FormattingEnabled = true;
            this.cbOtazka.Location = new System.Drawing.Point(53, 3);
            this.cbOtazka.Name = "cbOtazka";
            this.cbOtazka.Size = new System.Drawing.Size(328, 21);
            this.cbOtazka.TabIndex = 1;
            this.cbOtazka.SelectedIndexChanged += new System.EventHandler(this.cbOtazka_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Otázka:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbChybaVlastniku);
            this.panel1.Controls.Add(this.lbPritomno);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lbNepritomenZeVsech);
            this.panel1.Controls.Add(this.lbZdrzelSeZeVsech);
            this.panel1.Controls.Add(this.lbProtiZeVsech);
            this.panel1.Controls.Add(this.lbProZeVsech);
            this.panel1.Controls.Add(this.lbZbyvaZadat);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.lbZdrzelSe);
            this.panel1.Controls.Add(this.lbProti);
            this.panel1.Controls.Add(this.lbPro);
            this.panel1.Controls.Add(this.lbVysledek);
            this.panel1.Controls.Add(this.lbPotrebaZPritomnych);
            this.panel1.Controls.Add(this.lbPotrebaZeVsech);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(451, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 217);
            this.panel1.TabIndex = 3;
            // 
            // lbChybaVlastniku
            // 
            this.lbChybaVlastniku.BackColor = System.Drawing.Color.Red;
            this.lbChybaVlastniku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbChybaVlastniku.Location = new System.Drawing.Point(101, 109);
            this.lbChybaVlastniku.Name = "lbChybaVlastniku";
            this.lbChybaVlastniku.Size = new System.Drawing.Size(60, 20);
            this.lbChybaVlastniku.TabIndex = 28;
            this.lbChybaVlastniku.Text = "POZOR";
            this.lbChybaVlastniku.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lbChybaVlastniku, "Celkový podíl všech zadaných vlastníků není 1.");
            this.lbChybaVlastniku.Visible = false;
            // 
            // lbPritomno
            // 
            this.lbPritomno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPritomno.Location = new System.Drawing.Point(167, 149);
            this.lbPritomno.Name = "lbPritomno";
            this.lbPritomno.Size = new System.Drawing.Size(60, 20);
            this.lbPritomno.TabIndex = 27;
            this.lbPritomno.Text = "100.0%";
            this.lbPritomno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Přítomno:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(111, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Z přítom.";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(175, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Ze všech";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbNepritomenZeVsech
            // 
            this.lbNepritomenZeVsech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNepritomenZeVsech.Location = new System.Drawing.Point(167, 89);
            this.lbNepritomenZeVsech.Name = "lbNepritomenZeVsech";
            this.lbNepritomenZeVsech.Size = new System.Drawing.Size(60, 20);
            this.lbNepritomenZeVsech.TabIndex = 22;
            this.lbNepritomenZeVsech.Text = "100.0%";
            this.lbNepritomenZeVsech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbZdrzelSeZeVsech
            // 
            this.lbZdrzelSeZeVsech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZdrzelSeZeVsech.Location = new System.Drawing.Point(167, 68);
            this.lbZdrzelSeZeVsech.Name = "lbZdrzelSeZeVsech";
            this.lbZdrzelSeZeVsech.Size = new System.Drawing.Size(60, 20);
            this.lbZdrzelSeZeVsech.TabIndex = 21;
            this.lbZdrzelSeZeVsech.Text = "100.0%";
            this.lbZdrzelSeZeVsech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProtiZeVsech
            // 
            this.lbProtiZeVsech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProtiZeVsech.Location = new System.Drawing.Point(167, 47);
            this.lbProtiZeVsech.Name = "lbProtiZeVsech";
            this.lbProtiZeVsech.Size = new System.Drawing.Size(60, 20);
            this.lbProtiZeVsech.TabIndex = 20;
            this.lbProtiZeVsech.Text = "100.0%";
            this.lbProtiZeVsech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProZeVsech
            // 
            this.lbProZeVsech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProZeVsech.Location = new System.Drawing.Point(167, 26);
            this.lbProZeVsech.Name = "lbProZeVsech";
            this.lbProZeVsech.Size = new System.Drawing.Size(60, 20);
            this.lbProZeVsech.TabIndex = 19;
            this.lbProZeVsech.Text = "100.0%";
            this.lbProZeVsech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbZbyvaZadat
            // 
            this.lbZbyvaZadat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZbyvaZadat.Location = new System.Drawing.Point(167, 109);
            this.lbZbyvaZadat.Name = "lbZbyvaZadat";
            this.lbZbyvaZadat.Size = new System.Drawing.Size(60, 20);
            this.lbZbyvaZadat.TabIndex = 18;
            this.lbZbyvaZadat.Text = "100.0%";
            this.lbZbyvaZadat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 113);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "Zbývá zadat:";
            // 
            // lbZdrzelSe
            // 
            this.lbZdrzelSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZdrzelSe.Location = new System.Drawing.Point(102, 68);
            this.lbZdrzelSe.Name = "lbZdrzelSe";
            this.lbZdrzelSe.Size = new System.Drawing.Size(60, 20);
            this.lbZdrzelSe.TabIndex = 15;
            this.lbZdrzelSe.Text = "100.0%";
            this.lbZdrzelSe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProti
            // 
            this.lbProti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProti.Location = new System.Drawing.Point(102, 47);
            this.lbProti.Name = "lbProti";
            this.lbProti.Size = new System.Drawing.Size(60, 20);
            this.lbProti.TabIndex = 14;
            this.lbProti.Text = "100.0%";
            this.lbProti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPro
            // 
            this.lbPro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPro.Location = new System.Drawing.Point(102, 26);
            this.lbPro.Name = "lbPro";
            this.lbPro.Size = new System.Drawing.Size(60, 20);
            this.lbPro.TabIndex = 13;
            this.lbPro.Text = "100.0%";
            this.lbPro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbVysledek
            // 
            this.lbVysledek.BackColor = System.Drawing.Color.Chartreuse;
            this.lbVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVysledek.Location = new System.Drawing.Point(7, 178);
            this.lbVysledek.Name = "lbVysledek";
            this.lbVysledek.Size = new System.Drawing.Size(220, 30);
            this.lbVysledek.TabIndex = 12;
            this.lbVysledek.Text = "Schváleno.";
            this.lbVysledek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPotrebaZPritomnych
            // 
            this.lbPotrebaZPritomnych.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPotrebaZPritomnych.Location = new System.Drawing.Point(102, 129);
            this.lbPotrebaZPritomnych.Name = "lbPotrebaZPritomnych";
            this.lbPotrebaZPritomnych.Size = new System.Drawing.Size(60, 20);
            this.lbPotrebaZPritomnych.TabIndex = 11;
            this.lbPotrebaZPritomnych.Text = "100.0%";
            this.lbPotrebaZPritomnych.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPotrebaZeVsech
            // 
            this.lbPotrebaZeVsech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPotrebaZeVsech.Location = new System.Drawing.Point(167, 129);
            this.lbPotrebaZeVsech.Name = "lbPotrebaZeVsech";
            this.lbPotrebaZeVsech.Size = new System.Drawing.Size(60, 20);
            this.lbPotrebaZeVsech.TabIndex = 9;
            this.lbPotrebaZeVsech.Text = "100.0%";
            this.lbPotrebaZeVsech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Potřeba";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Nepřítomen:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Zdržel se:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Proti:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pro:";
            // 
            // tbTextOtazky
            // 
            this.tbTextOtazky.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTextOtazky.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tbTextOtazky.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTextOtazky.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTextOtazky.Location = new System.Drawing.Point(6, 6);
            this.tbTextOtazky.Multiline = true;
            this.tbTextOtazky.Name = "tbTextOtazky";
            this.tbTextOtazky.ReadOnly = true;
            this.tbTextOtazky.Size = new System.Drawing.Size(215, 202);
            this.tbTextOtazky.TabIndex = 5;
            // 
            // btVsichniPro
            // 
            this.btVsichniPro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVsichniPro.Location = new System.Drawing.Point(451, 245);
            this.btVsichniPro.Name = "btVsichniPro";
            this.btVsichniPro.Size = new System.Drawing.Size(70, 23);
            this.btVsichniPro.TabIndex = 6;
            this.btVsichniPro.Text = "Pro";
            this.btVsichniPro.UseVisualStyleBackColor = true;
            this.btVsichniPro.Click += new System.EventHandler(this.btVsichniPro_Click);
            // 
            // btVsichniProti
            // 
            this.btVsichniProti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVsichniProti.Location = new System.Drawing.Point(533, 245);
            this.btVsichniProti.Name = "btVsichniProti";
            this.btVsichniProti.Size = new System.Drawing.Size(70, 23);
            this.btVsichniProti.TabIndex = 7;
            this.btVsichniProti.Text = "Proti";
            this.btVsichniProti.UseVisualStyleBackColor = true;
            this.btVsichniProti.Click += new System.EventHandler(this.btVsichniProti_Click);
            // 
            // btVsichniZdrzelSe
            // 
            this.btVsichniZdrzelSe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVsichniZdrzelSe.Location = new System.Drawing.Point(616, 245);
            this.btVsichniZdrzelSe.Name = "btVsichniZdrzelSe";
            this.btVsichniZdrzelSe.Size = new System.Drawing.Size(70, 23);
            this.btVsichniZdrzelSe.TabIndex = 8;
            this.btVsichniZdrzelSe.Text = "Zdržel se";
            this.btVsichniZdrzelSe.UseVisualStyleBackColor = true;
            this.btVsichniZdrzelSe.Click += new System.EventHandler(this.btVsichniZdrzelSe_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(452, 227);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(175, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Nastav hromadně všem přítomným:";
            // 
            // btDalsi
            // 
            this.btDalsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDalsi.Location = new System.Drawing.Point(387, 3);
            this.btDalsi.Name = "btDalsi";
            this.btDalsi.Size = new System.Drawing.Size(58, 21);
            this.btDalsi.TabIndex = 10;
            this.btDalsi.Text = "Další";
            this.btDalsi.UseVisualStyleBackColor = true;
            this.btDalsi.Click += new System.EventHandler(this.btDalsi_Click);
            // 
            // tbFastInput
            // 
            this.tbFastInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFastInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFastInput.Location = new System.Drawing.Point(8, 77);
            this.tbFastInput.Name = "tbFastInput";
            this.tbFastInput.Size = new System.Drawing.Size(212, 44);
            this.tbFastInput.TabIndex = 5;
            this.toolTip1.SetToolTip(this.tbFastInput, "Zapište číslo vlastníka a stiskněte ENTER");
            this.tbFastInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFastInput_KeyDown);
            // 
            // cbKontrolniCislice
            // 
            this.cbKontrolniCislice.AutoSize = true;
            this.cbKontrolniCislice.Location = new System.Drawing.Point(11, 51);
            this.cbKontrolniCislice.Name = "cbKontrolniCislice";
            this.cbKontrolniCislice.Size = new System.Drawing.Size(139, 17);
            this.cbKontrolniCislice.TabIndex = 4;
            this.cbKontrolniCislice.Text = "Včetně kontrolní číslice";
            this.cbKontrolniCislice.UseVisualStyleBackColor = true;
            // 
            // rbProti
            // 
            this.rbProti.AutoSize = true;
            this.rbProti.Location = new System.Drawing.Point(11, 26);
            this.rbProti.Name = "rbProti";
            this.rbProti.Size = new System.Drawing.Size(46, 17);
            this.rbProti.TabIndex = 2;
            this.rbProti.Text = "Proti";
            this.rbProti.UseVisualStyleBackColor = true;
            // 
            // rbPro
            // 
            this.rbPro.AutoSize = true;
            this.rbPro.Checked = true;
            this.rbPro.Location = new System.Drawing.Point(11, 7);
            this.rbPro.Name = "rbPro";
            this.rbPro.Size = new System.Drawing.Size(41, 17);
            this.rbPro.TabIndex = 0;
            this.rbPro.TabStop = true;
            this.rbPro.Text = "Pro";
            this.rbPro.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPrimeZadavani);
            this.tabControl1.Controls.Add(this.tabTextOtazky);
            this.tabControl1.Location = new System.Drawing.Point(451, 274);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 240);
            this.tabControl1.TabIndex = 12;
            // 
            // tabPrimeZadavani
            // 
            this.tabPrimeZadavani.Controls.Add(this.lbResult);
            this.tabPrimeZadavani.Controls.Add(this.rbNepritomny);
            this.tabPrimeZadavani.Controls.Add(this.rbZdrzelSe);
            this.tabPrimeZadavani.Controls.Add(this.rbProti);
            this.tabPrimeZadavani.Controls.Add(this.cbKontrolniCislice);
            this.tabPrimeZadavani.Controls.Add(this.rbPro);
            this.tabPrimeZadavani.Controls.Add(this.tbFastInput);
            this.tabPrimeZadavani.Location = new System.Drawing.Point(4, 22);
            this.tabPrimeZadavani.Name = "tabPrimeZadavani";
            this.tabPrimeZadavani.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrimeZadavani.Size = new System.Drawing.Size(227, 214);
            this.tabPrimeZadavani.TabIndex = 0;
            this.tabPrimeZadavani.Text = "Přímé zadávání";
            this.tabPrimeZadavani.UseVisualStyleBackColor = true;
            // 
            // lbResult
            // 
            this.lbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbResult.Location = new System.Drawing.Point(6, 124);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(214, 87);
            this.lbResult.TabIndex = 6;
            // 
            // rbNepritomny
            // 
            this.rbNepritomny.AutoSize = true;
            this.rbNepritomny.Location = new System.Drawing.Point(69, 26);
            this.rbNepritomny.Name = "rbNepritomny";
            this.rbNepritomny.Size = new System.Drawing.Size(81, 17);
            this.rbNepritomny.TabIndex = 3;
            this.rbNepritomny.Text = "Nepřítomný";
            this.rbNepritomny.UseVisualStyleBackColor = true;
            // 
            // rbZdrzelSe
            // 
            this.rbZdrzelSe.AutoSize = true;
            this.rbZdrzelSe.Location = new System.Drawing.Point(69, 7);
            this.rbZdrzelSe.Name = "rbZdrzelSe";
            this.rbZdrzelSe.Size = new System.Drawing.Size(68, 17);
            this.rbZdrzelSe.TabIndex = 1;
            this.rbZdrzelSe.Text = "Zdržel se";
            this.rbZdrzelSe.UseVisualStyleBackColor = true;
            // 
            // tabTextOtazky
            // 
            this.tabTextOtazky.Controls.Add(this.tbTextOtazky);
            this.tabTextOtazky.Location = new System.Drawing.Point(4, 22);
            this.tabTextOtazky.Name = "tabTextOtazky";
            this.tabTextOtazky.Padding = new System.Windows.Forms.Padding(3);
            this.tabTextOtazky.Size = new System.Drawing.Size(227, 214);
            this.tabTextOtazky.TabIndex = 1;
            this.tabTextOtazky.Text = "Text otázky";
            this.tabTextOtazky.UseVisualStyleBackColor = true;
            // 
            // HlasyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btDalsi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btVsichniZdrzelSe);
            this.Controls.Add(this.btVsichniProti);
            this.Controls.Add(this.btVsichniPro);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbOtazka);
            this.Controls.Add(this.dataGridView1);
            this.Name = "HlasyPanel";
            this.Size = new System.Drawing.Size(691, 517);
            this.Load += new System.EventHandler(this.HlasyPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPrimeZadavani.ResumeLayout(false);
            this.tabPrimeZadavani.PerformLayout();
            this.tabTextOtazky.ResumeLayout(false);
            this.tabTextOtazky.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox cbOtazka;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbPotrebaZPritomnych;
        private System.Windows.Forms.Label lbPotrebaZeVsech;
        private System.Windows.Forms.Label lbVysledek;
        private System.Windows.Forms.Label lbZbyvaZadat;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbZdrzelSe;
        private System.Windows.Forms.Label lbProti;
        private System.Windows.Forms.Label lbPro;
        private System.Windows.Forms.TextBox tbTextOtazky;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jmeno;
        private System.Windows.Forms.DataGridViewComboBoxColumn Volba;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbNepritomenZeVsech;
        private System.Windows.Forms.Label lbZdrzelSeZeVsech;
        private System.Windows.Forms.Label lbProtiZeVsech;
        private System.Windows.Forms.Label lbProZeVsech;
        private System.Windows.Forms.Label lbPritomno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btVsichniPro;
        private System.Windows.Forms.Button btVsichniProti;
        private System.Windows.Forms.Button btVsichniZdrzelSe;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btDalsi;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbChybaVlastniku;
        private System.Windows.Forms.CheckBox cbKontrolniCislice;
        private System.Windows.Forms.TextBox tbFastInput;
        private System.Windows.Forms.RadioButton rbProti;
        private System.Windows.Forms.RadioButton rbPro;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPrimeZadavani;
        private System.Windows.Forms.TabPage tabTextOtazky;
        private System.Windows.Forms.RadioButton rbNepritomny;
        private System.Windows.Forms.RadioButton rbZdrzelSe;
        private System.Windows.Forms.Label lbResult;
    }
}
