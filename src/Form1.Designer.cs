namespace Aplikace
{
    partial class Form1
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
            //vypina motory pri zavreni okna, pokud je robot stale pripojen
            if (disposing && Pripoj_Lego.Text == "Odpojit")
            {
                Motory_Off();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Pripoj_Lego = new System.Windows.Forms.Button();
            this.Popisek2 = new System.Windows.Forms.Label();
            this.Uloz = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerRobot = new System.Windows.Forms.Timer(this.components);
            this.Stav_pripojeni_Lego = new System.Windows.Forms.Label();
            this.Vpred_aktivita = new System.Windows.Forms.ProgressBar();
            this.Popisek14 = new System.Windows.Forms.Label();
            this.Vzad_aktivita = new System.Windows.Forms.ProgressBar();
            this.ZataceniVpravo_aktivita = new System.Windows.Forms.ProgressBar();
            this.ZataceniVlevo_aktivita = new System.Windows.Forms.ProgressBar();
            this.CouvaniVpravo_aktivita = new System.Windows.Forms.ProgressBar();
            this.CouvaniVlevo_aktivita = new System.Windows.Forms.ProgressBar();
            this.Emotiv_obrazek = new System.Windows.Forms.PictureBox();
            this.Lego_obrazek = new System.Windows.Forms.PictureBox();
            this.CouvaniVlevo_rychlost = new System.Windows.Forms.HScrollBar();
            this.Pripoj_Emotiv = new System.Windows.Forms.Button();
            this.Popisek1 = new System.Windows.Forms.Label();
            this.Stav_pripojeni = new System.Windows.Forms.Label();
            this.NabidkaEmotiv1 = new System.Windows.Forms.ComboBox();
            this.NabidkaEmotiv2 = new System.Windows.Forms.ComboBox();
            this.NabidkaEmotiv3 = new System.Windows.Forms.ComboBox();
            this.NabidkaEmotiv5 = new System.Windows.Forms.ComboBox();
            this.NabidkaEmotiv6 = new System.Windows.Forms.ComboBox();
            this.Popisek3 = new System.Windows.Forms.Label();
            this.Popisek4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Popisek6 = new System.Windows.Forms.Label();
            this.Popisek8 = new System.Windows.Forms.Label();
            this.Popisek7 = new System.Windows.Forms.Label();
            this.Popisek10 = new System.Windows.Forms.Label();
            this.FloatEmotiv2 = new System.Windows.Forms.NumericUpDown();
            this.FloatEmotiv3 = new System.Windows.Forms.NumericUpDown();
            this.FloatEmotiv4 = new System.Windows.Forms.NumericUpDown();
            this.FloatEmotiv5 = new System.Windows.Forms.NumericUpDown();
            this.FloatEmotiv6 = new System.Windows.Forms.NumericUpDown();
            this.NabidkaEmotiv7 = new System.Windows.Forms.ComboBox();
            this.NabidkaEmotiv4 = new System.Windows.Forms.ComboBox();
            this.FloatEmotiv7 = new System.Windows.Forms.NumericUpDown();
            this.Vpred_rychlost = new System.Windows.Forms.HScrollBar();
            this.Vzad_rychlost = new System.Windows.Forms.HScrollBar();
            this.ZataceniVpravo_rychlost = new System.Windows.Forms.HScrollBar();
            this.ZataceniVlevo_rychlost = new System.Windows.Forms.HScrollBar();
            this.CouvaniVpravo_rychlost = new System.Windows.Forms.HScrollBar();
            this.Popisek13 = new System.Windows.Forms.Label();
            this.CisloComu = new System.Windows.Forms.TextBox();
            this.Popisek11 = new System.Windows.Forms.Label();
            this.SZN = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Emotiv_obrazek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lego_obrazek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv7)).BeginInit();
            this.SuspendLayout();
            // 
            // Pripoj_Lego
            // 
            this.Pripoj_Lego.Location = new System.Drawing.Point(702, 86);
            this.Pripoj_Lego.Name = "Pripoj_Lego";
            this.Pripoj_Lego.Size = new System.Drawing.Size(163, 66);
            this.Pripoj_Lego.TabIndex = 5;
            this.Pripoj_Lego.Text = "Připojit";
            this.Pripoj_Lego.UseVisualStyleBackColor = true;
            this.Pripoj_Lego.Click += new System.EventHandler(this.Pripoj_Lego_Click);
            // 
            // Popisek2
            // 
            this.Popisek2.AutoSize = true;
            this.Popisek2.Location = new System.Drawing.Point(699, 155);
            this.Popisek2.Name = "Popisek2";
            this.Popisek2.Size = new System.Drawing.Size(77, 13);
            this.Popisek2.TabIndex = 10;
            this.Popisek2.Text = "Stav připojení:";
            this.Popisek2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Uloz
            // 
            this.Uloz.Enabled = false;
            this.Uloz.Location = new System.Drawing.Point(344, 418);
            this.Uloz.Name = "Uloz";
            this.Uloz.Size = new System.Drawing.Size(116, 39);
            this.Uloz.TabIndex = 14;
            this.Uloz.Text = "Ulož";
            this.Uloz.UseVisualStyleBackColor = true;
            this.Uloz.Click += new System.EventHandler(this.Uloz_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerRobot
            // 
            this.timerRobot.Tick += new System.EventHandler(this.timerRobot_Tick);
            // 
            // Stav_pripojeni_Lego
            // 
            this.Stav_pripojeni_Lego.AutoSize = true;
            this.Stav_pripojeni_Lego.Location = new System.Drawing.Point(812, 155);
            this.Stav_pripojeni_Lego.Name = "Stav_pripojeni_Lego";
            this.Stav_pripojeni_Lego.Size = new System.Drawing.Size(53, 13);
            this.Stav_pripojeni_Lego.TabIndex = 60;
            this.Stav_pripojeni_Lego.Text = "Odpojeno";
            // 
            // Vpred_aktivita
            // 
            this.Vpred_aktivita.Location = new System.Drawing.Point(699, 229);
            this.Vpred_aktivita.Name = "Vpred_aktivita";
            this.Vpred_aktivita.Size = new System.Drawing.Size(166, 21);
            this.Vpred_aktivita.TabIndex = 61;
            // 
            // Popisek14
            // 
            this.Popisek14.AutoSize = true;
            this.Popisek14.Location = new System.Drawing.Point(745, 205);
            this.Popisek14.Name = "Popisek14";
            this.Popisek14.Size = new System.Drawing.Size(77, 13);
            this.Popisek14.TabIndex = 62;
            this.Popisek14.Text = "Aktivita motorů";
            this.Popisek14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Vzad_aktivita
            // 
            this.Vzad_aktivita.Location = new System.Drawing.Point(699, 256);
            this.Vzad_aktivita.Name = "Vzad_aktivita";
            this.Vzad_aktivita.Size = new System.Drawing.Size(166, 20);
            this.Vzad_aktivita.TabIndex = 63;
            // 
            // ZataceniVpravo_aktivita
            // 
            this.ZataceniVpravo_aktivita.Location = new System.Drawing.Point(699, 283);
            this.ZataceniVpravo_aktivita.Name = "ZataceniVpravo_aktivita";
            this.ZataceniVpravo_aktivita.Size = new System.Drawing.Size(166, 21);
            this.ZataceniVpravo_aktivita.TabIndex = 64;
            // 
            // ZataceniVlevo_aktivita
            // 
            this.ZataceniVlevo_aktivita.Location = new System.Drawing.Point(699, 310);
            this.ZataceniVlevo_aktivita.Name = "ZataceniVlevo_aktivita";
            this.ZataceniVlevo_aktivita.Size = new System.Drawing.Size(166, 21);
            this.ZataceniVlevo_aktivita.TabIndex = 65;
            // 
            // CouvaniVpravo_aktivita
            // 
            this.CouvaniVpravo_aktivita.Location = new System.Drawing.Point(699, 337);
            this.CouvaniVpravo_aktivita.Name = "CouvaniVpravo_aktivita";
            this.CouvaniVpravo_aktivita.Size = new System.Drawing.Size(166, 21);
            this.CouvaniVpravo_aktivita.TabIndex = 66;
            // 
            // CouvaniVlevo_aktivita
            // 
            this.CouvaniVlevo_aktivita.Location = new System.Drawing.Point(699, 364);
            this.CouvaniVlevo_aktivita.Name = "CouvaniVlevo_aktivita";
            this.CouvaniVlevo_aktivita.Size = new System.Drawing.Size(166, 20);
            this.CouvaniVlevo_aktivita.TabIndex = 67;
            // 
            // Emotiv_obrazek
            // 
            this.Emotiv_obrazek.Image = global::Aplikace.Properties.Resources.Emotiv_obrazek;
            this.Emotiv_obrazek.Location = new System.Drawing.Point(59, 436);
            this.Emotiv_obrazek.Name = "Emotiv_obrazek";
            this.Emotiv_obrazek.Size = new System.Drawing.Size(200, 126);
            this.Emotiv_obrazek.TabIndex = 68;
            this.Emotiv_obrazek.TabStop = false;
            this.Emotiv_obrazek.Visible = false;
            // 
            // Lego_obrazek
            // 
            this.Lego_obrazek.Image = global::Aplikace.Properties.Resources.Lego_obrazek;
            this.Lego_obrazek.Location = new System.Drawing.Point(650, 427);
            this.Lego_obrazek.Name = "Lego_obrazek";
            this.Lego_obrazek.Size = new System.Drawing.Size(200, 146);
            this.Lego_obrazek.TabIndex = 72;
            this.Lego_obrazek.TabStop = false;
            this.Lego_obrazek.Visible = false;
            // 
            // CouvaniVlevo_rychlost
            // 
            this.CouvaniVlevo_rychlost.Location = new System.Drawing.Point(525, 364);
            this.CouvaniVlevo_rychlost.Name = "CouvaniVlevo_rychlost";
            this.CouvaniVlevo_rychlost.Size = new System.Drawing.Size(162, 21);
            this.CouvaniVlevo_rychlost.TabIndex = 50;
            this.CouvaniVlevo_rychlost.Value = 25;
            // 
            // Pripoj_Emotiv
            // 
            this.Pripoj_Emotiv.Location = new System.Drawing.Point(44, 86);
            this.Pripoj_Emotiv.Name = "Pripoj_Emotiv";
            this.Pripoj_Emotiv.Size = new System.Drawing.Size(163, 66);
            this.Pripoj_Emotiv.TabIndex = 4;
            this.Pripoj_Emotiv.Text = "Připojit";
            this.Pripoj_Emotiv.UseVisualStyleBackColor = true;
            this.Pripoj_Emotiv.Click += new System.EventHandler(this.Pripoj_Emotiv_Click);
            // 
            // Popisek1
            // 
            this.Popisek1.AutoSize = true;
            this.Popisek1.Location = new System.Drawing.Point(40, 155);
            this.Popisek1.Name = "Popisek1";
            this.Popisek1.Size = new System.Drawing.Size(77, 13);
            this.Popisek1.TabIndex = 7;
            this.Popisek1.Text = "Stav připojení:";
            // 
            // Stav_pripojeni
            // 
            this.Stav_pripojeni.AutoSize = true;
            this.Stav_pripojeni.Location = new System.Drawing.Point(154, 155);
            this.Stav_pripojeni.Name = "Stav_pripojeni";
            this.Stav_pripojeni.Size = new System.Drawing.Size(53, 13);
            this.Stav_pripojeni.TabIndex = 8;
            this.Stav_pripojeni.Text = "Odpojeno";
            // 
            // NabidkaEmotiv1
            // 
            this.NabidkaEmotiv1.FormattingEnabled = true;
            this.NabidkaEmotiv1.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)"});
            this.NabidkaEmotiv1.Location = new System.Drawing.Point(44, 202);
            this.NabidkaEmotiv1.Name = "NabidkaEmotiv1";
            this.NabidkaEmotiv1.Size = new System.Drawing.Size(347, 21);
            this.NabidkaEmotiv1.TabIndex = 12;
            // 
            // NabidkaEmotiv2
            // 
            this.NabidkaEmotiv2.FormattingEnabled = true;
            this.NabidkaEmotiv2.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)",
            "Expresivní - Zvednutí obočí (Raise Brow)",
            "Expresivní - Zamračení (Furrow Brow)",
            "Expresivní - Úsměv (Smile)",
            "Expresivní - Úšklebek (Clench)",
            "Expresivní - Smích (Laugh)",
            "Kognitivní - Tlačit (Push)",
            "Kognitivní - Přitáhnout (Pull)",
            "Kognitivní - Zvednout (Lift)",
            "Kognitivní - Klesnout (Drop)",
            "Kognitivní - Vlevo (Left)",
            "Kognitivní - Vpravo (Right)",
            "Kognitivní - Rotace doleva (Rotate Left)",
            "Kognitivní - Rotace doprava (Rotate Right)",
            "Kognitivní - Rotace podle hodinových ručiček (Rotate Clockwise)",
            "Kognitivní - Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)",
            "Kognitivní - Rotace dopředu (Rotate Forward)",
            "Kognitivní - Rotace dozadu (Rotate Reverse)",
            "Kognitivní - Zmizení (Disapear)"});
            this.NabidkaEmotiv2.Location = new System.Drawing.Point(43, 229);
            this.NabidkaEmotiv2.Name = "NabidkaEmotiv2";
            this.NabidkaEmotiv2.Size = new System.Drawing.Size(254, 21);
            this.NabidkaEmotiv2.TabIndex = 15;
            // 
            // NabidkaEmotiv3
            // 
            this.NabidkaEmotiv3.FormattingEnabled = true;
            this.NabidkaEmotiv3.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)",
            "Expresivní - Zvednutí obočí (Raise Brow)",
            "Expresivní - Zamračení (Furrow Brow)",
            "Expresivní - Úsměv (Smile)",
            "Expresivní - Úšklebek (Clench)",
            "Expresivní - Smích (Laugh)",
            "Kognitivní - Tlačit (Push)",
            "Kognitivní - Přitáhnout (Pull)",
            "Kognitivní - Zvednout (Lift)",
            "Kognitivní - Klesnout (Drop)",
            "Kognitivní - Vlevo (Left)",
            "Kognitivní - Vpravo (Right)",
            "Kognitivní - Rotace doleva (Rotate Left)",
            "Kognitivní - Rotace doprava (Rotate Right)",
            "Kognitivní - Rotace podle hodinových ručiček (Rotate Clockwise)",
            "Kognitivní - Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)",
            "Kognitivní - Rotace dopředu (Rotate Forward)",
            "Kognitivní - Rotace dozadu (Rotate Reverse)",
            "Kognitivní - Zmizení (Disapear)"});
            this.NabidkaEmotiv3.Location = new System.Drawing.Point(43, 256);
            this.NabidkaEmotiv3.Name = "NabidkaEmotiv3";
            this.NabidkaEmotiv3.Size = new System.Drawing.Size(254, 21);
            this.NabidkaEmotiv3.TabIndex = 18;
            // 
            // NabidkaEmotiv5
            // 
            this.NabidkaEmotiv5.FormattingEnabled = true;
            this.NabidkaEmotiv5.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)",
            "Expresivní - Zvednutí obočí (Raise Brow)",
            "Expresivní - Zamračení (Furrow Brow)",
            "Expresivní - Úsměv (Smile)",
            "Expresivní - Úšklebek (Clench)",
            "Expresivní - Smích (Laugh)",
            "Kognitivní - Tlačit (Push)",
            "Kognitivní - Přitáhnout (Pull)",
            "Kognitivní - Zvednout (Lift)",
            "Kognitivní - Klesnout (Drop)",
            "Kognitivní - Vlevo (Left)",
            "Kognitivní - Vpravo (Right)",
            "Kognitivní - Rotace doleva (Rotate Left)",
            "Kognitivní - Rotace doprava (Rotate Right)",
            "Kognitivní - Rotace podle hodinových ručiček (Rotate Clockwise)",
            "Kognitivní - Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)",
            "Kognitivní - Rotace dopředu (Rotate Forward)",
            "Kognitivní - Rotace dozadu (Rotate Reverse)",
            "Kognitivní - Zmizení (Disapear)"});
            this.NabidkaEmotiv5.Location = new System.Drawing.Point(42, 310);
            this.NabidkaEmotiv5.Name = "NabidkaEmotiv5";
            this.NabidkaEmotiv5.Size = new System.Drawing.Size(255, 21);
            this.NabidkaEmotiv5.TabIndex = 22;
            // 
            // NabidkaEmotiv6
            // 
            this.NabidkaEmotiv6.FormattingEnabled = true;
            this.NabidkaEmotiv6.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)",
            "Expresivní - Zvednutí obočí (Raise Brow)",
            "Expresivní - Zamračení (Furrow Brow)",
            "Expresivní - Úsměv (Smile)",
            "Expresivní - Úšklebek (Clench)",
            "Expresivní - Smích (Laugh)",
            "Kognitivní - Tlačit (Push)",
            "Kognitivní - Přitáhnout (Pull)",
            "Kognitivní - Zvednout (Lift)",
            "Kognitivní - Klesnout (Drop)",
            "Kognitivní - Vlevo (Left)",
            "Kognitivní - Vpravo (Right)",
            "Kognitivní - Rotace doleva (Rotate Left)",
            "Kognitivní - Rotace doprava (Rotate Right)",
            "Kognitivní - Rotace podle hodinových ručiček (Rotate Clockwise)",
            "Kognitivní - Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)",
            "Kognitivní - Rotace dopředu (Rotate Forward)",
            "Kognitivní - Rotace dozadu (Rotate Reverse)",
            "Kognitivní - Zmizení (Disapear)"});
            this.NabidkaEmotiv6.Location = new System.Drawing.Point(42, 337);
            this.NabidkaEmotiv6.Name = "NabidkaEmotiv6";
            this.NabidkaEmotiv6.Size = new System.Drawing.Size(255, 21);
            this.NabidkaEmotiv6.TabIndex = 23;
            // 
            // Popisek3
            // 
            this.Popisek3.AutoSize = true;
            this.Popisek3.Location = new System.Drawing.Point(415, 232);
            this.Popisek3.Name = "Popisek3";
            this.Popisek3.Size = new System.Drawing.Size(64, 13);
            this.Popisek3.TabIndex = 25;
            this.Popisek3.Text = "Jízda vpřed";
            this.Popisek3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Popisek4
            // 
            this.Popisek4.AutoSize = true;
            this.Popisek4.Location = new System.Drawing.Point(415, 259);
            this.Popisek4.Name = "Popisek4";
            this.Popisek4.Size = new System.Drawing.Size(59, 13);
            this.Popisek4.TabIndex = 26;
            this.Popisek4.Text = "Jízda vzad";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(415, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Zastavit";
            // 
            // Popisek6
            // 
            this.Popisek6.AutoSize = true;
            this.Popisek6.Location = new System.Drawing.Point(415, 286);
            this.Popisek6.Name = "Popisek6";
            this.Popisek6.Size = new System.Drawing.Size(87, 13);
            this.Popisek6.TabIndex = 28;
            this.Popisek6.Text = "Zatáčení vpravo";
            // 
            // Popisek8
            // 
            this.Popisek8.AutoSize = true;
            this.Popisek8.Location = new System.Drawing.Point(415, 340);
            this.Popisek8.Name = "Popisek8";
            this.Popisek8.Size = new System.Drawing.Size(84, 13);
            this.Popisek8.TabIndex = 30;
            this.Popisek8.Text = "Couvání vpravo";
            // 
            // Popisek7
            // 
            this.Popisek7.AutoSize = true;
            this.Popisek7.Location = new System.Drawing.Point(415, 313);
            this.Popisek7.Name = "Popisek7";
            this.Popisek7.Size = new System.Drawing.Size(80, 13);
            this.Popisek7.TabIndex = 31;
            this.Popisek7.Text = "Zatáčení vlevo";
            // 
            // Popisek10
            // 
            this.Popisek10.AutoSize = true;
            this.Popisek10.Location = new System.Drawing.Point(415, 367);
            this.Popisek10.Name = "Popisek10";
            this.Popisek10.Size = new System.Drawing.Size(77, 13);
            this.Popisek10.TabIndex = 32;
            this.Popisek10.Text = "Couvání vlevo";
            // 
            // FloatEmotiv2
            // 
            this.FloatEmotiv2.Cursor = System.Windows.Forms.Cursors.Default;
            this.FloatEmotiv2.DecimalPlaces = 1;
            this.FloatEmotiv2.Location = new System.Drawing.Point(304, 229);
            this.FloatEmotiv2.Name = "FloatEmotiv2";
            this.FloatEmotiv2.Size = new System.Drawing.Size(87, 20);
            this.FloatEmotiv2.TabIndex = 34;
            // 
            // FloatEmotiv3
            // 
            this.FloatEmotiv3.DecimalPlaces = 1;
            this.FloatEmotiv3.Location = new System.Drawing.Point(304, 256);
            this.FloatEmotiv3.Name = "FloatEmotiv3";
            this.FloatEmotiv3.Size = new System.Drawing.Size(87, 20);
            this.FloatEmotiv3.TabIndex = 35;
            // 
            // FloatEmotiv4
            // 
            this.FloatEmotiv4.DecimalPlaces = 1;
            this.FloatEmotiv4.Location = new System.Drawing.Point(304, 283);
            this.FloatEmotiv4.Name = "FloatEmotiv4";
            this.FloatEmotiv4.Size = new System.Drawing.Size(87, 20);
            this.FloatEmotiv4.TabIndex = 36;
            // 
            // FloatEmotiv5
            // 
            this.FloatEmotiv5.DecimalPlaces = 1;
            this.FloatEmotiv5.Location = new System.Drawing.Point(304, 310);
            this.FloatEmotiv5.Name = "FloatEmotiv5";
            this.FloatEmotiv5.Size = new System.Drawing.Size(87, 20);
            this.FloatEmotiv5.TabIndex = 37;
            // 
            // FloatEmotiv6
            // 
            this.FloatEmotiv6.DecimalPlaces = 1;
            this.FloatEmotiv6.Location = new System.Drawing.Point(304, 337);
            this.FloatEmotiv6.Name = "FloatEmotiv6";
            this.FloatEmotiv6.Size = new System.Drawing.Size(87, 20);
            this.FloatEmotiv6.TabIndex = 38;
            // 
            // NabidkaEmotiv7
            // 
            this.NabidkaEmotiv7.FormattingEnabled = true;
            this.NabidkaEmotiv7.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)",
            "Expresivní - Zvednutí obočí (Raise Brow)",
            "Expresivní - Zamračení (Furrow Brow)",
            "Expresivní - Úsměv (Smile)",
            "Expresivní - Úšklebek (Clench)",
            "Expresivní - Smích (Laugh)",
            "Kognitivní - Tlačit (Push)",
            "Kognitivní - Přitáhnout (Pull)",
            "Kognitivní - Zvednout (Lift)",
            "Kognitivní - Klesnout (Drop)",
            "Kognitivní - Vlevo (Left)",
            "Kognitivní - Vpravo (Right)",
            "Kognitivní - Rotace doleva (Rotate Left)",
            "Kognitivní - Rotace doprava (Rotate Right)",
            "Kognitivní - Rotace podle hodinových ručiček (Rotate Clockwise)",
            "Kognitivní - Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)",
            "Kognitivní - Rotace dopředu (Rotate Forward)",
            "Kognitivní - Rotace dozadu (Rotate Reverse)",
            "Kognitivní - Zmizení (Disapear)"});
            this.NabidkaEmotiv7.Location = new System.Drawing.Point(42, 364);
            this.NabidkaEmotiv7.Name = "NabidkaEmotiv7";
            this.NabidkaEmotiv7.Size = new System.Drawing.Size(255, 21);
            this.NabidkaEmotiv7.TabIndex = 39;
            // 
            // NabidkaEmotiv4
            // 
            this.NabidkaEmotiv4.FormattingEnabled = true;
            this.NabidkaEmotiv4.Items.AddRange(new object[] {
            "Expresivní - Mrknutí oběma očima (Blink)",
            "Expresivní - Mrknutí levého oka (Wink Left)",
            "Expresivní - Mrknutí pravého oka (Wink Right)",
            "Expresivní - Pohled vlevo (Look Left)",
            "Expresivní - Pohled vpravo (Look Right)",
            "Expresivní - Zvednutí obočí (Raise Brow)",
            "Expresivní - Zamračení (Furrow Brow)",
            "Expresivní - Úsměv (Smile)",
            "Expresivní - Úšklebek (Clench)",
            "Expresivní - Smích (Laugh)",
            "Kognitivní - Tlačit (Push)",
            "Kognitivní - Přitáhnout (Pull)",
            "Kognitivní - Zvednout (Lift)",
            "Kognitivní - Klesnout (Drop)",
            "Kognitivní - Vlevo (Left)",
            "Kognitivní - Vpravo (Right)",
            "Kognitivní - Rotace doleva (Rotate Left)",
            "Kognitivní - Rotace doprava (Rotate Right)",
            "Kognitivní - Rotace podle hodinových ručiček (Rotate Clockwise)",
            "Kognitivní - Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)",
            "Kognitivní - Rotace dopředu (Rotate Forward)",
            "Kognitivní - Rotace dozadu (Rotate Reverse)",
            "Kognitivní - Zmizení (Disapear)"});
            this.NabidkaEmotiv4.Location = new System.Drawing.Point(43, 283);
            this.NabidkaEmotiv4.Name = "NabidkaEmotiv4";
            this.NabidkaEmotiv4.Size = new System.Drawing.Size(254, 21);
            this.NabidkaEmotiv4.TabIndex = 41;
            // 
            // FloatEmotiv7
            // 
            this.FloatEmotiv7.DecimalPlaces = 1;
            this.FloatEmotiv7.Location = new System.Drawing.Point(304, 364);
            this.FloatEmotiv7.Name = "FloatEmotiv7";
            this.FloatEmotiv7.Size = new System.Drawing.Size(87, 20);
            this.FloatEmotiv7.TabIndex = 42;
            // 
            // Vpred_rychlost
            // 
            this.Vpred_rychlost.Location = new System.Drawing.Point(525, 229);
            this.Vpred_rychlost.Name = "Vpred_rychlost";
            this.Vpred_rychlost.Size = new System.Drawing.Size(162, 21);
            this.Vpred_rychlost.TabIndex = 45;
            this.Vpred_rychlost.Value = 50;
            // 
            // Vzad_rychlost
            // 
            this.Vzad_rychlost.Location = new System.Drawing.Point(525, 256);
            this.Vzad_rychlost.Name = "Vzad_rychlost";
            this.Vzad_rychlost.Size = new System.Drawing.Size(162, 21);
            this.Vzad_rychlost.TabIndex = 46;
            this.Vzad_rychlost.Value = 50;
            // 
            // ZataceniVpravo_rychlost
            // 
            this.ZataceniVpravo_rychlost.Location = new System.Drawing.Point(525, 283);
            this.ZataceniVpravo_rychlost.Name = "ZataceniVpravo_rychlost";
            this.ZataceniVpravo_rychlost.Size = new System.Drawing.Size(162, 21);
            this.ZataceniVpravo_rychlost.TabIndex = 47;
            this.ZataceniVpravo_rychlost.Value = 30;
            // 
            // ZataceniVlevo_rychlost
            // 
            this.ZataceniVlevo_rychlost.Location = new System.Drawing.Point(525, 310);
            this.ZataceniVlevo_rychlost.Name = "ZataceniVlevo_rychlost";
            this.ZataceniVlevo_rychlost.Size = new System.Drawing.Size(162, 20);
            this.ZataceniVlevo_rychlost.TabIndex = 48;
            this.ZataceniVlevo_rychlost.Value = 30;
            // 
            // CouvaniVpravo_rychlost
            // 
            this.CouvaniVpravo_rychlost.Location = new System.Drawing.Point(525, 337);
            this.CouvaniVpravo_rychlost.Name = "CouvaniVpravo_rychlost";
            this.CouvaniVpravo_rychlost.Size = new System.Drawing.Size(162, 21);
            this.CouvaniVpravo_rychlost.TabIndex = 49;
            this.CouvaniVpravo_rychlost.Value = 25;
            // 
            // Popisek13
            // 
            this.Popisek13.AutoSize = true;
            this.Popisek13.Location = new System.Drawing.Point(577, 205);
            this.Popisek13.Name = "Popisek13";
            this.Popisek13.Size = new System.Drawing.Size(48, 13);
            this.Popisek13.TabIndex = 59;
            this.Popisek13.Text = "Rychlost";
            // 
            // CisloComu
            // 
            this.CisloComu.Location = new System.Drawing.Point(542, 86);
            this.CisloComu.Name = "CisloComu";
            this.CisloComu.Size = new System.Drawing.Size(114, 20);
            this.CisloComu.TabIndex = 69;
            // 
            // Popisek11
            // 
            this.Popisek11.AutoSize = true;
            this.Popisek11.Location = new System.Drawing.Point(507, 89);
            this.Popisek11.Name = "Popisek11";
            this.Popisek11.Size = new System.Drawing.Size(29, 13);
            this.Popisek11.TabIndex = 70;
            this.Popisek11.Text = "Port:";
            // 
            // SZN
            // 
            this.SZN.AutoSize = true;
            this.SZN.Checked = true;
            this.SZN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SZN.Location = new System.Drawing.Point(510, 123);
            this.SZN.Name = "SZN";
            this.SZN.Size = new System.Drawing.Size(146, 17);
            this.SZN.TabIndex = 71;
            this.SZN.Text = "Systém zabraňující náraz";
            this.SZN.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Aplikace.Properties.Resources.Pozadi2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(904, 600);
            this.Controls.Add(this.Lego_obrazek);
            this.Controls.Add(this.SZN);
            this.Controls.Add(this.Popisek11);
            this.Controls.Add(this.CisloComu);
            this.Controls.Add(this.Emotiv_obrazek);
            this.Controls.Add(this.CouvaniVlevo_aktivita);
            this.Controls.Add(this.CouvaniVpravo_aktivita);
            this.Controls.Add(this.ZataceniVlevo_aktivita);
            this.Controls.Add(this.ZataceniVpravo_aktivita);
            this.Controls.Add(this.Vzad_aktivita);
            this.Controls.Add(this.Popisek14);
            this.Controls.Add(this.Vpred_aktivita);
            this.Controls.Add(this.Stav_pripojeni_Lego);
            this.Controls.Add(this.Popisek13);
            this.Controls.Add(this.CouvaniVlevo_rychlost);
            this.Controls.Add(this.CouvaniVpravo_rychlost);
            this.Controls.Add(this.ZataceniVlevo_rychlost);
            this.Controls.Add(this.ZataceniVpravo_rychlost);
            this.Controls.Add(this.Vzad_rychlost);
            this.Controls.Add(this.Vpred_rychlost);
            this.Controls.Add(this.FloatEmotiv7);
            this.Controls.Add(this.NabidkaEmotiv4);
            this.Controls.Add(this.NabidkaEmotiv7);
            this.Controls.Add(this.FloatEmotiv6);
            this.Controls.Add(this.FloatEmotiv5);
            this.Controls.Add(this.FloatEmotiv4);
            this.Controls.Add(this.FloatEmotiv3);
            this.Controls.Add(this.FloatEmotiv2);
            this.Controls.Add(this.Popisek10);
            this.Controls.Add(this.Popisek7);
            this.Controls.Add(this.Popisek8);
            this.Controls.Add(this.Popisek6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Popisek4);
            this.Controls.Add(this.Popisek3);
            this.Controls.Add(this.NabidkaEmotiv6);
            this.Controls.Add(this.NabidkaEmotiv5);
            this.Controls.Add(this.NabidkaEmotiv3);
            this.Controls.Add(this.NabidkaEmotiv2);
            this.Controls.Add(this.Uloz);
            this.Controls.Add(this.NabidkaEmotiv1);
            this.Controls.Add(this.Popisek2);
            this.Controls.Add(this.Stav_pripojeni);
            this.Controls.Add(this.Popisek1);
            this.Controls.Add(this.Pripoj_Lego);
            this.Controls.Add(this.Pripoj_Emotiv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aplikace";
            ((System.ComponentModel.ISupportInitialize)(this.Emotiv_obrazek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lego_obrazek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloatEmotiv7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Pripoj_Lego;
        private System.Windows.Forms.Label Popisek2;
        private System.Windows.Forms.Button Uloz;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerRobot;
        private System.Windows.Forms.Label Stav_pripojeni_Lego;
        private System.Windows.Forms.ProgressBar Vpred_aktivita;
        private System.Windows.Forms.Label Popisek14;
        private System.Windows.Forms.ProgressBar Vzad_aktivita;
        private System.Windows.Forms.ProgressBar ZataceniVpravo_aktivita;
        private System.Windows.Forms.ProgressBar ZataceniVlevo_aktivita;
        private System.Windows.Forms.ProgressBar CouvaniVpravo_aktivita;
        private System.Windows.Forms.ProgressBar CouvaniVlevo_aktivita;
        private System.Windows.Forms.PictureBox Emotiv_obrazek;
        private System.Windows.Forms.PictureBox Lego_obrazek;
        private System.Windows.Forms.HScrollBar CouvaniVlevo_rychlost;
        private System.Windows.Forms.Button Pripoj_Emotiv;
        private System.Windows.Forms.Label Popisek1;
        private System.Windows.Forms.Label Stav_pripojeni;
        private System.Windows.Forms.ComboBox NabidkaEmotiv1;
        private System.Windows.Forms.ComboBox NabidkaEmotiv2;
        private System.Windows.Forms.ComboBox NabidkaEmotiv3;
        private System.Windows.Forms.ComboBox NabidkaEmotiv5;
        private System.Windows.Forms.ComboBox NabidkaEmotiv6;
        private System.Windows.Forms.Label Popisek3;
        private System.Windows.Forms.Label Popisek4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Popisek6;
        private System.Windows.Forms.Label Popisek8;
        private System.Windows.Forms.Label Popisek7;
        private System.Windows.Forms.Label Popisek10;
        private System.Windows.Forms.NumericUpDown FloatEmotiv2;
        private System.Windows.Forms.NumericUpDown FloatEmotiv3;
        private System.Windows.Forms.NumericUpDown FloatEmotiv4;
        private System.Windows.Forms.NumericUpDown FloatEmotiv5;
        private System.Windows.Forms.NumericUpDown FloatEmotiv6;
        private System.Windows.Forms.ComboBox NabidkaEmotiv7;
        private System.Windows.Forms.ComboBox NabidkaEmotiv4;
        private System.Windows.Forms.NumericUpDown FloatEmotiv7;
        private System.Windows.Forms.HScrollBar Vpred_rychlost;
        private System.Windows.Forms.HScrollBar Vzad_rychlost;
        private System.Windows.Forms.HScrollBar ZataceniVpravo_rychlost;
        private System.Windows.Forms.HScrollBar ZataceniVlevo_rychlost;
        private System.Windows.Forms.HScrollBar CouvaniVpravo_rychlost;
        private System.Windows.Forms.Label Popisek13;
        private System.Windows.Forms.TextBox CisloComu;
        private System.Windows.Forms.Label Popisek11;
        private System.Windows.Forms.CheckBox SZN;
    }
}
