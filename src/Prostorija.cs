/*
 * Holds a name and a VrsteProstorija value, both set once by the constructor and never changed;
 * the value is exposed read-only, and the name only through ToString.
 */
namespace Timetabler
{
    using System;

    [Serializable]
    internal class Prostorija
    {
        private string naziv;
        private VrsteProstorija vrstaProstorije;

        public Prostorija(string naziv, VrsteProstorija vrstaProstorije)
        {
            this.naziv = naziv;
            this.vrstaProstorije = vrstaProstorije;
        }

        public VrsteProstorija VrstaProstorije
        {
            get
            {
                return this.vrstaProstorije;
            }
        }

        /// <summary>
        /// The name is the object's only text form, so a null name gives a null string.
        /// </summary>
        public override string ToString()
        {
            return this.naziv;
        }
    }
}
