/*
 * Serializable pair of a Profesor and an hour count. Because it is a struct, copies share the
 * Profesor reference but keep separate BrojSati values.
 */
namespace Timetabler
{
    [System.Serializable()]
    struct ProfesorSati
    {
        private Profesor profesor;
        private int brojSati;

        public Profesor Profesor
        {
            get { return this.profesor; }
            set { this.profesor = value; }
        }
        public int BrojSati
        {
            get { return this.brojSati; }
            set { this.brojSati = value; }
        }
    }
}
