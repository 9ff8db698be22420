using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Timetabler.Tests
{
    public class MainFormTests
    {
        private static T Nadji<T>(MainForm forma, string ime) where T : Control
        {
            return (T)forma.Controls.Find(ime, true)[0];
        }

        private static void Klikni(MainForm forma, string tab, string gumb)
        {
            Nadji<TabControl>(forma, "tabControl").SelectedTab = Nadji<TabPage>(forma, tab);
            Nadji<Button>(forma, gumb).PerformClick();
        }

        private static string Poruka(MainForm forma)
        {
            return Nadji<StatusStrip>(forma, "statusStrip").Items["lblPoruka"].Text;
        }

        private static void Predmet(MainForm forma, string oznaka, string naziv, VrsteProstorija vrsta)
        {
            Nadji<TextBox>(forma, "txtOznaka").Text = oznaka;
            Nadji<TextBox>(forma, "txtNazivPredmeta").Text = naziv;
            Nadji<ComboBox>(forma, "cbVrstaPredmeta").SelectedItem = vrsta;
            Klikni(forma, "tabPredmeti", "btnDodajPredmet");
        }

        private static void Prostorija(MainForm forma, string naziv, VrsteProstorija vrsta)
        {
            Nadji<TextBox>(forma, "txtNazivProstorije").Text = naziv;
            Nadji<ComboBox>(forma, "cbVrstaProstorije").SelectedItem = vrsta;
            Klikni(forma, "tabProstorije", "btnDodajProstoriju");
        }

        private static void Profesor(MainForm forma, string ime, string prezime)
        {
            Nadji<TextBox>(forma, "txtIme").Text = ime;
            Nadji<TextBox>(forma, "txtPrezime").Text = prezime;
            Klikni(forma, "tabProfesori", "btnDodajProfesora");
        }

        private static void Razred(MainForm forma, string naziv, string gumb)
        {
            Nadji<TextBox>(forma, "txtNazivRazreda").Text = naziv;
            Klikni(forma, "tabRazredi", gumb);
        }

        // predmet and profesor are indexes into the drop-downs, in the order entered
        private static void Sat(MainForm forma, int predmet, int profesor, int sati)
        {
            Nadji<ComboBox>(forma, "cbPredmet").SelectedIndex = predmet;
            Nadji<ComboBox>(forma, "cbProfesor").SelectedIndex = profesor;
            Nadji<NumericUpDown>(forma, "nudSati").Value = sati;
            Klikni(forma, "tabRazredi", "btnDodajSat");
        }

        // The README's school: Ivo has Hrvatski and Povijest in 1.a, Povijest in 1.b.
        private static MainForm UnesiSkolu()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MainForm forma = new MainForm();
            forma.Show();
            Predmet(forma, "HRV", "Hrvatski", VrsteProstorija.Regularna);
            Predmet(forma, "POV", "Povijest", VrsteProstorija.GeografijaPovijest);
            Predmet(forma, "INF", "Informatika", VrsteProstorija.Informaticka);
            Prostorija(forma, "Učionica 1", VrsteProstorija.Regularna);
            Prostorija(forma, "Učionica 2", VrsteProstorija.Regularna);
            Prostorija(forma, "Povijesna", VrsteProstorija.GeografijaPovijest);
            Prostorija(forma, "Računalna", VrsteProstorija.Informaticka);
            Profesor(forma, "Ivo", "Ivić");
            Profesor(forma, "Eva", "Horvat");
            Profesor(forma, "Ana", "Kos");
            Razred(forma, "1.a", "btnDodajRazred");
            Sat(forma, 0, 0, 4);
            Sat(forma, 1, 0, 2);
            Sat(forma, 2, 2, 2);
            Razred(forma, "1.b", "btnDodajRazred");
            Sat(forma, 0, 1, 4);
            Sat(forma, 1, 0, 2);
            Sat(forma, 2, 2, 1);
            return forma;
        }

        [Fact]
        public void UnosSkoleIOdbijanjePogresaka()
        {
            using (MainForm forma = UnesiSkolu())
            {
                Population populacija = forma.populacija;
                Razred a = populacija.Razredi[0];
                Profesor ivo = populacija.Profesori[0];
                Assert.Equal(new string[] { "1.a", "1.b" }, populacija.Razredi.ConvertAll(r => r.ClassID));
                Assert.Same(ivo, a.Satnica[populacija.Predmeti[1]].Profesor);
                Assert.Equal(2, a.Satnica[populacija.Predmeti[1]].BrojSati);
                Assert.Equal(6, a.SatiTjednoKodProfesora(ivo));
                Assert.Equal(2, populacija.Razredi[1].SatiTjednoKodProfesora(ivo));
                Assert.Equal(VrsteProstorija.Informaticka, populacija.Prostorije[3].VrstaProstorije);

                Nadji<ListBox>(forma, "lbRazredi").SelectedIndex = 0;
                Razred(forma, "1.c", "btnKopirajRazred");
                Razred kopija = populacija.Razredi[2];
                Assert.Equal("1.c", kopija.ClassID);
                Assert.Equal(a.Satnica, kopija.Satnica);
                Assert.Equal(6, kopija.SatiTjednoKodProfesora(ivo));
                Assert.Equal(3, Nadji<ListView>(forma, "lvSatnica").Items.Count);

                // refused: a subject already in the plan, a week past 35 hours, an empty name
                Sat(forma, 0, 1, 1);
                Assert.Contains("već je u satnici", Poruka(forma));
                Predmet(forma, "TZK", "Tjelesni", VrsteProstorija.DvoranaZaTZK);
                Sat(forma, 3, 1, 28);
                Assert.Contains("35", Poruka(forma));
                Assert.Equal(8, kopija.BrSatiTjedno);
                Assert.Equal(6, kopija.SatiTjednoKodProfesora(ivo));
                Profesor(forma, "", "Kos");
                Assert.Equal(3, populacija.Profesori.Count);
            }
        }

        [Fact]
        public void PokretanjePrikazujeRasporedSvakogRazreda()
        {
            using (MainForm forma = UnesiSkolu())
            {
                Assert.False(Nadji<Button>(forma, "btnPoboljsaj").Enabled);
                Nadji<NumericUpDown>(forma, "nudBrojGeneracija").Value = 10;
                Klikni(forma, "tabAlgoritam", "btnPokreni");
                while (!Nadji<Button>(forma, "btnPokreni").Enabled)
                    Application.DoEvents();
                Assert.Equal(11, Nadji<ListView>(forma, "lvStatistika").Items.Count);

                ComboBox razred = Nadji<ComboBox>(forma, "cbRazredRaspored");
                DataGridView mreza = Nadji<DataGridView>(forma, "dgvRaspored");
                for (int i = 0; i < forma.populacija.Razredi.Count; i++)
                {
                    razred.SelectedIndex = i;
                    Dictionary<string, int> brojeno = new Dictionary<string, int>();
                    foreach (DataGridViewRow redak in mreza.Rows)
                        foreach (DataGridViewCell celija in redak.Cells)
                        {
                            string predmet = ((string)celija.Value).Split('\n')[0].Trim();
                            if (predmet != "")
                                brojeno[predmet] = (brojeno.ContainsKey(predmet) ? brojeno[predmet] : 0) + 1;
                        }
                    foreach (KeyValuePair<Predmet, ProfesorSati> stavka in forma.populacija.Razredi[i].Satnica)
                        Assert.Equal(stavka.Value.BrojSati, brojeno[stavka.Key.NazivPredmeta]);
                    Assert.Equal(forma.populacija.Razredi[i].Satnica.Count, brojeno.Count);
                }
                Assert.True(Nadji<Button>(forma, "btnPoboljsaj").Enabled);

                // a school opened in the same window shows no timetable until it is run
                string datoteka = Path.GetTempFileName();
                forma.Spremi(datoteka);
                forma.Otvori(datoteka);
                File.Delete(datoteka);
                foreach (DataGridViewRow redak in mreza.Rows)
                    foreach (DataGridViewCell celija in redak.Cells)
                        Assert.Equal("", celija.Value);
            }
        }

        [Fact]
        public void SpremljenaSkolaSeOtvaraUNovomProzoru()
        {
            string datoteka = Path.GetTempFileName();
            using (MainForm forma = UnesiSkolu())
                forma.Spremi(datoteka);
            using (MainForm nova = new MainForm())
            {
                nova.Show();
                nova.Otvori(datoteka);
                Population populacija = nova.populacija;
                Assert.Equal(3, populacija.Predmeti.Count);
                Assert.Equal(4, populacija.Prostorije.Count);
                Razred a = populacija.Razredi[0];
                Assert.Same(populacija.Profesori[0], a.Satnica[populacija.Predmeti[0]].Profesor);
                Assert.Equal(6, a.SatiTjednoKodProfesora(populacija.Profesori[0]));
                Assert.Equal(7, populacija.Razredi[1].BrSatiTjedno);
                Assert.Equal(2, Nadji<ListBox>(nova, "lbRazredi").Items.Count);

                populacija.Init();
                populacija.IterateToNextGeneration();
                AlgoritamTests.ProvjeriRaspored(populacija.Razredi, populacija.TheBest);
            }
            File.Delete(datoteka);
        }
    }
}
