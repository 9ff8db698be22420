/*
 * A Windows Forms window for building a school timetable and running a genetic algorithm on it.
 * The user enters subjects, rooms, professors and classes, along with each class's weekly subject
 * hours, into lists held by one shared Population object. A BackgroundWorker then runs the chosen
 * number of generations on that object, sending one statistics row per generation back to the
 * window. While it runs, every input tab, the file menu and the start button are disabled. The
 * best chromosome's grid can then be viewed per class, improved in place, and the input data saved
 * to or loaded from a binary file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Timetabler
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds all input lists and the algorithm state. Otvori replaces the whole object, so
        /// nothing should keep a reference to an older instance.
        /// </summary>
        internal Population populacija;

        public MainForm()
        {
            InitializeComponent();
            // The population size is taken from the spin box here. btnPokreni overwrites it before
            // each run.
            this.populacija = new Population((int)this.nudVelicinaPopulacije.Value);
            // Both the subject and room combo boxes list the same VrsteProstorija values, so a
            // subject's required room kind and a room's kind come from one set.
            foreach (VrsteProstorija vrsta in Enum.GetValues(typeof(VrsteProstorija)))
            {
                this.cbVrstaPredmeta.Items.Add(vrsta);
                this.cbVrstaProstorije.Items.Add(vrsta);
            }
            foreach (MutationType mutacija in Enum.GetValues(typeof(MutationType)))
                this.cbMutacija.Items.Add(mutacija);
            foreach (CrossoverType krizanje in Enum.GetValues(typeof(CrossoverType)))
                this.cbKrizanje.Items.Add(krizanje);
            this.cbVrstaPredmeta.SelectedIndex = 0;
            this.cbVrstaProstorije.SelectedIndex = 0;
            // Preselects the population's default algorithm settings so the form starts out
            // matching the object it controls.
            this.cbMutacija.SelectedItem = this.populacija.MutationType;
            this.cbKrizanje.SelectedItem = this.populacija.CrossoverType;
            this.chkElitizam.Checked = this.populacija.Elitism;
            this.nudPMutacija.Value = (decimal)Population.PMutation;
            this.nudPKrizanje.Value = (decimal)Population.PCrossover;
            // The timetable grid gets seven period rows, labelled "1. sat" to "7. sat".
            // cbRazredRaspored_SelectedIndexChanged fills them as 5 columns × 7 rows = 35 slots.
            this.dgvRaspored.Rows.Add(7);
            for (int sat = 0; sat < 7; sat++)
                this.dgvRaspored.Rows[sat].HeaderCell.Value = (sat + 1) + ". sat";
        }

        private void Poruka(string tekst)
        {
            this.lblPoruka.Text = tekst;
        }

        // Mono ne preuzme uvijek upisani broj u Value prije klika, pa se broj čita iz teksta polja.
        private static decimal Broj(NumericUpDown polje)
        {
            decimal broj;
            // Text that parses is clamped into the field's range before being stored. For example,
            // with Maximum 100, typing "250" stores and returns 100. Text that does not parse
            // leaves the previous Value unchanged.
            if (decimal.TryParse(polje.Text, out broj))
                polje.Value = Math.Max(polje.Minimum, Math.Min(polje.Maximum, broj));
            return polje.Value;
        }

        private void OsvjeziPopise()
        {
            this.lbPredmeti.Items.Clear();
            foreach (Predmet predmet in this.populacija.Predmeti)
                this.lbPredmeti.Items.Add(predmet.Oznaka + " - " + predmet.NazivPredmeta + " (" + predmet.ZahtijevanaVrstaProstorije + ")");
            this.lbProstorije.Items.Clear();
            foreach (Prostorija prostorija in this.populacija.Prostorije)
                this.lbProstorije.Items.Add(prostorija + " (" + prostorija.VrstaProstorije + ")");
            this.lbProfesori.Items.Clear();
            this.lbProfesori.Items.AddRange(this.populacija.Profesori.ToArray());
            this.cbProfesor.Items.Clear();
            this.cbProfesor.Items.AddRange(this.populacija.Profesori.ToArray());
            this.cbPredmet.Items.Clear();
            this.cbPredmet.Items.AddRange(this.populacija.Predmeti.ToArray());
            // The class selection is remembered across the rebuild and clamped to the new count.
            // An index of -1 stays -1, and an index past a shortened list drops to the last item.
            int odabrani = this.lbRazredi.SelectedIndex;
            this.lbRazredi.Items.Clear();
            this.lbRazredi.Items.AddRange(this.populacija.Razredi.ToArray());
            this.lbRazredi.SelectedIndex = Math.Min(odabrani, this.lbRazredi.Items.Count - 1);
        }

        private void btnDodajPredmet_Click(object sender, EventArgs e)
        {
            if (this.txtOznaka.Text.Trim() == "" || this.txtNazivPredmeta.Text.Trim() == "")
            {
                this.Poruka("Upišite oznaku i naziv predmeta.");
                return;
            }
            // No duplicate check is made here, so two subjects with the same code can coexist.
            this.populacija.Predmeti.Add(new Predmet(this.txtOznaka.Text.Trim(), this.txtNazivPredmeta.Text.Trim(), (VrsteProstorija)this.cbVrstaPredmeta.SelectedItem));
            this.OsvjeziPopise();
            this.Poruka("Dodan predmet " + this.txtNazivPredmeta.Text.Trim() + ".");
        }

        private void btnDodajProstoriju_Click(object sender, EventArgs e)
        {
            if (this.txtNazivProstorije.Text.Trim() == "")
            {
                this.Poruka("Upišite naziv prostorije.");
                return;
            }
            this.populacija.Prostorije.Add(new Prostorija(this.txtNazivProstorije.Text.Trim(), (VrsteProstorija)this.cbVrstaProstorije.SelectedItem));
            this.OsvjeziPopise();
            this.Poruka("Dodana prostorija " + this.txtNazivProstorije.Text.Trim() + ".");
        }

        private void btnDodajProfesora_Click(object sender, EventArgs e)
        {
            if (this.txtIme.Text.Trim() == "" || this.txtPrezime.Text.Trim() == "")
            {
                this.Poruka("Upišite ime i prezime profesora.");
                return;
            }
            this.populacija.Profesori.Add(new Profesor(this.txtIme.Text.Trim(), this.txtPrezime.Text.Trim()));
            this.OsvjeziPopise();
            this.Poruka("Dodan profesor " + this.txtIme.Text.Trim() + " " + this.txtPrezime.Text.Trim() + ".");
        }

        private void btnDodajRazred_Click(object sender, EventArgs e)
        {
            if (this.txtNazivRazreda.Text.Trim() == "")
            {
                this.Poruka("Upišite naziv razreda.");
                return;
            }
            // The class name comes from the shared name box. Copying a class uses the same box for
            // the copy's name.
            Razred razred = new Razred();
            razred.ClassID = this.txtNazivRazreda.Text.Trim();
            this.DodajRazred(razred);
        }

        private void btnKopirajRazred_Click(object sender, EventArgs e)
        {
            Razred razred = this.lbRazredi.SelectedItem as Razred;
            if (razred == null || this.txtNazivRazreda.Text.Trim() == "")
            {
                this.Poruka("Odaberite razred i upišite naziv kopije.");
                return;
            }
            // Builds the copy through the Razred copy constructor, which takes the source class
            // and the new name.
            this.DodajRazred(new Razred(razred, this.txtNazivRazreda.Text.Trim()));
        }

        private void DodajRazred(Razred razred)
        {
            this.populacija.Razredi.Add(razred);
            this.OsvjeziPopise();
            // Selecting the new class right after the list rebuild makes it the target for added
            // hours and the schedule shown in lvSatnica.
            this.lbRazredi.SelectedItem = razred;
            this.Poruka("Dodan razred " + razred + ".");
        }

        private void btnDodajSat_Click(object sender, EventArgs e)
        {
            Razred razred = this.lbRazredi.SelectedItem as Razred;
            Predmet predmet = this.cbPredmet.SelectedItem as Predmet;
            Profesor profesor = this.cbProfesor.SelectedItem as Profesor;
            // The hours are read, and the field normalised, before the selection check, so an
            // invalid selection still leaves a clamped value in the box.
            int sati = (int)Broj(this.nudSati);
            if (razred == null || predmet == null || profesor == null)
            {
                this.Poruka("Odaberite razred, predmet i profesora.");
                return;
            }
            // Each subject can appear only once in a class's Satnica. Changing its professor or
            // hours needs a different path than this button.
            if (razred.Satnica.ContainsKey(predmet))
            {
                this.Poruka("Predmet " + predmet + " već je u satnici razreda " + razred + ".");
                return;
            }
            // Caps a class at 35 hours, the number of slots in the weekly grid. For example, with
            // 30 hours already set, adding 6 is rejected because 36 > 35.
            if (razred.BrSatiTjedno + sati > 35)
            {
                this.Poruka("Razred " + razred + " ne može imati više od 35 sati tjedno.");
                return;
            }
            ProfesorSati profesorSati = new ProfesorSati();
            profesorSati.Profesor = profesor;
            profesorSati.BrojSati = sati;
            razred.Satnica.Add(predmet, profesorSati);
            // Sets the professor's load for this class to whatever SatiTjednoKodProfesora returns
            // plus the new hours, so a professor teaching several subjects in one class
            // accumulates them.
            razred.Opterecenje[profesor] = razred.SatiTjednoKodProfesora(profesor) + sati;
            this.OsvjeziSatnicu();
            this.Poruka("Razred " + razred + ": " + predmet + " (" + profesor + ", " + sati + " sati tjedno).");
        }

        private void lbRazredi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OsvjeziSatnicu();
        }

        private void OsvjeziSatnicu()
        {
            Razred razred = this.lbRazredi.SelectedItem as Razred;
            this.lvSatnica.Items.Clear();
            this.lblUkupnoSati.Text = "";
            if (razred == null)
                return;
            // Rows list the subject, professor and hours in the dictionary's enumeration order.
            foreach (KeyValuePair<Predmet, ProfesorSati> stavka in razred.Satnica)
                this.lvSatnica.Items.Add(new ListViewItem(new string[] { stavka.Key.ToString(), stavka.Value.Profesor.ToString(), stavka.Value.BrojSati.ToString() }));
            this.lblUkupnoSati.Text = "Ukupno sati tjedno: " + razred.BrSatiTjedno;
        }

        private void OmoguciUnos(bool omoguci)
        {
            this.tabPredmeti.Enabled = omoguci;
            this.tabProstorije.Enabled = omoguci;
            this.tabProfesori.Enabled = omoguci;
            this.tabRazredi.Enabled = omoguci;
            this.mnuDatoteka.Enabled = omoguci;
            this.btnPokreni.Enabled = omoguci;
        }

        private void btnPokreni_Click(object sender, EventArgs e)
        {
            // All settings are copied from the controls into the population before the worker
            // starts. PMutation and PCrossover are static, so they apply to every Population
            // instance.
            this.populacija.PopulationSize = (int)Broj(this.nudVelicinaPopulacije);
            this.populacija.Elitism = this.chkElitizam.Checked;
            this.populacija.MutationType = (MutationType)this.cbMutacija.SelectedItem;
            this.populacija.CrossoverType = (CrossoverType)this.cbKrizanje.SelectedItem;
            Population.PMutation = (float)Broj(this.nudPMutacija);
            Population.PCrossover = (float)Broj(this.nudPKrizanje);
            this.lvStatistika.Items.Clear();
            this.btnPoboljsaj.Enabled = false;
            this.btnPoboljsaj2.Enabled = false;
            // Input stays locked until radnik_RunWorkerCompleted, because the worker thread reads
            // and changes the same Population that the tabs edit.
            this.OmoguciUnos(false);
            this.Poruka("Algoritam radi...");
            // The generation count is passed as the worker argument, so DoWork reads it without
            // touching a control from the background thread.
            this.radnik.RunWorkerAsync((int)Broj(this.nudBrojGeneracija));
        }

        private static string[] Redak(string generacija, string najbolja, float dobrota, float konflikti, float konfliktiProstorija, float blagi)
        {
            // Fitness is shown with four decimals and the conflict averages with two, matching the
            // statistics list's columns.
            return new string[] { generacija, najbolja, dobrota.ToString("0.0000"), konflikti.ToString("0.00"), konfliktiProstorija.ToString("0.00"), blagi.ToString("0.00") };
        }

        private void radnik_DoWork(object sender, DoWorkEventArgs e)
        {
            Population p = this.populacija;
            // Init runs on the worker thread, so building the starting generation doesn't block
            // the window.
            p.Init();
            // Progress 0 carries the starting averages. Each generation g then reports as progress
            // g with the best value that IterateToNextGeneration returns.
            this.radnik.ReportProgress(0, Redak("početna", "", p.StartingFitness, p.StartingConflictAvg, p.StartingRoomConflictAvg, p.StartingSoftConflictAvg));
            for (int generacija = 1; generacija <= (int)e.Argument; generacija++)
            {
                double najbolja = p.IterateToNextGeneration();
                this.radnik.ReportProgress(generacija, Redak(generacija.ToString(), najbolja.ToString("0.0000"), p.FitnessAvg, p.ConflictAvg, p.ConflictRoomAvg, p.SoftConflictNoAvg));
            }
        }

        private void radnik_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Called on the window's thread with the string array built by Redak. EnsureVisible
            // keeps the newest generation scrolled into view.
            this.lvStatistika.Items.Add(new ListViewItem((string[])e.UserState)).EnsureVisible();
        }

        private void radnik_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Input is re-enabled and the grid refreshed even when the run ended with an error, so
            // the form never stays locked.
            this.OmoguciUnos(true);
            this.OsvjeziRaspored();
            if (e.Error != null)
                this.Poruka("Greška: " + e.Error.Message);
            else if (this.populacija.TheBest != null)
                this.Poruka("Gotovo. Dobrota najboljeg rasporeda: " + this.populacija.TheBest.Fitness);
        }

        private void OsvjeziRaspored()
        {
            Chromosome najbolji = this.populacija.TheBest;
            this.btnPoboljsaj.Enabled = najbolji != null;
            this.btnPoboljsaj2.Enabled = najbolji != null;
            this.txtIzvjestaj.Text = najbolji == null ? "" : najbolji.PrintOut();
            int odabrani = this.cbRazredRaspored.SelectedIndex;
            this.cbRazredRaspored.Items.Clear();
            if (najbolji != null)
                this.cbRazredRaspored.Items.AddRange(this.populacija.Razredi.GetRange(0, najbolji.raspored.GetLength(0)).ToArray());
            // With no chromosome the list is empty, so Math.Min(…, -1) gives -1. Otherwise the
            // previous choice is kept, clamped into range, and -1 becomes 0.
            this.cbRazredRaspored.SelectedIndex = Math.Min(Math.Max(odabrani, 0), this.cbRazredRaspored.Items.Count - 1);
            if (najbolji == null)
                this.cbRazredRaspored_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void cbRazredRaspored_SelectedIndexChanged(object sender, EventArgs e)
        {
            int razred = this.cbRazredRaspored.SelectedIndex;
            Chromosome najbolji = this.populacija.TheBest;
            for (int slot = 0; slot < 35; slot++)
            {
                string tekst = "";
                // The razred >= 0 check comes first, so a missing chromosome, which always comes
                // with index -1 here, is never dereferenced.
                if (razred >= 0 && najbolji.raspored[razred, slot] != null)
                    tekst = najbolji.raspored[razred, slot] + Environment.NewLine + najbolji.chromo[razred, slot] + Environment.NewLine + najbolji.subchromo[razred, slot];
                // The DataGridView indexer takes the column first, so slot / 7 picks the day
                // column and slot % 7 the period row. For example, slot 9 lands in column 1, row
                // 2.
                this.dgvRaspored[slot / 7, slot % 7].Value = tekst;
            }
        }

        private void btnPoboljsaj_Click(object sender, EventArgs e)
        {
            // Improve runs only on a chromosome that isn't Feasible. Improve2 has no such check.
            if (this.populacija.TheBest.Feasible)
            {
                this.Poruka("Najbolji raspored nema konflikata: nema se što poboljšati.");
                return;
            }
            this.populacija.TheBest.Improve();
            this.OsvjeziRaspored();
            this.Poruka("Poboljšanje gotovo. Dobrota: " + this.populacija.TheBest.Fitness);
        }

        private void btnPoboljsaj2_Click(object sender, EventArgs e)
        {
            this.populacija.TheBest.Improve2();
            this.OsvjeziRaspored();
            this.Poruka("Poboljšanje 2 gotovo. Dobrota: " + this.populacija.TheBest.Fitness);
        }

        private void mnuSpremi_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
                this.Spremi(this.saveFileDialog.FileName);
        }

        private void mnuOtvori_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                this.Otvori(this.openFileDialog.FileName);
        }

        internal void Spremi(string datoteka)
        {
            using (FileStream tok = File.Create(datoteka))
            {
                // The four lists are written as one object array. Otvori reads them back by
                // position 0 to 3, so the order must match.
                new BinaryFormatter().Serialize(tok, new object[] { this.populacija.Predmeti, this.populacija.Prostorije, this.populacija.Profesori, this.populacija.Razredi });
            }
            this.Poruka("Spremljeno: " + datoteka);
        }

        internal void Otvori(string datoteka)
        {
            object[] podaci;
            using (FileStream tok = File.OpenRead(datoteka))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // Every type read from the file passes through SkolaBinder before it is created.
                formatter.Binder = new SkolaBinder();
                podaci = (object[])formatter.Deserialize(tok);
            }
            // A fresh population drops any earlier run, including TheBest, so OsvjeziRaspored
            // below disables the improve buttons and clears the grid.
            this.populacija = new Population((int)this.nudVelicinaPopulacije.Value);
            this.populacija.Predmeti.AddRange((List<Predmet>)podaci[0]);
            this.populacija.Prostorije.AddRange((List<Prostorija>)podaci[1]);
            this.populacija.Profesori.AddRange((List<Profesor>)podaci[2]);
            this.populacija.Razredi.AddRange((List<Razred>)podaci[3]);
            // Clearing the selection first makes OsvjeziPopise keep -1 instead of carrying an
            // index over from the previous data.
            this.lbRazredi.SelectedIndex = -1;
            this.OsvjeziPopise();
            this.lvStatistika.Items.Clear();
            this.OsvjeziRaspored();
            this.Poruka("Otvoreno: " + datoteka);
        }

        // Otvori reads only the types that Spremi writes: the school's lists, its classes and their dictionaries.
        private class SkolaBinder : SerializationBinder
        {
            /// <summary>
            /// The dictionary comparers are listed because a serialized Dictionary also stores its
            /// comparer object.
            /// </summary>
            private static readonly List<Type> dopusteniTipovi = new List<Type> {
                typeof(List<Predmet>), typeof(List<Prostorija>), typeof(List<Profesor>), typeof(List<Razred>),
                typeof(Predmet), typeof(Prostorija), typeof(Profesor), typeof(Razred), typeof(ProfesorSati), typeof(VrsteProstorija),
                typeof(Dictionary<Predmet, ProfesorSati>), typeof(Dictionary<Profesor, int>),
                typeof(KeyValuePair<Predmet, ProfesorSati>), typeof(KeyValuePair<Profesor, int>),
                EqualityComparer<Predmet>.Default.GetType(), EqualityComparer<Profesor>.Default.GetType() };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // A name that doesn't resolve gives null, which isn't in the list, so it is
                // rejected by the same exception.
                Type tip = Type.GetType(typeName + ", " + assemblyName);
                if (!dopusteniTipovi.Contains(tip))
                    throw new SerializationException("Datoteka sadrži nedopušteni tip: " + typeName);
                return tip;
            }
        }
    }
}
