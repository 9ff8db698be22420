/*
 * A mutable, serializable record of a code, a name, an optional description and a required room
 * type. All four are exposed through plain get/set properties with no validation. ToString yields
 * only the name, so anything displaying these objects as text shows that name.
 */
namespace Timetabler
{
    using System;

    [Serializable]
    internal class Predmet
    {
        private string oznaka;
        private string nazivPredmeta;
        /// <summary>
        /// No constructor sets this, so it stays null until OpisPredmeta is assigned.
        /// </summary>
        private string opisPredmeta;
        private VrsteProstorija zahtijevanaVrstaProstorije;

        /// <summary>
        /// The room type keeps the enum's default value when only this constructor runs.
        /// </summary>
        public Predmet(string oznaka, string nazivPredmeta)
        {
            this.oznaka = oznaka;
            this.nazivPredmeta = nazivPredmeta;
        }

        /// <summary>
        /// Chains to the two-argument constructor first, then overwrites that default room type.
        /// </summary>
        public Predmet(string oznaka, string nazivPredmeta, VrsteProstorija vrstaProstorije) : this(oznaka, nazivPredmeta)
        {
            this.zahtijevanaVrstaProstorije = vrstaProstorije;
        }

        public VrsteProstorija ZahtijevanaVrstaProstorije
        {
            get
            {
                return this.zahtijevanaVrstaProstorije;
            }
            set
            {
                this.zahtijevanaVrstaProstorije = value;
            }
        }

        public string Oznaka
        {
            get
            {
                return this.oznaka;
            }
            set
            {
                this.oznaka = value;
            }
        }

        public string NazivPredmeta
        {
            get
            {
                return this.nazivPredmeta;
            }
            set
            {
                this.nazivPredmeta = value;
            }
        }

        public string OpisPredmeta
        {
            get
            {
                return this.opisPredmeta;
            }
            set
            {
                this.opisPredmeta = value;
            }
        }

        /// <summary>
        /// Returns null if the name was given or set as null.
        /// </summary>
        public override string ToString()
        {
            return this.nazivPredmeta;
        }
    }
}
