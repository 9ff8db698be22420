/*
 * Razred keeps a name (ClassID), a Satnica dictionary from Predmet to ProfesorSati, and an
 * Opterecenje dictionary from Profesor to hours, and answers queries over them. BrSatiTjedno sums
 * the BrojSati of every Satnica entry, SatiTjednoKodProfesora looks a Profesor up in Opterecenje,
 * and PredmetiKodProfesora collects the subjects whose ProfesorSati names that Profesor. The copy
 * constructor builds new dictionaries from the source's entries under a new name, and sorting
 * orders instances ascending by ClassID.
 */
using System.Collections.Generic;

namespace Timetabler
{
    [System.Serializable()]
    class Razred : System.IComparable<Razred>
    {
        // SAMO ZA SORTIRANJE - NE KORISTITI
        private static int Nm = 0;

        private string classID;

        private Dictionary<Predmet, ProfesorSati> satnica;
        private Dictionary<Profesor, int> opterecenje;

        public Dictionary<Profesor, int> Opterecenje
        {
            get { return this.opterecenje; }
            set { this.opterecenje = value; }
        }
        public Dictionary<Predmet, ProfesorSati> Satnica
        {
            get { return this.satnica; }
            set { this.satnica = value; }
        }

        private int brSatiTjedno;
        public Predmet [] Raspored;

        #region// Constructors & Redefined Methods
        public Razred()
        {
            opterecenje = new Dictionary<Profesor, int>();
            satnica = new Dictionary<Predmet, ProfesorSati>();
        }
        /// <summary>
        /// Only classID and opterecenje are set here, so Satnica must be assigned before
        /// BrSatiTjedno or PredmetiKodProfesora is read.
        /// </summary>
        public Razred(string ID, Dictionary<Profesor, int> opt)
        {
            classID = ID;
            opterecenje = opt;
        }
        public Razred(Razred r, string newName)
        {
            classID = newName;
            opterecenje = new Dictionary<Profesor, int>(r.opterecenje);
            satnica = new Dictionary<Predmet, ProfesorSati>(r.satnica);
        }
        public override string ToString()
        {
            return classID;
        }
        #endregion
        #region// Getters & Setters
        public string ClassID
        {
            get { return classID.ToString(); }
            set { this.classID = value; }
        }
        #endregion

        #region//IComparable<Razred>
        public int CompareTo(Razred R)
        {
            // Negating R-versus-this gives ascending order; for "A" and "B", "B".CompareTo("A") is
            // positive, negated to negative, so "A" sorts first.
            return 0-(R.ClassID.CompareTo(this.ClassID));
        }
        #endregion
        public int BrSatiTjedno
        {
            get
            {
                // The field is reset on each read so repeated reads don't accumulate; subjects
                // with 3 and 2 hours give 5.
                this.brSatiTjedno = 0;
                ProfesorSati tempPS;
                foreach (Predmet p in Satnica.Keys)
                {
                    if (Satnica.TryGetValue(p, out tempPS))
                        this.brSatiTjedno += tempPS.BrojSati;
                }
                return this.brSatiTjedno;
            }
        }

        public int SatiTjednoKodProfesora(Profesor prof)
        {
            int brSati = 0;
            
            // A Profesor absent from opterecenje yields 0, since TryGetValue leaves the out value
            // at its default.
            if (opterecenje.TryGetValue(prof,out brSati))
                return brSati;
            return brSati;
        }

        public List<Predmet> PredmetiKodProfesora(Profesor prof)
        {
            List<Predmet> predmeti = new List<Predmet>();

            ProfesorSati ps;
            
            foreach (Predmet p in satnica.Keys)
            {
                if (satnica.TryGetValue(p,out ps))
                {
                    if (ps.Profesor == prof)
                        predmeti.Add(p);
                }
            }

            return predmeti;
        }
    }
}
