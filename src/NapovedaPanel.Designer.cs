namespace HlasovaniSVJ
{
    partial class NapovedaPanel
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
            this.lbNapoveda = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbNapoveda
            // 
            this.lbNapoveda.AutoSize = true;
            this.lbNapoveda.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbNapoveda.Location = new System.Drawing.Point(10, 10);
            this.lbNapoveda.Name = "lbNapoveda";
            this.lbNapoveda.TabIndex = 0;
            this.lbNapoveda.Text = "Stručná nápověda\r\n" +
                "\r\n" +
                "Postup práce\r\n" +
                "1. O schůzi: zadejte název SVJ a datum schůze. Kód schůze se vylosuje sám.\r\n" +
                "2. Vlastníci: zadejte číslo, jméno a podíl každého vlastníka (celé číslo nebo zlomek, např. 3 nebo 1/25),\r\n" +
                "    nebo vlastníky načtěte tlačítkem Import z katastru. Součet podílů má být 1.\r\n" +
                "3. Otázky: zadejte text otázek a u každé potřebnou většinu.\r\n" +
                "4. Účast: zaškrtněte přítomné vlastníky.\r\n" +
                "5. Hlasy: u každé otázky zadejte odpovědi vlastníků. Výsledek (Schváleno / Neschváleno) se počítá průběžně.\r\n" +
                "6. Sestavy: vytiskněte prezenční listinu, hlasovací lístky, výsledky hlasování a další sestavy.\r\n" +
                "Průběžně ukládejte: Soubor › Uložit.\r\n" +
                "\r\n" +
                "Klávesy v okně Hlasy (v seznamu vlastníků)\r\n" +
                "F1 nebo + (na numerické klávesnici): Pro\r\n" +
                "F2 nebo −: Proti\r\n" +
                "F3 nebo *: Zdržel se\r\n" +
                "F4 nebo /: Nepřítomen\r\n" +
                "F5 nebo Delete: nezadáno (?)\r\n" +
                "F11 / F12: menší / větší písmo\r\n" +
                "Psaní písmen: filtr podle jména; Backspace ubere poslední znak filtru\r\n" +
                "Esc: zruší filtr";
            // 
            // NapovedaPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.lbNapoveda);
            this.Name = "NapovedaPanel";
            this.Size = new System.Drawing.Size(700, 480);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbNapoveda;
    }
}
