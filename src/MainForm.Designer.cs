namespace HlasovaniSVJ
{
    partial class MainForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novýPodleVzoruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.miCloud = new System.Windows.Forms.ToolStripMenuItem();
            this.miCloudOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miCloudSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.miNastavení = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSchůziToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vlastníciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otázkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.účastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlasyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.čteníČárovýchKódůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vynulováníÚčastiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.účastToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.zrušeníHlasůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlasováníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.výsledkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prezenčníListinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formulářProZápisVýsledkůHlasováníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlasovacíLístkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamOtázekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamVlastníkůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlasovacíKartyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sestavaVýsledkůHlasováníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.hlasovacíKartičkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sestavaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.náhledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stručnáNápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manuálNaInternetuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.portálSVJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.objednatProfiVerziToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.prezenčníListinaRozšířenáToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prezenčníListinaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oSlužběToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(734, 463);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.Size = new System.Drawing.Size(734, 510);
            this.toolStripContainer.TabIndex = 1;
            this.toolStripContainer.Text = "toolStripContainer1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(734, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(205, 17);
            this.toolStripStatusLabel1.Text = "Hlasování SVJ, Petr Novotny (C) 2009-2010";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novýToolStripMenuItem,
            this.novýPodleVzoruToolStripMenuItem,
            this.otevřítToolStripMenuItem,
            this.uložitToolStripMenuItem,
            this.uložitJakoToolStripMenuItem,
            this.toolStripSeparator7,
            this.miCloud,
            this.toolStripSeparator6,
            this.miNastavení,
            this.toolStripSeparator1,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // novýToolStripMenuItem
            // 
            this.novýToolStripMenuItem.Image = global::HlasovaniSVJ.Properties.Resources._new;
            this.novýToolStripMenuItem.Name = "novýToolStripMenuItem";
            this.novýToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.novýToolStripMenuItem.Text = "Nový";
            this.novýToolStripMenuItem.Click += new System.EventHandler(this.novýToolStripMenuItem_Click);
            // 
            // novýPodleVzoruToolStripMenuItem
            // 
            this.novýPodleVzoruToolStripMenuItem.Name = "novýPodleVzoruToolStripMenuItem";
            this.novýPodleVzoruToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.novýPodleVzoruToolStripMenuItem.Text = "Nový podle vzoru...";
            this.novýPodleVzoruToolStripMenuItem.Click += new System.EventHandler(this.novýPodleVzoruToolStripMenuItem_Click);
            // 
            // otevřítToolStripMenuItem
            // 
            this.otevřítToolStripMenuItem.Image = global::HlasovaniSVJ.Properties.Resources.open;
            this.otevřítToolStripMenuItem.Name = "otevřítToolStripMenuItem";
            this.otevřítToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.otevřítToolStripMenuItem.Text = "Otevřít...";
            this.otevřítToolStripMenuItem.Click += new System.EventHandler(this.otevřítToolStripMenuItem_Click);
            // 
            // uložitToolStripMenuItem
            // 
            this.uložitToolStripMenuItem.Image = global::HlasovaniSVJ.Properties.Resources.save;
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            this.uložitToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.uložitToolStripMenuItem.Text = "Uložit";
            this.uložitToolStripMenuItem.Click += new System.EventHandler(this.uložitToolStripMenuItem_Click);
            // 
            // uložitJakoToolStripMenuItem
            // 
            this.uložitJakoToolStripMenuItem.Name = "uložitJakoToolStripMenuItem";
            this.uložitJakoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.uložitJakoToolStripMenuItem.Text = "Uložit jako...";
            this.uložitJakoToolStripMenuItem.Click += new System.EventHandler(this.uložitJakoToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(191, 6);
            // 
            // miCloud
            // 
            this.miCloud.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCloudOpen,
            this.miCloudSave,
            this.oSlužběToolStripMenuItem});
            this.miCloud.Name = "miCloud";
            this.miCloud.Size = new System.Drawing.Size(194, 22);
            this.miCloud.Text = "Webové uložiště (beta)";
            // 
            // miCloudOpen
            // 
            this.miCloudOpen.Image = global::HlasovaniSVJ.Properties.Resources.open;
            this.miCloudOpen.Name = "miCloudOpen";
            this.miCloudOpen.Size = new System.Drawing.Size(152, 22);
            this.miCloudOpen.Text = "Otevřít...";
            this.miCloudOpen.Click += new System.EventHandler(this.miCloudOpen_Click);
            // 
            // miCloudSave
            // 
            this.miCloudSave.Image = global::HlasovaniSVJ.Properties.Resources.save;
            this.miCloudSave.Name = "miCloudSave";
            this.miCloudSave.Size = new System.Drawing.Size(152, 22);
            this.miCloudSave.Text = "Uložit";
            this.miCloudSave.Click += new System.EventHandler(this.miCloudSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(191, 6);
            // 
            // miNastavení
            // 
            this.miNastavení.Name = "miNastavení";
            this.miNastavení.Size = new System.Drawing.Size(194, 22);
            this.miNastavení.Text = "Nastavení...";
            this.miNastavení.Click += new System.EventHandler(this.miNastavení_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // oSchůziToolStripMenuItem
            // 
            this.oSchůziToolStripMenuItem.Name = "oSchůziToolStripMenuItem";
            this.oSchůziToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.oSchůziToolStripMenuItem.Text = "O schůzi";
            this.oSchůziToolStripMenuItem.Click += new System.EventHandler(this.oSchůziToolStripMenuItem_Click);
            // 
            // vlastníciToolStripMenuItem
            // 
            this.vlastníciToolStripMenuItem.Name = "vlastníciToolStripMenuItem";
            this.vlastníciToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.vlastníciToolStripMenuItem.Text = "Vlastníci";
            this.vlastníciToolStripMenuItem.Click += new System.EventHandler(this.vlastníciToolStripMenuItem_Click);
            // 
            // otázkyToolStripMenuItem
            // 
            this.otázkyToolStripMenuItem.Name = "otázkyToolStripMenuItem";
            this.otázkyToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.otázkyToolStripMenuItem.Text = "Otázky";
            this.otázkyToolStripMenuItem.Click += new System.EventHandler(this.otázkyToolStripMenuItem_Click);
            // 
            // účastToolStripMenuItem
            // 
            this.účastToolStripMenuItem.Name = "účastToolStripMenuItem";
            this.účastToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.účastToolStripMenuItem.Text = "Účast";
            this.účastToolStripMenuItem.Click += new System.EventHandler(this.účastToolStripMenuItem_Click);
            // 
            // hlasyToolStripMenuItem
            // 
            this.hlasyToolStripMenuItem.Name = "hlasyToolStripMenuItem";
            this.hlasyToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.hlasyToolStripMenuItem.Text = "Hlasy";
            this.hlasyToolStripMenuItem.Click += new System.EventHandler(this.hlasyToolStripMenuItem_Click);
            // 
            // čteníČárovýchKódůToolStripMenuItem
            // 
            this.čteníČárovýchKódůToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vynulováníÚčastiToolStripMenuItem,
            this.účastToolStripMenuItem1,
            this.toolStripSeparator4,
            this.zrušeníHlasůToolStripMenuItem,
            this.hlasováníToolStripMenuItem});
            this.čteníČárovýchKódůToolStripMenuItem.Name = "čteníČárovýchKódůToolStripMenuItem";
            this.čteníČárovýchKódůToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.čteníČárovýchKódůToolStripMenuItem.Text = "Čtení čárových kódů";
            // 
            // vynulováníÚčastiToolStripMenuItem
            // 
            this.vynulováníÚčastiToolStripMenuItem.Name = "vynulováníÚčastiToolStripMenuItem";
            this.vynulováníÚčastiToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.vynulováníÚčastiToolStripMenuItem.Text = "Vynulování účasti";
            this.vynulováníÚčastiToolStripMenuItem.Click += new System.EventHandler(this.vynulováníÚčastiToolStripMenuItem_Click);
            // 
            // účastToolStripMenuItem1
            // 
            this.účastToolStripMenuItem1.Name = "účastToolStripMenuItem1";
            this.účastToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.účastToolStripMenuItem1.Text = "Účast";
            this.účastToolStripMenuItem1.Click += new System.EventHandler(this.účastToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(164, 6);
            // 
            // zrušeníHlasůToolStripMenuItem
            // 
            this.zrušeníHlasůToolStripMenuItem.Name = "zrušeníHlasůToolStripMenuItem";
            this.zrušeníHlasůToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.zrušeníHlasůToolStripMenuItem.Text = "Vynulování hlasů";
            this.zrušeníHlasůToolStripMenuItem.Click += new System.EventHandler(this.zrušeníHlasůToolStripMenuItem_Click);
            // 
            // hlasováníToolStripMenuItem
            // 
            this.hlasováníToolStripMenuItem.Name = "hlasováníToolStripMenuItem";
            this.hlasováníToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.hlasováníToolStripMenuItem.Text = "Hlasování";
            this.hlasováníToolStripMenuItem.Click += new System.EventHandler(this.hlasováníToolStripMenuItem_Click);
            // 
            // výsledkyToolStripMenuItem
            // 
            this.výsledkyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prezenčníListinaToolStripMenuItem,
            this.formulářProZápisVýsledkůHlasováníToolStripMenuItem,
            this.hlasovacíLístkyToolStripMenuItem,
            this.seznamOtázekToolStripMenuItem,
            this.seznamVlastníkůToolStripMenuItem,
            this.hlasovacíKartyToolStripMenuItem,
            this.sestavaVýsledkůHlasováníToolStripMenuItem,
            this.toolStripSeparator3,
            this.hlasovacíKartičkyToolStripMenuItem,
            this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem,
            this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem,
            this.toolStripSeparator8,
            this.sestavaToolStripMenuItem,
            this.náhledToolStripMenuItem});
            this.výsledkyToolStripMenuItem.Name = "výsledkyToolStripMenuItem";
            this.výsledkyToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.výsledkyToolStripMenuItem.Text = "Sestavy";
            // 
            // prezenčníListinaToolStripMenuItem
            // 
            this.prezenčníListinaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prezenčníListinaToolStripMenuItem1,
            this.prezenčníListinaRozšířenáToolStripMenuItem});
            this.prezenčníListinaToolStripMenuItem.Name = "prezenčníListinaToolStripMenuItem";
            this.prezenčníListinaToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.prezenčníListinaToolStripMenuItem.Text = "Prezenční listina";
            // 
            // formulářProZápisVýsledkůHlasováníToolStripMenuItem
            // 
            this.formulářProZápisVýsledkůHlasováníToolStripMenuItem.Name = "formulářProZápisVýsledkůHlasováníToolStripMenuItem";
            this.formulářProZápisVýsledkůHlasováníToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.formulářProZápisVýsledkůHlasováníToolStripMenuItem.Text = "Formulář pro zápis výsledků hlasování";
            this.formulářProZápisVýsledkůHlasováníToolStripMenuItem.Click += new System.EventHandler(this.formulářProZápisVýsledkůHlasováníToolStripMenuItem_Click);
            // 
            // hlasovacíLístkyToolStripMenuItem
            // 
            this.hlasovacíLístkyToolStripMenuItem.Name = "hlasovacíLístkyToolStripMenuItem";
            this.hlasovacíLístkyToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.hlasovacíLístkyToolStripMenuItem.Text = "Hlasovací lístky";
            this.hlasovacíLístkyToolStripMenuItem.Click += new System.EventHandler(this.hlasovacíLístkyToolStripMenuItem_Click);
            // 
            // seznamOtázekToolStripMenuItem
            // 
            this.seznamOtázekToolStripMenuItem.Name = "seznamOtázekToolStripMenuItem";
            this.seznamOtázekToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.seznamOtázekToolStripMenuItem.Text = "Seznam otázek";
            this.seznamOtázekToolStripMenuItem.Click += new System.EventHandler(this.seznamOtázekToolStripMenuItem_Click);
            // 
            // seznamVlastníkůToolStripMenuItem
            // 
            this.seznamVlastníkůToolStripMenuItem.Name = "seznamVlastníkůToolStripMenuItem";
            this.seznamVlastníkůToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.seznamVlastníkůToolStripMenuItem.Text = "Seznam vlastníků";
            this.seznamVlastníkůToolStripMenuItem.Click += new System.EventHandler(this.seznamVlastníkůToolStripMenuItem_Click);
            // 
            // hlasovacíKartyToolStripMenuItem
            // 
            this.hlasovacíKartyToolStripMenuItem.Name = "hlasovacíKartyToolStripMenuItem";
            this.hlasovacíKartyToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.hlasovacíKartyToolStripMenuItem.Text = "Hlasovací karty";
            this.hlasovacíKartyToolStripMenuItem.Click += new System.EventHandler(this.hlasovacíKartyToolStripMenuItem_Click);
            // 
            // sestavaVýsledkůHlasováníToolStripMenuItem
            // 
            this.sestavaVýsledkůHlasováníToolStripMenuItem.Name = "sestavaVýsledkůHlasováníToolStripMenuItem";
            this.sestavaVýsledkůHlasováníToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.sestavaVýsledkůHlasováníToolStripMenuItem.Text = "Sestava výsledků hlasování";
            this.sestavaVýsledkůHlasováníToolStripMenuItem.Click += new System.EventHandler(this.sestavaVýsledkůHlasováníToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(327, 6);
            // 
            // hlasovacíKartičkyToolStripMenuItem
            // 
            this.hlasovacíKartičkyToolStripMenuItem.Name = "hlasovacíKartičkyToolStripMenuItem";
            this.hlasovacíKartičkyToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.hlasovacíKartičkyToolStripMenuItem.Text = "Hlasovací kartičky trvalé";
            this.hlasovacíKartičkyToolStripMenuItem.Click += new System.EventHandler(this.hlasovacíKartičkyToolStripMenuItem_Click);
            // 
            // hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem
            // 
            this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem.Name = "hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem";
            this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem.Text = "Hlasovací lístky pro jednotlivé otázky";
            this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem.Click += new System.EventHandler(this.hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem_Click);
            // 
            // hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem
            // 
            this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem.Name = "hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem";
            this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem.Text = "Hlasovací lístky pro jednotlivé otázky a odpovědi";
            this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem.Click += new System.EventHandler(this.hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(327, 6);
            // 
            // sestavaToolStripMenuItem
            // 
            this.sestavaToolStripMenuItem.Name = "sestavaToolStripMenuItem";
            this.sestavaToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.sestavaToolStripMenuItem.Text = "Protokol o hlasování - tisk...";
            this.sestavaToolStripMenuItem.Click += new System.EventHandler(this.sestavaToolStripMenuItem_Click);
            // 
            // náhledToolStripMenuItem
            // 
            this.náhledToolStripMenuItem.Name = "náhledToolStripMenuItem";
            this.náhledToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.náhledToolStripMenuItem.Text = "Protokol o hlasování - náhled";
            this.náhledToolStripMenuItem.Click += new System.EventHandler(this.náhledToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stručnáNápovědaToolStripMenuItem,
            this.manuálNaInternetuToolStripMenuItem,
            this.toolStripSeparator2,
            this.portálSVJToolStripMenuItem,
            this.toolStripSeparator5,
            this.objednatProfiVerziToolStripMenuItem,
            this.oProgramuToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            // 
            // stručnáNápovědaToolStripMenuItem
            // 
            this.stručnáNápovědaToolStripMenuItem.Name = "stručnáNápovědaToolStripMenuItem";
            this.stručnáNápovědaToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.stručnáNápovědaToolStripMenuItem.Text = "Stručná nápověda";
            this.stručnáNápovědaToolStripMenuItem.Click += new System.EventHandler(this.stručnáNápovědaToolStripMenuItem_Click);
            // 
            // manuálNaInternetuToolStripMenuItem
            // 
            this.manuálNaInternetuToolStripMenuItem.Name = "manuálNaInternetuToolStripMenuItem";
            this.manuálNaInternetuToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.manuálNaInternetuToolStripMenuItem.Text = "Manuál (na internetu)";
            this.manuálNaInternetuToolStripMenuItem.Click += new System.EventHandler(this.manuálNaInternetuToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(222, 6);
            // 
            // portálSVJToolStripMenuItem
            // 
            this.portálSVJToolStripMenuItem.Image = global::HlasovaniSVJ.Properties.Resources.portal;
            this.portálSVJToolStripMenuItem.Name = "portálSVJToolStripMenuItem";
            this.portálSVJToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.portálSVJToolStripMenuItem.Text = "Portál SVJ";
            this.portálSVJToolStripMenuItem.Click += new System.EventHandler(this.portálSVJToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(222, 6);
            // 
            // objednatProfiVerziToolStripMenuItem
            // 
            this.objednatProfiVerziToolStripMenuItem.Name = "objednatProfiVerziToolStripMenuItem";
            this.objednatProfiVerziToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.objednatProfiVerziToolStripMenuItem.Text = "Objednat profi verzi...";
            this.objednatProfiVerziToolStripMenuItem.Click += new System.EventHandler(this.objednatProfiVerziToolStripMenuItem_Click);
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.Image = global::HlasovaniSVJ.Properties.Resources.o_programu;
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.oProgramuToolStripMenuItem.Text = "O programu/zadat reg. klíč...";
            this.oProgramuToolStripMenuItem.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.oSchůziToolStripMenuItem,
            this.vlastníciToolStripMenuItem,
            this.otázkyToolStripMenuItem,
            this.účastToolStripMenuItem,
            this.hlasyToolStripMenuItem,
            this.čteníČárovýchKódůToolStripMenuItem,
            this.výsledkyToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(734, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // prezenčníListinaRozšířenáToolStripMenuItem
            // 
            this.prezenčníListinaRozšířenáToolStripMenuItem.Name = "prezenčníListinaRozšířenáToolStripMenuItem";
            this.prezenčníListinaRozšířenáToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.prezenčníListinaRozšířenáToolStripMenuItem.Text = "Prezenční listina rozšířená";
            this.prezenčníListinaRozšířenáToolStripMenuItem.Click += new System.EventHandler(this.prezenčníListinaRozšířenáToolStripMenuItem_Click);
            // 
            // prezenčníListinaToolStripMenuItem1
            // 
            this.prezenčníListinaToolStripMenuItem1.Name = "prezenčníListinaToolStripMenuItem1";
            this.prezenčníListinaToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.prezenčníListinaToolStripMenuItem1.Text = "Prezenční listina";
            this.prezenčníListinaToolStripMenuItem1.Click += new System.EventHandler(this.prezenčníListinaToolStripMenuItem_Click);
            // 
            // oSlužběToolStripMenuItem
            // 
            this.oSlužběToolStripMenuItem.Name = "oSlužběToolStripMenuItem";
            this.oSlužběToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.oSlužběToolStripMenuItem.Text = "O službě...";
            this.oSlužběToolStripMenuItem.Click += new System.EventHandler(this.oSlužběToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 534);
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(750, 550);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hlasování SVJ 0.9.2.0 beta";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novýToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novýPodleVzoruToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevřítToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oSchůziToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vlastníciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otázkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem účastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hlasyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem čteníČárovýchKódůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem účastToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hlasováníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem výsledkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prezenčníListinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formulářProZápisVýsledkůHlasováníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hlasovacíLístkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seznamOtázekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hlasovacíKartyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sestavaVýsledkůHlasováníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stručnáNápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem portálSVJToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hlasovacíKartičkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zrušeníHlasůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vynulováníÚčastiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem seznamVlastníkůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objednatProfiVerziToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manuálNaInternetuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem miNastavení;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem miCloud;
        private System.Windows.Forms.ToolStripMenuItem miCloudOpen;
        private System.Windows.Forms.ToolStripMenuItem miCloudSave;
        private System.Windows.Forms.ToolStripMenuItem prezenčníListinaRozšířenáToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prezenčníListinaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem oSlužběToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem sestavaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem náhledToolStripMenuItem;
    }
}
