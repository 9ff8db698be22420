namespace Timetabler
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuDatoteka = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOtvori = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpremi = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblPoruka = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPredmeti = new System.Windows.Forms.TabPage();
            this.lblOznaka = new System.Windows.Forms.Label();
            this.txtOznaka = new System.Windows.Forms.TextBox();
            this.lblNazivPredmeta = new System.Windows.Forms.Label();
            this.txtNazivPredmeta = new System.Windows.Forms.TextBox();
            this.lblVrstaPredmeta = new System.Windows.Forms.Label();
            this.cbVrstaPredmeta = new System.Windows.Forms.ComboBox();
            this.btnDodajPredmet = new System.Windows.Forms.Button();
            this.lbPredmeti = new System.Windows.Forms.ListBox();
            this.tabProstorije = new System.Windows.Forms.TabPage();
            this.lblNazivProstorije = new System.Windows.Forms.Label();
            this.txtNazivProstorije = new System.Windows.Forms.TextBox();
            this.lblVrstaProstorije = new System.Windows.Forms.Label();
            this.cbVrstaProstorije = new System.Windows.Forms.ComboBox();
            this.btnDodajProstoriju = new System.Windows.Forms.Button();
            this.lbProstorije = new System.Windows.Forms.ListBox();
            this.tabProfesori = new System.Windows.Forms.TabPage();
            this.lblIme = new System.Windows.Forms.Label();
            this.txtIme = new System.Windows.Forms.TextBox();
            this.lblPrezime = new System.Windows.Forms.Label();
            this.txtPrezime = new System.Windows.Forms.TextBox();
            this.btnDodajProfesora = new System.Windows.Forms.Button();
            this.lbProfesori = new System.Windows.Forms.ListBox();
            this.tabRazredi = new System.Windows.Forms.TabPage();
            this.lblNazivRazreda = new System.Windows.Forms.Label();
            this.txtNazivRazreda = new System.Windows.Forms.TextBox();
            this.btnDodajRazred = new System.Windows.Forms.Button();
            this.btnKopirajRazred = new System.Windows.Forms.Button();
            this.lbRazredi = new System.Windows.Forms.ListBox();
            this.grpSatnica = new System.Windows.Forms.GroupBox();
            this.lblPredmet = new System.Windows.Forms.Label();
            this.cbPredmet = new System.Windows.Forms.ComboBox();
            this.lblProfesor = new System.Windows.Forms.Label();
            this.cbProfesor = new System.Windows.Forms.ComboBox();
            this.lblSati = new System.Windows.Forms.Label();
            this.nudSati = new System.Windows.Forms.NumericUpDown();
            this.btnDodajSat = new System.Windows.Forms.Button();
            this.lvSatnica = new System.Windows.Forms.ListView();
            this.colPredmet = new System.Windows.Forms.ColumnHeader();
            this.colProfesor = new System.Windows.Forms.ColumnHeader();
            this.colSati = new System.Windows.Forms.ColumnHeader();
            this.lblUkupnoSati = new System.Windows.Forms.Label();
            this.tabAlgoritam = new System.Windows.Forms.TabPage();
            this.lblVelicina = new System.Windows.Forms.Label();
            this.nudVelicinaPopulacije = new System.Windows.Forms.NumericUpDown();
            this.lblGeneracije = new System.Windows.Forms.Label();
            this.nudBrojGeneracija = new System.Windows.Forms.NumericUpDown();
            this.chkElitizam = new System.Windows.Forms.CheckBox();
            this.lblMutacija = new System.Windows.Forms.Label();
            this.cbMutacija = new System.Windows.Forms.ComboBox();
            this.lblKrizanje = new System.Windows.Forms.Label();
            this.cbKrizanje = new System.Windows.Forms.ComboBox();
            this.lblPMutacija = new System.Windows.Forms.Label();
            this.nudPMutacija = new System.Windows.Forms.NumericUpDown();
            this.lblPKrizanje = new System.Windows.Forms.Label();
            this.nudPKrizanje = new System.Windows.Forms.NumericUpDown();
            this.btnPokreni = new System.Windows.Forms.Button();
            this.lvStatistika = new System.Windows.Forms.ListView();
            this.colGeneracija = new System.Windows.Forms.ColumnHeader();
            this.colNajbolja = new System.Windows.Forms.ColumnHeader();
            this.colProsjecna = new System.Windows.Forms.ColumnHeader();
            this.colKonflikti = new System.Windows.Forms.ColumnHeader();
            this.colKonfliktiProstorija = new System.Windows.Forms.ColumnHeader();
            this.colBlagi = new System.Windows.Forms.ColumnHeader();
            this.tabRaspored = new System.Windows.Forms.TabPage();
            this.lblRazredRaspored = new System.Windows.Forms.Label();
            this.cbRazredRaspored = new System.Windows.Forms.ComboBox();
            this.btnPoboljsaj = new System.Windows.Forms.Button();
            this.btnPoboljsaj2 = new System.Windows.Forms.Button();
            this.dgvRaspored = new System.Windows.Forms.DataGridView();
            this.colPonedjeljak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUtorak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSrijeda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCetvrtak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPetak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtIzvjestaj = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.radnik = new System.ComponentModel.BackgroundWorker();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPredmeti.SuspendLayout();
            this.tabProstorije.SuspendLayout();
            this.tabProfesori.SuspendLayout();
            this.tabRazredi.SuspendLayout();
            this.grpSatnica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSati)).BeginInit();
            this.tabAlgoritam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVelicinaPopulacije)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrojGeneracija)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPMutacija)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPKrizanje)).BeginInit();
            this.tabRaspored.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaspored)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDatoteka});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(920, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnuDatoteka
            // 
            this.mnuDatoteka.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOtvori,
            this.mnuSpremi});
            this.mnuDatoteka.Name = "mnuDatoteka";
            this.mnuDatoteka.Text = "Datoteka";
            // 
            // mnuOtvori
            // 
            this.mnuOtvori.Name = "mnuOtvori";
            this.mnuOtvori.Text = "Otvori...";
            this.mnuOtvori.Click += new System.EventHandler(this.mnuOtvori_Click);
            // 
            // mnuSpremi
            // 
            this.mnuSpremi.Name = "mnuSpremi";
            this.mnuSpremi.Text = "Spremi...";
            this.mnuSpremi.Click += new System.EventHandler(this.mnuSpremi_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPoruka});
            this.statusStrip.Location = new System.Drawing.Point(0, 598);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(920, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // lblPoruka
            // 
            this.lblPoruka.Name = "lblPoruka";
            this.lblPoruka.Text = "Unesite predmete, prostorije, profesore i razrede.";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPredmeti);
            this.tabControl.Controls.Add(this.tabProstorije);
            this.tabControl.Controls.Add(this.tabProfesori);
            this.tabControl.Controls.Add(this.tabRazredi);
            this.tabControl.Controls.Add(this.tabAlgoritam);
            this.tabControl.Controls.Add(this.tabRaspored);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(920, 574);
            this.tabControl.TabIndex = 1;
            // 
            // tabPredmeti
            // 
            this.tabPredmeti.Controls.Add(this.lblOznaka);
            this.tabPredmeti.Controls.Add(this.txtOznaka);
            this.tabPredmeti.Controls.Add(this.lblNazivPredmeta);
            this.tabPredmeti.Controls.Add(this.txtNazivPredmeta);
            this.tabPredmeti.Controls.Add(this.lblVrstaPredmeta);
            this.tabPredmeti.Controls.Add(this.cbVrstaPredmeta);
            this.tabPredmeti.Controls.Add(this.btnDodajPredmet);
            this.tabPredmeti.Controls.Add(this.lbPredmeti);
            this.tabPredmeti.Location = new System.Drawing.Point(4, 22);
            this.tabPredmeti.Name = "tabPredmeti";
            this.tabPredmeti.Size = new System.Drawing.Size(912, 548);
            this.tabPredmeti.TabIndex = 0;
            this.tabPredmeti.Text = "Predmeti";
            // 
            // lblOznaka
            // 
            this.lblOznaka.AutoSize = true;
            this.lblOznaka.Location = new System.Drawing.Point(12, 15);
            this.lblOznaka.Name = "lblOznaka";
            this.lblOznaka.Text = "Oznaka:";
            // 
            // txtOznaka
            // 
            this.txtOznaka.Location = new System.Drawing.Point(130, 12);
            this.txtOznaka.Name = "txtOznaka";
            this.txtOznaka.Size = new System.Drawing.Size(200, 20);
            this.txtOznaka.TabIndex = 0;
            // 
            // lblNazivPredmeta
            // 
            this.lblNazivPredmeta.AutoSize = true;
            this.lblNazivPredmeta.Location = new System.Drawing.Point(12, 45);
            this.lblNazivPredmeta.Name = "lblNazivPredmeta";
            this.lblNazivPredmeta.Text = "Naziv:";
            // 
            // txtNazivPredmeta
            // 
            this.txtNazivPredmeta.Location = new System.Drawing.Point(130, 42);
            this.txtNazivPredmeta.Name = "txtNazivPredmeta";
            this.txtNazivPredmeta.Size = new System.Drawing.Size(200, 20);
            this.txtNazivPredmeta.TabIndex = 1;
            // 
            // lblVrstaPredmeta
            // 
            this.lblVrstaPredmeta.AutoSize = true;
            this.lblVrstaPredmeta.Location = new System.Drawing.Point(12, 75);
            this.lblVrstaPredmeta.Name = "lblVrstaPredmeta";
            this.lblVrstaPredmeta.Text = "Vrsta prostorije:";
            // 
            // cbVrstaPredmeta
            // 
            this.cbVrstaPredmeta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVrstaPredmeta.Location = new System.Drawing.Point(130, 72);
            this.cbVrstaPredmeta.Name = "cbVrstaPredmeta";
            this.cbVrstaPredmeta.Size = new System.Drawing.Size(200, 21);
            this.cbVrstaPredmeta.TabIndex = 2;
            // 
            // btnDodajPredmet
            // 
            this.btnDodajPredmet.Location = new System.Drawing.Point(130, 105);
            this.btnDodajPredmet.Name = "btnDodajPredmet";
            this.btnDodajPredmet.Size = new System.Drawing.Size(200, 25);
            this.btnDodajPredmet.TabIndex = 3;
            this.btnDodajPredmet.Text = "Dodaj predmet";
            this.btnDodajPredmet.Click += new System.EventHandler(this.btnDodajPredmet_Click);
            // 
            // lbPredmeti
            // 
            this.lbPredmeti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPredmeti.Location = new System.Drawing.Point(350, 12);
            this.lbPredmeti.Name = "lbPredmeti";
            this.lbPredmeti.Size = new System.Drawing.Size(550, 524);
            this.lbPredmeti.TabIndex = 4;
            // 
            // tabProstorije
            // 
            this.tabProstorije.Controls.Add(this.lblNazivProstorije);
            this.tabProstorije.Controls.Add(this.txtNazivProstorije);
            this.tabProstorije.Controls.Add(this.lblVrstaProstorije);
            this.tabProstorije.Controls.Add(this.cbVrstaProstorije);
            this.tabProstorije.Controls.Add(this.btnDodajProstoriju);
            this.tabProstorije.Controls.Add(this.lbProstorije);
            this.tabProstorije.Location = new System.Drawing.Point(4, 22);
            this.tabProstorije.Name = "tabProstorije";
            this.tabProstorije.Size = new System.Drawing.Size(912, 548);
            this.tabProstorije.TabIndex = 1;
            this.tabProstorije.Text = "Prostorije";
            // 
            // lblNazivProstorije
            // 
            this.lblNazivProstorije.AutoSize = true;
            this.lblNazivProstorije.Location = new System.Drawing.Point(12, 15);
            this.lblNazivProstorije.Name = "lblNazivProstorije";
            this.lblNazivProstorije.Text = "Naziv:";
            // 
            // txtNazivProstorije
            // 
            this.txtNazivProstorije.Location = new System.Drawing.Point(130, 12);
            this.txtNazivProstorije.Name = "txtNazivProstorije";
            this.txtNazivProstorije.Size = new System.Drawing.Size(200, 20);
            this.txtNazivProstorije.TabIndex = 0;
            // 
            // lblVrstaProstorije
            // 
            this.lblVrstaProstorije.AutoSize = true;
            this.lblVrstaProstorije.Location = new System.Drawing.Point(12, 45);
            this.lblVrstaProstorije.Name = "lblVrstaProstorije";
            this.lblVrstaProstorije.Text = "Vrsta prostorije:";
            // 
            // cbVrstaProstorije
            // 
            this.cbVrstaProstorije.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVrstaProstorije.Location = new System.Drawing.Point(130, 42);
            this.cbVrstaProstorije.Name = "cbVrstaProstorije";
            this.cbVrstaProstorije.Size = new System.Drawing.Size(200, 21);
            this.cbVrstaProstorije.TabIndex = 1;
            // 
            // btnDodajProstoriju
            // 
            this.btnDodajProstoriju.Location = new System.Drawing.Point(130, 75);
            this.btnDodajProstoriju.Name = "btnDodajProstoriju";
            this.btnDodajProstoriju.Size = new System.Drawing.Size(200, 25);
            this.btnDodajProstoriju.TabIndex = 2;
            this.btnDodajProstoriju.Text = "Dodaj prostoriju";
            this.btnDodajProstoriju.Click += new System.EventHandler(this.btnDodajProstoriju_Click);
            // 
            // lbProstorije
            // 
            this.lbProstorije.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbProstorije.Location = new System.Drawing.Point(350, 12);
            this.lbProstorije.Name = "lbProstorije";
            this.lbProstorije.Size = new System.Drawing.Size(550, 524);
            this.lbProstorije.TabIndex = 3;
            // 
            // tabProfesori
            // 
            this.tabProfesori.Controls.Add(this.lblIme);
            this.tabProfesori.Controls.Add(this.txtIme);
            this.tabProfesori.Controls.Add(this.lblPrezime);
            this.tabProfesori.Controls.Add(this.txtPrezime);
            this.tabProfesori.Controls.Add(this.btnDodajProfesora);
            this.tabProfesori.Controls.Add(this.lbProfesori);
            this.tabProfesori.Location = new System.Drawing.Point(4, 22);
            this.tabProfesori.Name = "tabProfesori";
            this.tabProfesori.Size = new System.Drawing.Size(912, 548);
            this.tabProfesori.TabIndex = 2;
            this.tabProfesori.Text = "Profesori";
            // 
            // lblIme
            // 
            this.lblIme.AutoSize = true;
            this.lblIme.Location = new System.Drawing.Point(12, 15);
            this.lblIme.Name = "lblIme";
            this.lblIme.Text = "Ime:";
            // 
            // txtIme
            // 
            this.txtIme.Location = new System.Drawing.Point(130, 12);
            this.txtIme.Name = "txtIme";
            this.txtIme.Size = new System.Drawing.Size(200, 20);
            this.txtIme.TabIndex = 0;
            // 
            // lblPrezime
            // 
            this.lblPrezime.AutoSize = true;
            this.lblPrezime.Location = new System.Drawing.Point(12, 45);
            this.lblPrezime.Name = "lblPrezime";
            this.lblPrezime.Text = "Prezime:";
            // 
            // txtPrezime
            // 
            this.txtPrezime.Location = new System.Drawing.Point(130, 42);
            this.txtPrezime.Name = "txtPrezime";
            this.txtPrezime.Size = new System.Drawing.Size(200, 20);
            this.txtPrezime.TabIndex = 1;
            // 
            // btnDodajProfesora
            // 
            this.btnDodajProfesora.Location = new System.Drawing.Point(130, 75);
            this.btnDodajProfesora.Name = "btnDodajProfesora";
            this.btnDodajProfesora.Size = new System.Drawing.Size(200, 25);
            this.btnDodajProfesora.TabIndex = 2;
            this.btnDodajProfesora.Text = "Dodaj profesora";
            this.btnDodajProfesora.Click += new System.EventHandler(this.btnDodajProfesora_Click);
            // 
            // lbProfesori
            // 
            this.lbProfesori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbProfesori.Location = new System.Drawing.Point(350, 12);
            this.lbProfesori.Name = "lbProfesori";
            this.lbProfesori.Size = new System.Drawing.Size(550, 524);
            this.lbProfesori.TabIndex = 3;
            // 
            // tabRazredi
            // 
            this.tabRazredi.Controls.Add(this.lblNazivRazreda);
            this.tabRazredi.Controls.Add(this.txtNazivRazreda);
            this.tabRazredi.Controls.Add(this.btnDodajRazred);
            this.tabRazredi.Controls.Add(this.btnKopirajRazred);
            this.tabRazredi.Controls.Add(this.lbRazredi);
            this.tabRazredi.Controls.Add(this.grpSatnica);
            this.tabRazredi.Location = new System.Drawing.Point(4, 22);
            this.tabRazredi.Name = "tabRazredi";
            this.tabRazredi.Size = new System.Drawing.Size(912, 548);
            this.tabRazredi.TabIndex = 3;
            this.tabRazredi.Text = "Razredi";
            // 
            // lblNazivRazreda
            // 
            this.lblNazivRazreda.AutoSize = true;
            this.lblNazivRazreda.Location = new System.Drawing.Point(12, 15);
            this.lblNazivRazreda.Name = "lblNazivRazreda";
            this.lblNazivRazreda.Text = "Naziv razreda:";
            // 
            // txtNazivRazreda
            // 
            this.txtNazivRazreda.Location = new System.Drawing.Point(130, 12);
            this.txtNazivRazreda.Name = "txtNazivRazreda";
            this.txtNazivRazreda.Size = new System.Drawing.Size(200, 20);
            this.txtNazivRazreda.TabIndex = 0;
            // 
            // btnDodajRazred
            // 
            this.btnDodajRazred.Location = new System.Drawing.Point(130, 42);
            this.btnDodajRazred.Name = "btnDodajRazred";
            this.btnDodajRazred.Size = new System.Drawing.Size(200, 25);
            this.btnDodajRazred.TabIndex = 1;
            this.btnDodajRazred.Text = "Dodaj razred";
            this.btnDodajRazred.Click += new System.EventHandler(this.btnDodajRazred_Click);
            // 
            // btnKopirajRazred
            // 
            this.btnKopirajRazred.Location = new System.Drawing.Point(130, 72);
            this.btnKopirajRazred.Name = "btnKopirajRazred";
            this.btnKopirajRazred.Size = new System.Drawing.Size(200, 25);
            this.btnKopirajRazred.TabIndex = 2;
            this.btnKopirajRazred.Text = "Kopiraj odabrani pod tim nazivom";
            this.btnKopirajRazred.Click += new System.EventHandler(this.btnKopirajRazred_Click);
            // 
            // lbRazredi
            // 
            this.lbRazredi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRazredi.Location = new System.Drawing.Point(12, 110);
            this.lbRazredi.Name = "lbRazredi";
            this.lbRazredi.Size = new System.Drawing.Size(318, 420);
            this.lbRazredi.TabIndex = 3;
            this.lbRazredi.SelectedIndexChanged += new System.EventHandler(this.lbRazredi_SelectedIndexChanged);
            // 
            // grpSatnica
            // 
            this.grpSatnica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSatnica.Controls.Add(this.lblPredmet);
            this.grpSatnica.Controls.Add(this.cbPredmet);
            this.grpSatnica.Controls.Add(this.lblProfesor);
            this.grpSatnica.Controls.Add(this.cbProfesor);
            this.grpSatnica.Controls.Add(this.lblSati);
            this.grpSatnica.Controls.Add(this.nudSati);
            this.grpSatnica.Controls.Add(this.btnDodajSat);
            this.grpSatnica.Controls.Add(this.lvSatnica);
            this.grpSatnica.Controls.Add(this.lblUkupnoSati);
            this.grpSatnica.Location = new System.Drawing.Point(350, 6);
            this.grpSatnica.Name = "grpSatnica";
            this.grpSatnica.Size = new System.Drawing.Size(550, 530);
            this.grpSatnica.TabIndex = 4;
            this.grpSatnica.TabStop = false;
            this.grpSatnica.Text = "Satnica odabranog razreda";
            // 
            // lblPredmet
            // 
            this.lblPredmet.AutoSize = true;
            this.lblPredmet.Location = new System.Drawing.Point(12, 25);
            this.lblPredmet.Name = "lblPredmet";
            this.lblPredmet.Text = "Predmet:";
            // 
            // cbPredmet
            // 
            this.cbPredmet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPredmet.Location = new System.Drawing.Point(90, 22);
            this.cbPredmet.Name = "cbPredmet";
            this.cbPredmet.Size = new System.Drawing.Size(180, 21);
            this.cbPredmet.TabIndex = 0;
            // 
            // lblProfesor
            // 
            this.lblProfesor.AutoSize = true;
            this.lblProfesor.Location = new System.Drawing.Point(12, 55);
            this.lblProfesor.Name = "lblProfesor";
            this.lblProfesor.Text = "Profesor:";
            // 
            // cbProfesor
            // 
            this.cbProfesor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfesor.Location = new System.Drawing.Point(90, 52);
            this.cbProfesor.Name = "cbProfesor";
            this.cbProfesor.Size = new System.Drawing.Size(180, 21);
            this.cbProfesor.TabIndex = 1;
            // 
            // lblSati
            // 
            this.lblSati.AutoSize = true;
            this.lblSati.Location = new System.Drawing.Point(290, 25);
            this.lblSati.Name = "lblSati";
            this.lblSati.Text = "Sati tjedno:";
            // 
            // nudSati
            // 
            this.nudSati.Location = new System.Drawing.Point(380, 22);
            this.nudSati.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.nudSati.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSati.Name = "nudSati";
            this.nudSati.Size = new System.Drawing.Size(60, 20);
            this.nudSati.TabIndex = 2;
            this.nudSati.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnDodajSat
            // 
            this.btnDodajSat.Location = new System.Drawing.Point(290, 50);
            this.btnDodajSat.Name = "btnDodajSat";
            this.btnDodajSat.Size = new System.Drawing.Size(150, 25);
            this.btnDodajSat.TabIndex = 3;
            this.btnDodajSat.Text = "Dodaj u satnicu";
            this.btnDodajSat.Click += new System.EventHandler(this.btnDodajSat_Click);
            // 
            // lvSatnica
            // 
            this.lvSatnica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSatnica.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPredmet,
            this.colProfesor,
            this.colSati});
            this.lvSatnica.FullRowSelect = true;
            this.lvSatnica.Location = new System.Drawing.Point(12, 85);
            this.lvSatnica.Name = "lvSatnica";
            this.lvSatnica.Size = new System.Drawing.Size(526, 405);
            this.lvSatnica.TabIndex = 4;
            this.lvSatnica.View = System.Windows.Forms.View.Details;
            // 
            // colPredmet
            // 
            this.colPredmet.Text = "Predmet";
            this.colPredmet.Width = 200;
            // 
            // colProfesor
            // 
            this.colProfesor.Text = "Profesor";
            this.colProfesor.Width = 200;
            // 
            // colSati
            // 
            this.colSati.Text = "Sati tjedno";
            this.colSati.Width = 90;
            // 
            // lblUkupnoSati
            // 
            this.lblUkupnoSati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUkupnoSati.AutoSize = true;
            this.lblUkupnoSati.Location = new System.Drawing.Point(12, 500);
            this.lblUkupnoSati.Name = "lblUkupnoSati";
            // 
            // tabAlgoritam
            // 
            this.tabAlgoritam.Controls.Add(this.lblVelicina);
            this.tabAlgoritam.Controls.Add(this.nudVelicinaPopulacije);
            this.tabAlgoritam.Controls.Add(this.lblGeneracije);
            this.tabAlgoritam.Controls.Add(this.nudBrojGeneracija);
            this.tabAlgoritam.Controls.Add(this.chkElitizam);
            this.tabAlgoritam.Controls.Add(this.lblMutacija);
            this.tabAlgoritam.Controls.Add(this.cbMutacija);
            this.tabAlgoritam.Controls.Add(this.lblKrizanje);
            this.tabAlgoritam.Controls.Add(this.cbKrizanje);
            this.tabAlgoritam.Controls.Add(this.lblPMutacija);
            this.tabAlgoritam.Controls.Add(this.nudPMutacija);
            this.tabAlgoritam.Controls.Add(this.lblPKrizanje);
            this.tabAlgoritam.Controls.Add(this.nudPKrizanje);
            this.tabAlgoritam.Controls.Add(this.btnPokreni);
            this.tabAlgoritam.Controls.Add(this.lvStatistika);
            this.tabAlgoritam.Location = new System.Drawing.Point(4, 22);
            this.tabAlgoritam.Name = "tabAlgoritam";
            this.tabAlgoritam.Size = new System.Drawing.Size(912, 548);
            this.tabAlgoritam.TabIndex = 4;
            this.tabAlgoritam.Text = "Algoritam";
            // 
            // lblVelicina
            // 
            this.lblVelicina.AutoSize = true;
            this.lblVelicina.Location = new System.Drawing.Point(12, 15);
            this.lblVelicina.Name = "lblVelicina";
            this.lblVelicina.Text = "Veličina populacije:";
            // 
            // nudVelicinaPopulacije
            // 
            this.nudVelicinaPopulacije.Location = new System.Drawing.Point(160, 12);
            this.nudVelicinaPopulacije.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudVelicinaPopulacije.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudVelicinaPopulacije.Name = "nudVelicinaPopulacije";
            this.nudVelicinaPopulacije.Size = new System.Drawing.Size(100, 20);
            this.nudVelicinaPopulacije.TabIndex = 0;
            this.nudVelicinaPopulacije.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblGeneracije
            // 
            this.lblGeneracije.AutoSize = true;
            this.lblGeneracije.Location = new System.Drawing.Point(12, 45);
            this.lblGeneracije.Name = "lblGeneracije";
            this.lblGeneracije.Text = "Broj generacija:";
            // 
            // nudBrojGeneracija
            // 
            this.nudBrojGeneracija.Location = new System.Drawing.Point(160, 42);
            this.nudBrojGeneracija.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudBrojGeneracija.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBrojGeneracija.Name = "nudBrojGeneracija";
            this.nudBrojGeneracija.Size = new System.Drawing.Size(100, 20);
            this.nudBrojGeneracija.TabIndex = 1;
            this.nudBrojGeneracija.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkElitizam
            // 
            this.chkElitizam.AutoSize = true;
            this.chkElitizam.Location = new System.Drawing.Point(160, 72);
            this.chkElitizam.Name = "chkElitizam";
            this.chkElitizam.TabIndex = 2;
            this.chkElitizam.Text = "Elitizam";
            // 
            // lblMutacija
            // 
            this.lblMutacija.AutoSize = true;
            this.lblMutacija.Location = new System.Drawing.Point(12, 105);
            this.lblMutacija.Name = "lblMutacija";
            this.lblMutacija.Text = "Mutacija:";
            // 
            // cbMutacija
            // 
            this.cbMutacija.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMutacija.Location = new System.Drawing.Point(160, 102);
            this.cbMutacija.Name = "cbMutacija";
            this.cbMutacija.Size = new System.Drawing.Size(120, 21);
            this.cbMutacija.TabIndex = 3;
            // 
            // lblKrizanje
            // 
            this.lblKrizanje.AutoSize = true;
            this.lblKrizanje.Location = new System.Drawing.Point(12, 135);
            this.lblKrizanje.Name = "lblKrizanje";
            this.lblKrizanje.Text = "Križanje:";
            // 
            // cbKrizanje
            // 
            this.cbKrizanje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKrizanje.Location = new System.Drawing.Point(160, 132);
            this.cbKrizanje.Name = "cbKrizanje";
            this.cbKrizanje.Size = new System.Drawing.Size(120, 21);
            this.cbKrizanje.TabIndex = 4;
            // 
            // lblPMutacija
            // 
            this.lblPMutacija.AutoSize = true;
            this.lblPMutacija.Location = new System.Drawing.Point(12, 165);
            this.lblPMutacija.Name = "lblPMutacija";
            this.lblPMutacija.Text = "Vjerojatnost mutacije:";
            // 
            // nudPMutacija
            // 
            this.nudPMutacija.DecimalPlaces = 3;
            this.nudPMutacija.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPMutacija.Location = new System.Drawing.Point(160, 162);
            this.nudPMutacija.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPMutacija.Name = "nudPMutacija";
            this.nudPMutacija.Size = new System.Drawing.Size(100, 20);
            this.nudPMutacija.TabIndex = 5;
            // 
            // lblPKrizanje
            // 
            this.lblPKrizanje.AutoSize = true;
            this.lblPKrizanje.Location = new System.Drawing.Point(12, 195);
            this.lblPKrizanje.Name = "lblPKrizanje";
            this.lblPKrizanje.Text = "Vjerojatnost križanja:";
            // 
            // nudPKrizanje
            // 
            this.nudPKrizanje.DecimalPlaces = 3;
            this.nudPKrizanje.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPKrizanje.Location = new System.Drawing.Point(160, 192);
            this.nudPKrizanje.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPKrizanje.Name = "nudPKrizanje";
            this.nudPKrizanje.Size = new System.Drawing.Size(100, 20);
            this.nudPKrizanje.TabIndex = 6;
            // 
            // btnPokreni
            // 
            this.btnPokreni.Location = new System.Drawing.Point(160, 230);
            this.btnPokreni.Name = "btnPokreni";
            this.btnPokreni.Size = new System.Drawing.Size(100, 30);
            this.btnPokreni.TabIndex = 7;
            this.btnPokreni.Text = "Pokreni";
            this.btnPokreni.Click += new System.EventHandler(this.btnPokreni_Click);
            // 
            // lvStatistika
            // 
            this.lvStatistika.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStatistika.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colGeneracija,
            this.colNajbolja,
            this.colProsjecna,
            this.colKonflikti,
            this.colKonfliktiProstorija,
            this.colBlagi});
            this.lvStatistika.FullRowSelect = true;
            this.lvStatistika.Location = new System.Drawing.Point(290, 12);
            this.lvStatistika.Name = "lvStatistika";
            this.lvStatistika.Size = new System.Drawing.Size(610, 524);
            this.lvStatistika.TabIndex = 8;
            this.lvStatistika.View = System.Windows.Forms.View.Details;
            // 
            // colGeneracija
            // 
            this.colGeneracija.Text = "Generacija";
            this.colGeneracija.Width = 80;
            // 
            // colNajbolja
            // 
            this.colNajbolja.Text = "Najbolja dobrota";
            this.colNajbolja.Width = 105;
            // 
            // colProsjecna
            // 
            this.colProsjecna.Text = "Prosj. dobrota";
            this.colProsjecna.Width = 105;
            // 
            // colKonflikti
            // 
            this.colKonflikti.Text = "Prosj. konf. prof.";
            this.colKonflikti.Width = 105;
            // 
            // colKonfliktiProstorija
            // 
            this.colKonfliktiProstorija.Text = "Prosj. konf. prost.";
            this.colKonfliktiProstorija.Width = 105;
            // 
            // colBlagi
            // 
            this.colBlagi.Text = "Prosj. blagi prekr.";
            this.colBlagi.Width = 105;
            // 
            // tabRaspored
            // 
            this.tabRaspored.Controls.Add(this.lblRazredRaspored);
            this.tabRaspored.Controls.Add(this.cbRazredRaspored);
            this.tabRaspored.Controls.Add(this.btnPoboljsaj);
            this.tabRaspored.Controls.Add(this.btnPoboljsaj2);
            this.tabRaspored.Controls.Add(this.dgvRaspored);
            this.tabRaspored.Controls.Add(this.txtIzvjestaj);
            this.tabRaspored.Location = new System.Drawing.Point(4, 22);
            this.tabRaspored.Name = "tabRaspored";
            this.tabRaspored.Size = new System.Drawing.Size(912, 548);
            this.tabRaspored.TabIndex = 5;
            this.tabRaspored.Text = "Raspored";
            // 
            // lblRazredRaspored
            // 
            this.lblRazredRaspored.AutoSize = true;
            this.lblRazredRaspored.Location = new System.Drawing.Point(12, 15);
            this.lblRazredRaspored.Name = "lblRazredRaspored";
            this.lblRazredRaspored.Text = "Razred:";
            // 
            // cbRazredRaspored
            // 
            this.cbRazredRaspored.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRazredRaspored.Location = new System.Drawing.Point(70, 12);
            this.cbRazredRaspored.Name = "cbRazredRaspored";
            this.cbRazredRaspored.Size = new System.Drawing.Size(150, 21);
            this.cbRazredRaspored.TabIndex = 0;
            this.cbRazredRaspored.SelectedIndexChanged += new System.EventHandler(this.cbRazredRaspored_SelectedIndexChanged);
            // 
            // btnPoboljsaj
            // 
            this.btnPoboljsaj.Enabled = false;
            this.btnPoboljsaj.Location = new System.Drawing.Point(240, 10);
            this.btnPoboljsaj.Name = "btnPoboljsaj";
            this.btnPoboljsaj.Size = new System.Drawing.Size(100, 25);
            this.btnPoboljsaj.TabIndex = 1;
            this.btnPoboljsaj.Text = "Poboljšaj";
            this.btnPoboljsaj.Click += new System.EventHandler(this.btnPoboljsaj_Click);
            // 
            // btnPoboljsaj2
            // 
            this.btnPoboljsaj2.Enabled = false;
            this.btnPoboljsaj2.Location = new System.Drawing.Point(350, 10);
            this.btnPoboljsaj2.Name = "btnPoboljsaj2";
            this.btnPoboljsaj2.Size = new System.Drawing.Size(100, 25);
            this.btnPoboljsaj2.TabIndex = 2;
            this.btnPoboljsaj2.Text = "Poboljšaj 2";
            this.btnPoboljsaj2.Click += new System.EventHandler(this.btnPoboljsaj2_Click);
            // 
            // dgvRaspored
            // 
            this.dgvRaspored.AllowUserToAddRows = false;
            this.dgvRaspored.AllowUserToDeleteRows = false;
            this.dgvRaspored.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvRaspored.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPonedjeljak,
            this.colUtorak,
            this.colSrijeda,
            this.colCetvrtak,
            this.colPetak});
            this.dgvRaspored.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRaspored.Location = new System.Drawing.Point(12, 45);
            this.dgvRaspored.Name = "dgvRaspored";
            this.dgvRaspored.ReadOnly = true;
            this.dgvRaspored.RowHeadersWidth = 60;
            this.dgvRaspored.RowTemplate.Height = 66;
            this.dgvRaspored.Size = new System.Drawing.Size(600, 491);
            this.dgvRaspored.TabIndex = 3;
            // 
            // colPonedjeljak
            // 
            this.colPonedjeljak.HeaderText = "Ponedjeljak";
            this.colPonedjeljak.Name = "colPonedjeljak";
            this.colPonedjeljak.Width = 105;
            // 
            // colUtorak
            // 
            this.colUtorak.HeaderText = "Utorak";
            this.colUtorak.Name = "colUtorak";
            this.colUtorak.Width = 105;
            // 
            // colSrijeda
            // 
            this.colSrijeda.HeaderText = "Srijeda";
            this.colSrijeda.Name = "colSrijeda";
            this.colSrijeda.Width = 105;
            // 
            // colCetvrtak
            // 
            this.colCetvrtak.HeaderText = "Četvrtak";
            this.colCetvrtak.Name = "colCetvrtak";
            this.colCetvrtak.Width = 105;
            // 
            // colPetak
            // 
            this.colPetak.HeaderText = "Petak";
            this.colPetak.Name = "colPetak";
            this.colPetak.Width = 105;
            // 
            // txtIzvjestaj
            // 
            this.txtIzvjestaj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIzvjestaj.Location = new System.Drawing.Point(625, 45);
            this.txtIzvjestaj.Multiline = true;
            this.txtIzvjestaj.Name = "txtIzvjestaj";
            this.txtIzvjestaj.ReadOnly = true;
            this.txtIzvjestaj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIzvjestaj.Size = new System.Drawing.Size(275, 491);
            this.txtIzvjestaj.TabIndex = 4;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Podaci škole (*.skola)|*.skola|Sve datoteke (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "skola";
            this.saveFileDialog.Filter = "Podaci škole (*.skola)|*.skola|Sve datoteke (*.*)|*.*";
            // 
            // radnik
            // 
            this.radnik.WorkerReportsProgress = true;
            this.radnik.DoWork += new System.ComponentModel.DoWorkEventHandler(this.radnik_DoWork);
            this.radnik.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.radnik_ProgressChanged);
            this.radnik.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.radnik_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "Timetabler - izrada rasporeda sati";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPredmeti.ResumeLayout(false);
            this.tabPredmeti.PerformLayout();
            this.tabProstorije.ResumeLayout(false);
            this.tabProstorije.PerformLayout();
            this.tabProfesori.ResumeLayout(false);
            this.tabProfesori.PerformLayout();
            this.tabRazredi.ResumeLayout(false);
            this.tabRazredi.PerformLayout();
            this.grpSatnica.ResumeLayout(false);
            this.grpSatnica.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSati)).EndInit();
            this.tabAlgoritam.ResumeLayout(false);
            this.tabAlgoritam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVelicinaPopulacije)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrojGeneracija)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPMutacija)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPKrizanje)).EndInit();
            this.tabRaspored.ResumeLayout(false);
            this.tabRaspored.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaspored)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuDatoteka;
        private System.Windows.Forms.ToolStripMenuItem mnuOtvori;
        private System.Windows.Forms.ToolStripMenuItem mnuSpremi;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblPoruka;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPredmeti;
        private System.Windows.Forms.Label lblOznaka;
        private System.Windows.Forms.TextBox txtOznaka;
        private System.Windows.Forms.Label lblNazivPredmeta;
        private System.Windows.Forms.TextBox txtNazivPredmeta;
        private System.Windows.Forms.Label lblVrstaPredmeta;
        private System.Windows.Forms.ComboBox cbVrstaPredmeta;
        private System.Windows.Forms.Button btnDodajPredmet;
        private System.Windows.Forms.ListBox lbPredmeti;
        private System.Windows.Forms.TabPage tabProstorije;
        private System.Windows.Forms.Label lblNazivProstorije;
        private System.Windows.Forms.TextBox txtNazivProstorije;
        private System.Windows.Forms.Label lblVrstaProstorije;
        private System.Windows.Forms.ComboBox cbVrstaProstorije;
        private System.Windows.Forms.Button btnDodajProstoriju;
        private System.Windows.Forms.ListBox lbProstorije;
        private System.Windows.Forms.TabPage tabProfesori;
        private System.Windows.Forms.Label lblIme;
        private System.Windows.Forms.TextBox txtIme;
        private System.Windows.Forms.Label lblPrezime;
        private System.Windows.Forms.TextBox txtPrezime;
        private System.Windows.Forms.Button btnDodajProfesora;
        private System.Windows.Forms.ListBox lbProfesori;
        private System.Windows.Forms.TabPage tabRazredi;
        private System.Windows.Forms.Label lblNazivRazreda;
        private System.Windows.Forms.TextBox txtNazivRazreda;
        private System.Windows.Forms.Button btnDodajRazred;
        private System.Windows.Forms.Button btnKopirajRazred;
        private System.Windows.Forms.ListBox lbRazredi;
        private System.Windows.Forms.GroupBox grpSatnica;
        private System.Windows.Forms.Label lblPredmet;
        private System.Windows.Forms.ComboBox cbPredmet;
        private System.Windows.Forms.Label lblProfesor;
        private System.Windows.Forms.ComboBox cbProfesor;
        private System.Windows.Forms.Label lblSati;
        private System.Windows.Forms.NumericUpDown nudSati;
        private System.Windows.Forms.Button btnDodajSat;
        private System.Windows.Forms.ListView lvSatnica;
        private System.Windows.Forms.ColumnHeader colPredmet;
        private System.Windows.Forms.ColumnHeader colProfesor;
        private System.Windows.Forms.ColumnHeader colSati;
        private System.Windows.Forms.Label lblUkupnoSati;
        private System.Windows.Forms.TabPage tabAlgoritam;
        private System.Windows.Forms.Label lblVelicina;
        private System.Windows.Forms.NumericUpDown nudVelicinaPopulacije;
        private System.Windows.Forms.Label lblGeneracije;
        private System.Windows.Forms.NumericUpDown nudBrojGeneracija;
        private System.Windows.Forms.CheckBox chkElitizam;
        private System.Windows.Forms.Label lblMutacija;
        private System.Windows.Forms.ComboBox cbMutacija;
        private System.Windows.Forms.Label lblKrizanje;
        private System.Windows.Forms.ComboBox cbKrizanje;
        private System.Windows.Forms.Label lblPMutacija;
        private System.Windows.Forms.NumericUpDown nudPMutacija;
        private System.Windows.Forms.Label lblPKrizanje;
        private System.Windows.Forms.NumericUpDown nudPKrizanje;
        private System.Windows.Forms.Button btnPokreni;
        private System.Windows.Forms.ListView lvStatistika;
        private System.Windows.Forms.ColumnHeader colGeneracija;
        private System.Windows.Forms.ColumnHeader colNajbolja;
        private System.Windows.Forms.ColumnHeader colProsjecna;
        private System.Windows.Forms.ColumnHeader colKonflikti;
        private System.Windows.Forms.ColumnHeader colKonfliktiProstorija;
        private System.Windows.Forms.ColumnHeader colBlagi;
        private System.Windows.Forms.TabPage tabRaspored;
        private System.Windows.Forms.Label lblRazredRaspored;
        private System.Windows.Forms.ComboBox cbRazredRaspored;
        private System.Windows.Forms.Button btnPoboljsaj;
        private System.Windows.Forms.Button btnPoboljsaj2;
        private System.Windows.Forms.DataGridView dgvRaspored;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPonedjeljak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUtorak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSrijeda;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCetvrtak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPetak;
        private System.Windows.Forms.TextBox txtIzvjestaj;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker radnik;
    }
}
