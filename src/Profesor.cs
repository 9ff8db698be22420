/*
 * Holds a serializable teacher record with two name strings, a free-text Predaje string, a weekly
 * hour count and a list of Predmet objects. The two-argument constructor takes each ID from the
 * shared static Nm counter, so IDs follow creation order. CompareTo sorts teachers by that ID.
 */
using System.Collections.Generic;

namespace Timetabler
{
    [System.Serializable()]
    class Profesor : System.IComparable<Profesor>
    {
        // SAMO ZA SORTIRANJE - NE KORISTITI
        public static int Nm = 0;

        public int profID;
        private string ime;
        private string prezime;

        private string predaje;
        public int brSatiTjedno;

        private List<Predmet> predajePredmete;

        #region// Constructors & Redefined Methods
        /// <summary>
        /// Leaves profID at its default 0 and predajePredmete null, and does not advance Nm.
        /// </summary>
        public Profesor()
        {
            brSatiTjedno = 0;
        }
        public Profesor(string ime, string prezime)
        {
            // Post-increment assigns the current Nm and then advances it, so the first teacher
            // gets 0 and the second gets 1.
            this.profID = Nm++;
            this.ime = ime;
            this.prezime = prezime;
            this.predajePredmete = new List<Predmet>();
            this.brSatiTjedno = 0;
        }
        public override string ToString()
        {
            return this.ime + " " + this.prezime;
        }
        #endregion

        #region// Getters & Setters
        public int ProfID
        {
            get { return this.profID; }
            set { this.profID = value; }
        }
        public string Ime
        {
            get { return this.ime; }
            set { this.ime = value; }
        }
        public string Prezime
        {
            get { return this.prezime; }
            set { this.prezime = value; }
        }
        public string Predaje
        {
            get { return this.predaje; }
            set { this.predaje = value; }
        }
        #endregion

        #region// IComparable<Profesor>
        public int CompareTo(Profesor prof)
        {
            // Sorts ascending by ID: IDs 3 and 5 give -2, so 3 comes first.
            return this.ProfID - prof.ProfID;
        }
        #endregion
        public List<Predmet> PredajePredmete { get { return predajePredmete; } }
    }
}
