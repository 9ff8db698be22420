/*
 * Holds one candidate weekly timetable for a genetic search: for each class and each of 35 slots
 * (five seven-slot blocks), chromo holds a professor, subchromo a room and raspored a subject
 * derived from the two. New individuals come from three constructors: an initial shuffled layout,
 * a copy, or crossover of two parents followed by per-cell mutation, with the crossover and
 * mutation methods bound from the static settings. Each of these constructors ends by calling
 * StvoriRaspored and then GetFitness. StvoriRaspored reassigns clashing rooms using the per-slot
 * free and occupied room lists and then derives subjects. GetFitness counts professor clashes,
 * room clashes and soft penalties into a score where higher is better. Improve and Improve2 then
 * try swaps within a class row to remove hard clashes, and rebuild the schedule and score
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;

namespace Timetabler
{
    /// <summary>
    /// Compared by fitness through IComparable, so a list of chromosomes sorts from lowest to
    /// highest score.
    /// </summary>
    [Serializable]
    class Chromosome : IComparable<Chromosome>
    {
        /// <summary>
        /// Divisor for the summed soft penalty in GetFitness, so soft violations weigh a third of
        /// their raw total.
        /// </summary>
        const int djeljiteljBlagihPrekrsaja=3;
        /// <summary>
        /// Read only inside a constructor, where it binds mutate; changing it affects chromosomes
        /// built afterwards, not existing ones.
        /// </summary>
        public static MutationType MutationType=MutationType.Regular; 
        /// <summary>
        /// Likewise read only at construction, to bind crossover.
        /// </summary>
        public static CrossoverType CrossoverType = CrossoverType.RandomSwapLine;
        int BrojRazreda;

        /// <summary>
        /// Row per class (index into razredi), column per slot 0..34; null marks an empty slot.
        /// </summary>
        public Profesor[,] chromo;
        /// <summary>
        /// Room for the same cell as chromo; every swap in this class moves both grids together so
        /// professor and room stay paired.
        /// </summary>
        public Prostorija[,] subchromo;
        /// <summary>
        /// Derived by StvoriRaspored; GetFitnessForClass reads it, so it must be rebuilt before
        /// scoring.
        /// </summary>
        public Predmet[,] raspored;
        int brKonfliktaProfesora;
        int brBlagihPrekrsaja;
        int brKonfliktaProstorija;
        float fitness;
        /// <summary>
        /// Per class, the number of its cells that repeat a professor already placed in the same
        /// slot by an earlier row; BiasCrossover uses these as roulette weights.
        /// </summary>
        int[] rowClashNo;
        int rowClashSum;
        int colClashSum;
        /// <summary>
        /// Per slot, the number of distinct professors teaching in it, as GetFitness stores it.
        /// </summary>
        int[] colClashNo;
        /// <summary>
        /// One generator shared by all instances, created by the first constructor call.
        /// </summary>
        static Random R;
        /// <summary>
        /// Cells of professor clashes from the last GetFitness, with X as class row and Y as slot;
        /// Improve and Improve2 work from these.
        /// </summary>
        List<Point> kordKonflikta;
        /// <summary>
        /// Cells of room clashes from findProstorijeKonf; SrediProstorije reassigns rooms at these
        /// cells.
        /// </summary>
        List<Point> kordKonfliktaProstorija;
        List<Razred> razredi;
        List<Prostorija> prostorije;
        /// <summary>
        /// Per slot, rooms not yet used and rooms in use; the occupied list can hold a room several
        /// times, which GetRoom counts to find the least shared room.
        /// </summary>
        private List<Prostorija>[] slobodneProstorije, zauzeteProstorije;
        #region Konstruktori
        /// <summary>
        /// Copies both grids cell by cell into the new arrays, then rebuilds subjects and score;
        /// StvoriRaspored may reassign clashing rooms, so the copy's rooms can differ from the
        /// source. Improve uses this to score a trial swap without changing the original.
        /// </summary>
        public Chromosome(Chromosome krom)
            : this(krom.razredi, krom.prostorije)
        {
            for (int i = 0; i < this.chromo.GetLength(0); i++)
                for (int j = 0; j < this.chromo.GetLength(1); j++)
                {
                    this.chromo[i, j] = krom.chromo[i, j];
                    this.subchromo[i, j] = krom.subchromo[i, j];
                }
            StvoriRaspored();
            this.fitness = GetFitness();
        }
        /// <summary>
        /// Allocates empty grids and per-slot room lists, with every room free in every slot, and
        /// binds the delegates; it fills no cells, so callers must populate the grids before
        /// StvoriRaspored and GetFitness run.
        /// </summary>
        public Chromosome(List<Razred> razredi, List<Prostorija> prostorije)
        {
            this.slobodneProstorije = new List<Prostorija>[35];
            this.zauzeteProstorije = new List<Prostorija>[35];
            this.rowClashNo = new int[razredi.Count];
            this.colClashNo = new int[35];

            for (int i = 0; i < 35; i++)
            {
                this.slobodneProstorije[i] = new List<Prostorija>();
                this.zauzeteProstorije[i] = new List<Prostorija>();
                this.slobodneProstorije[i].AddRange(prostorije);
            }
            this.chromo = new Profesor[razredi.Count, 35];
            this.subchromo = new Prostorija[razredi.Count, 35];
            this.raspored = new Predmet[razredi.Count, 35];
            // Created once and reused by all later instances.
            if (R == null) R = new Random();
            this.BrojRazreda = razredi.Count;
            this.razredi = razredi;
            this.prostorije = prostorije;
            switch (MutationType)
            {
                case MutationType.Regular:
                    mutate = new MutateHandler(RegularMutate);
                    break;
                case MutationType.Smart:
                    mutate = new MutateHandler(SmartMutate2);
                    break;
            }
            switch (CrossoverType)
            {
                case CrossoverType.Split:
                    crossover = new CrossoverHandler(RegularCrossoverSplit);
                    break;
                case CrossoverType.Smart:
                    crossover = new CrossoverHandler(BiasCrossover);
                    break;
                case CrossoverType.RandomSwapLine:
                    crossover = new CrossoverHandler(RegularCrossoverRandom);
                    break;
            }
        }

        /// <summary>
        /// Builds a starting individual: each class row is filled from slot 0 with one cell per
        /// weekly hour of each subject in its Satnica, then shuffled.
        /// </summary>
        public Chromosome(List<Razred> razredi, List<Profesor> profesori, List<Prostorija> prostorije)
            : this(razredi,prostorije)
        {
            int i = 0; int j = 0;
            ProfesorSati pomsat;
            foreach (Razred rz in razredi)
            {
                j = 0;
                foreach (Predmet pr in rz.Satnica.Keys)
                {
                    if (!rz.Satnica.TryGetValue(pr, out pomsat))
                        continue;

                    for (int k = 0; k < pomsat.BrojSati; k++)
                    {
                        chromo[i, j] = pomsat.Profesor;
                        // GetRoom takes a free room of the subject's required type in slot j, else
                        // the least shared one of that type; classes are laid out in order, so
                        // earlier rows' picks already shape what is free here.
                        subchromo[i, j] = GetRoom(pr, j);
                        j++;

                    }
                }
                // The rest of the row stays empty; rooms for these slots are left null.
                for (; j < 35; j++)
                {
                    chromo[i, j] = null;
                }
                // 200 random swaps drawn only from positions below rz.BrSatiTjedno shuffle the
                // lesson order; cells from that index onward keep their place, and professor and
                // room move together.
                for (int k = 0; k < 200; k++)
                {
                    int a = Chromosome.R.Next(rz.BrSatiTjedno);
                    int b = Chromosome.R.Next(rz.BrSatiTjedno);
                    Profesor pomp = chromo[i, a];
                    chromo[i, a] = chromo[i, b];
                    chromo[i, b] = pomp;

                    Prostorija pomplab = subchromo[i, a];
                    subchromo[i, a] = subchromo[i, b];
                    subchromo[i, b] = pomplab;
                }
                i++;
            }

            // Order matters: GetFitness reads raspored, which StvoriRaspored builds.
            StvoriRaspored();
            this.fitness = this.GetFitness();
        }
        CrossoverHandler crossover;
        delegate void CrossoverHandler(Chromosome parent1, Chromosome parent2);
        /// <summary>
        /// Sexual reproduction, combines couple of chromosomes to a new one
        /// </summary>
        /// <param name="Parent1">First parent</param>
        /// <param name="Parent2">Second parent</param>
        void BiasCrossover(Chromosome Parent1, Chromosome Parent2)
        {
            // Starts from a full copy of Parent1, so when the probability test fails the child is
            // Parent1.
            for (int i = 0; i < this.BrojRazreda; i++)
            {
                for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                {
                    this.chromo[i, j] = Parent1.chromo[i, j];
                    this.subchromo[i, j] = Parent1.subchromo[i, j];
                }
            }
            // Next(100) yields 0..99, so with PCrossover 0.7 the test passes on 71 of 100 draws.
            if (Chromosome.R.Next(100) <= Population.PCrossover * 100)
            {

                int brReda = 0;
                List<int> popunjeniPodstaviDoSad = new List<int>();
                for(int i=0;i<Parent1.rowClashNo.Length;i++)
                {
                    if(this.rowClashNo[i]!=0)
                        brReda++;
                }
                // Makes razredi.Count/2 roulette draws; rows with more professor clashes in
                // Parent1 are likelier to be replaced by Parent2's row.
                for (int i = 0; i < this.razredi.Count/2; i++)
                {
                    // Each row k weighs rowClashNo[k] + 1. E.g. clashes [0, 2, 1] give weights 1,
                    // 3, 2 and randBr in 0..5; randBr 2 becomes 1 after row 0 and -2 after row 1,
                    // so row 1 is chosen.
                    int randBr=Chromosome.R.Next(Parent1.rowClashSum+this.razredi.Count);

                    for (int k = 0; k < Parent1.razredi.Count; k++)
                    {
                        // Once randBr is negative it stays negative, so if the hit row was already
                        // taken the next untaken row is used; if all later rows are taken, the
                        // draw changes nothing.
                        if((randBr-=(Parent1.rowClashNo[k]+1))<0)
                        {
                            if(!popunjeniPodstaviDoSad.Contains(k))
                            {
                                
                                popunjeniPodstaviDoSad.Add(k);
                                {
                                    for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                                    {
                                        this.chromo[k, j] = Parent2.chromo[k, j];
                                        this.subchromo[k, j] = Parent2.subchromo[k, j];
                                    }
                                    // Ends the scan after one row is copied, so each draw replaces
                                    // at most one row.
                                    break;
                                }
                            }
                        }

                    }


                }

            }
        }
        void RegularCrossoverRandom(Chromosome Parent1, Chromosome Parent2)
        {
            // When crossover happens, each class row is copied whole from one parent chosen by a
            // coin flip (50..99 picks Parent1); otherwise the child copies Parent1. Rows are never
            // split, so each row equals a row of one parent.
            if (Chromosome.R.Next(100) <= Population.PCrossover * 100)
            {
                for (int i = 0; i < BrojRazreda; i++)
                {
                    if (Chromosome.R.Next(100) >= 50)
                    {
                        for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                        {
                            this.chromo[i, j] = Parent1.chromo[i, j];
                            this.subchromo[i, j] = Parent1.subchromo[i, j];
                        }
                    }
                    else
                    {
                        for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                        {
                            this.chromo[i, j] = Parent2.chromo[i, j];
                            this.subchromo[i, j] = Parent2.subchromo[i, j];
                        }
                    }
                }


            }
            else
                for (int i = 0; i < BrojRazreda; i++)
                {
                    for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                    {
                        this.chromo[i, j] = Parent1.chromo[i, j];
                        this.subchromo[i, j] = Parent1.subchromo[i, j];
                    }
                }
        }
        void RegularCrossoverSplit(Chromosome Parent1, Chromosome Parent2)
        {
            // Without crossover the child copies Parent1; with it, rows below razredi.Count/2 come
            // from Parent1 and the rest from Parent2, e.g. with 5 classes rows 0–1 from Parent1
            // and rows 2–4 from Parent2.
            if (!(Chromosome.R.Next(100) <= Population.PCrossover * 100))
            {
                for (int i = 0; i < BrojRazreda; i++)
                {
                    for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                    {
                        this.chromo[i, j] = Parent1.chromo[i, j];
                        this.subchromo[i, j] = Parent1.subchromo[i, j];
                    }
                }
            }
            else
            {
                for (int i = 0; i < Parent1.razredi.Count/2; i++)
                {
                    for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                    {
                        this.chromo[i, j] = Parent1.chromo[i, j];
                        this.subchromo[i, j] = Parent1.subchromo[i, j];
                    }
                }
                for (int i = Parent1.razredi.Count / 2; i < Parent1.razredi.Count; i++)
                {
                    for (int j = 0; j < Parent1.chromo.GetLength(1); j++)
                    {
                        this.chromo[i, j] = Parent2.chromo[i, j];
                        this.subchromo[i, j] = Parent2.subchromo[i, j];
                    }
                }
            }
        }



        /// <summary>
        /// Crossover fills the grids, mutation then swaps cells within rows, and only afterwards
        /// are subjects and fitness derived, so the score reflects the mutated child.
        /// </summary>
        public Chromosome(Chromosome Parent1, Chromosome Parent2)
            : this(Parent1.razredi, Parent1.prostorije)
        {
            this.crossover(Parent1, Parent2);
            Mutate();
            StvoriRaspored();
            this.fitness = this.GetFitness();
        }
        #endregion


        MutateHandler mutate;
        delegate void MutateHandler(int i, int j);
        /// <summary>
        /// Swaps cell j with a random cell of the same row; if either is empty nothing happens, so
        /// empty slots never move and each row keeps the same lessons.
        /// </summary>
        void RegularMutate(int i, int j)
        {
            int size = 35;
            int a = Chromosome.R.Next(size);
            if (chromo[i, a] == null || chromo[i, j] == null)
                return;
            Profesor ppo = chromo[i, j];
            chromo[i, j] = chromo[i, a];
            chromo[i, a] = ppo;
            Prostorija ppro = subchromo[i, j];
            subchromo[i, j] = subchromo[i, a];
            subchromo[i, a] = ppro;
        }
        /// <summary>
        /// Each cell independently reaches the bound mutation with probability PMutation; e.g. 5
        /// classes × 35 slots at 0.01 expect about 1.75 calls per child.
        /// </summary>
        void Mutate()
        {
            for (int i = 0; i < this.BrojRazreda; i++)
            {
                for (int j = 0; j < this.chromo.GetLength(1); j++)
                {
                    if (Chromosome.R.NextDouble() < Population.PMutation)
                    {

                        this.mutate(i, j);
                    }
                }
            }
        }

        /// <summary>
        /// Makes up to five tries with a random partner a in row i and takes the first acceptable
        /// swap. An occupied cell moves only where neither its professor nor its room already
        /// appears in the target slot, and the same holds for the partner. An empty cell is filled
        /// only when the slot before it is occupied, pulling in a lesson from a later position.
        /// </summary>
        void SmartMutate2(int i, int j)
        {
            int size = 35;
            int brojPokusaja = 5;
            int z;
            for (z = 0; z < brojPokusaja; z++)
            {
                int a = Chromosome.R.Next(size);
                if (chromo[i, j] == null)
                {
                    if (j > 0 && chromo[i, j - 1] != null)
                    {
                        // Moves a to the last slot of its block, e.g. 10 becomes 13; the loop then
                        // walks back to the nearest occupied cell, possibly into an earlier block.
                        a = (a / 7 + 1) * 7 - 1;
                        while (a > 0 && chromo[i, a] == null) a--;
                        // Swapping with the occupied cell just before j would only move the gap
                        // one place, so that try is dropped.
                        if (a == j - 1)
                            continue;
                    }
                    else
                        continue;
                }

                else if (IsFree(chromo[i, j], subchromo[i, j], a) > 0
                      || IsFree(chromo[i, a], subchromo[i, a], j) > 0)
                    continue;

                // An empty partner is never used: an empty j needs an occupied source, and an
                // occupied j is not moved into a gap here.
                if (chromo[i, a] == null)
                    continue;

                Profesor pomP = chromo[i, j];
                chromo[i, j] = chromo[i, a];
                chromo[i, a] = pomP;
                Prostorija pomPr = subchromo[i, j];
                subchromo[i, j] = subchromo[i, a];
                subchromo[i, a] = pomPr;
                break;
            }

            #region regularan s konfliktima
            // z reaches brojPokusaja only if no try ended in break; then one random swap is made
            // if it lowers the summed clash counts of the two cells.
            if (z == brojPokusaja)
            {

                int a = Chromosome.R.Next(size);
                if (chromo[i, a] == null || chromo[i, j] == null)
                    return;
                // The left sum counts each cell at its own slot, where IsFree also counts the cell
                // itself; the right sum counts each at the exchanged slot.
                if (IsFree(chromo[i, j], subchromo[i, j], j)
                     + IsFree(chromo[i, a], subchromo[i, a], a)
                     > IsFree(chromo[i, j], subchromo[i, j], a)
                     + IsFree(chromo[i, a], subchromo[i, a], j))
                {
                    Profesor ppo = chromo[i, j];
                    chromo[i, j] = chromo[i, a];
                    chromo[i, a] = ppo;
                    Prostorija ppro = subchromo[i, j];
                    subchromo[i, j] = subchromo[i, a];
                    subchromo[i, a] = ppro;
                }
            }
            #endregion
        }


        /// <summary>
        /// Rebuilds both room lists from subchromo: the free list starts with all rooms and loses
        /// one entry per room used in that slot; the occupied list gets every class's room, repeats
        /// and nulls included.
        /// </summary>
        void slobodneZauzete()
        {
            for (int i = 0; i < this.chromo.GetLength(1); i++)
            {
                this.slobodneProstorije[i].Clear();
                this.slobodneProstorije[i].AddRange(prostorije);
                this.zauzeteProstorije[i].Clear();
                for (int j = 0; j < this.chromo.GetLength(0); j++)
                {
                    if (this.slobodneProstorije[i].Contains(this.subchromo[j, i]))
                    {
                        this.slobodneProstorije[i].Remove(this.subchromo[j, i]);
                    }
                    this.zauzeteProstorije[i].Add(this.subchromo[j, i]);
                }
            }
        }
        /// <summary>
        /// Needs kordKonfliktaProstorija to be current, which StvoriRaspored ensures by calling
        /// findProstorijeKonf first. Each clashing cell gets the first free room of its current
        /// room's type, removed from the free list so two clashes in one slot never get the same
        /// replacement; with no such room the cell keeps its room.
        /// </summary>
        public void SrediProstorije()
        {
            this.slobodneZauzete();
           
            foreach(Point p in kordKonfliktaProstorija)
            {
                foreach (Prostorija pr in this.slobodneProstorije[p.Y])
                {
                    if (pr.VrstaProstorije == this.subchromo[p.X, p.Y].VrstaProstorije)
                    {
                        this.slobodneProstorije[p.Y].Remove(pr);
                        this.subchromo[p.X, p.Y] = pr;
                        this.zauzeteProstorije[p.Y].Add(pr);
                        // Leaving the loop here is also required because the list being enumerated
                        // was just modified; continuing the foreach would throw.
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Counts how many times the room is listed as occupied in this slot.
        /// </summary>
        private int CountPreklapanja(Prostorija prostor, int slot)
        {
            int zbroj = 0;
            foreach (Prostorija pr in this.zauzeteProstorije[slot])
            {
                if (pr == prostor)
                    zbroj++;
            }
            return zbroj;
        }

        /// <summary>
        /// Prefers a free room of the subject's required type. Otherwise it picks, among occupied
        /// rooms of that type, the one listed fewest times, e.g. A twice and B once gives B, and
        /// lists it once more. If no room of the type exists, null is recorded and returned.
        /// </summary>
        Prostorija GetRoom(Predmet pred, int slot)
        {
            Prostorija VPr = null;
            foreach (Prostorija p in this.slobodneProstorije[slot])
            {
                if (p.VrstaProstorije == pred.ZahtijevanaVrstaProstorije)
                {
                    this.slobodneProstorije[slot].Remove(p);
                    this.zauzeteProstorije[slot].Add(p);
                    VPr = p;
                    // Leaving at once also avoids continuing a foreach over the list just changed.
                    break;
                }
            }
            if (VPr == null)
            {
                int min = 35;
                foreach (Prostorija p in this.zauzeteProstorije[slot])
                {
                    if (p.VrstaProstorije == pred.ZahtijevanaVrstaProstorije)
                    {
                        int bp = CountPreklapanja(p, slot);
                        // Strict comparison keeps the first room among equally shared ones.
                        if (bp < min)
                        {
                            min = bp;
                            VPr = p;
                        }
                    }
                }
                this.zauzeteProstorije[slot].Add(VPr);
            }
            return VPr;
        }
        /// <summary>
        /// Returns how many cells in slot col already hold professor pr plus how many hold room
        /// prostorija; 0 means both are free there. A null room skips the room count, which
        /// Improve2 uses to test professors alone. The caller's own row is counted too, so a cell
        /// tested at its own slot counts itself.
        /// </summary>
        int IsFree(Profesor pr, Prostorija prostorija, int col)
        {
            int times = 0;
            for (int i = 0; i < BrojRazreda; i++)
            {
                if (chromo[i, col] == pr) times++;
                if (subchromo[i, col] == prostorija && prostorija != null) times++;
            }
            return times;
        }
        /// <summary>
        /// Recomputes every counter and clash list from the grids, so repeated calls are
        /// consistent; raspored must already be built. Score is 1 / (1 + professor clashes + room
        /// clashes + soft penalty / 3): e.g. 2, 1 and 0.3 give 1 / 4.1 ≈ 0.244, and no violations
        /// give 1.
        /// </summary>
        public float GetFitness()
        {
            List<Profesor> zauzetiProfesori;
            kordKonflikta = new List<Point>();
            kordKonfliktaProstorija = new List<Point>();
            float fit = 0;
            brBlagihPrekrsaja = 0;
            brKonfliktaProstorija = 0;
            brKonfliktaProfesora = 0;


            for (int i = 0; i < this.chromo.GetLength(0); i++)
            {
                // GetFitnessForClass adds to brBlagihPrekrsaja, hence the reset above;
                // rowClashNo[i] is cleared for the slot pass below.
                fit += GetFitnessForClass(i);
                rowClashNo[i] = 0;
            }

            for (int i = 0; i < this.chromo.GetLength(1); i++)
            {
                zauzetiProfesori = new List<Profesor>();
              

                for (int j = 0; j < this.BrojRazreda; j++)
                {
                    if (chromo[j, i] == null)
                        continue;
                    // Only repeats count: one professor in three classes in a slot adds 2 clashes,
                    // recorded at the second and third rows.
                    if (zauzetiProfesori.Contains(chromo[j, i]))
                    {
                        brKonfliktaProfesora++;
                        rowClashNo[j]++;
                        kordKonflikta.Add(new Point(j, i));
                    }
                    else zauzetiProfesori.Add(chromo[j, i]);
                }
                colClashNo[i] = zauzetiProfesori.Count;
            }
            rowClashSum = 0;
            for (int i = 0; i < razredi.Count; i++)
            {
                rowClashSum += rowClashNo[i];
            }
            colClashSum = 0;
            for (int i = 0; i < chromo.GetLength(1); i++)
            {
                colClashSum += colClashNo[i];
            }

            // Room clashes are counted here, before the return reads brKonfliktaProstorija.
            findProstorijeKonf();
            return 1f / ((1 + brKonfliktaProfesora + brKonfliktaProstorija) + (fit / djeljiteljBlagihPrekrsaja));
        }
        /// <summary>
        /// Applies the professor rule to rooms: per slot, each repeat of a non-null room is one
        /// clash and its cell is recorded; empty slots have null rooms and are skipped.
        /// </summary>
        private void findProstorijeKonf()
        {
            List<Prostorija> zauzetePr;
            kordKonfliktaProstorija = new List<Point>();
            this.brKonfliktaProstorija = 0;
            for (int i = 0; i < this.chromo.GetLength(1); i++)
            {
                zauzetePr = new List<Prostorija>();


                for (int j = 0; j < this.BrojRazreda; j++)
                {
                    if (subchromo[j, i] == null)
                        continue;
                    if (zauzetePr.Contains(subchromo[j, i]))
                    {
                        brKonfliktaProstorija++;
                        kordKonfliktaProstorija.Add(new Point(j, i));
                    }
                    else zauzetePr.Add(subchromo[j, i]);
                }
            }
        }
        /// <summary>
        /// Cached score from the last GetFitness run by a constructor or Improve method; reading it
        /// does not recompute.
        /// </summary>
        public float Fitness { get { return this.fitness; } }
        /// <summary>
        /// Prints the values of the chromo.
        /// </summary>
        public string PrintOut()
        {
            // Builds a text report: fitness, professor clash count with a tally per professor,
            // soft violation count, and room clash count with a tally per room.
            StringBuilder str = new StringBuilder();
            TextWriter writer = new StringWriter(str);
            Dictionary<Profesor, int> prekrsajiProf = new Dictionary<Profesor, int>();
            Dictionary<Prostorija, int> prekrsajiProst = new Dictionary<Prostorija, int>();
            writer.WriteLine("Dobrota: " + Fitness.ToString());
            writer.WriteLine("Broj konflikata kod profesora: " + brKonfliktaProfesora);
            if (kordKonflikta != null)
            {
                foreach (Point p in kordKonflikta)
                {
                    int x;
                    // Tallies grow by remove and re-add; each counts recorded clash cells, so the
                    // first occurrence in a slot is not included.
                    if (prekrsajiProf.ContainsKey(this.chromo[p.X, p.Y]))
                    {
                        prekrsajiProf.TryGetValue(this.chromo[p.X, p.Y], out x);
                        x++;
                        prekrsajiProf.Remove(this.chromo[p.X, p.Y]);
                    }
                    else x = 1;
                    prekrsajiProf.Add(this.chromo[p.X, p.Y], x);
                }
                foreach (Profesor pr in prekrsajiProf.Keys)
                {
                    int x;
                    prekrsajiProf.TryGetValue(pr, out x);
                    writer.WriteLine("      Za profesora {0}:{1}", pr.ToString(), x);
                }

            }
            writer.WriteLine("Broj prekršaja blagih zahtjeva: " + brBlagihPrekrsaja);
            writer.WriteLine("Broj prekršaja kod prostorija: " + brKonfliktaProstorija);
            if (kordKonfliktaProstorija != null)
            {
                foreach (Point p in kordKonfliktaProstorija)
                {
                    int x;
                    if (prekrsajiProst.ContainsKey(this.subchromo[p.X, p.Y]))
                    {
                        prekrsajiProst.TryGetValue(this.subchromo[p.X, p.Y], out x);
                        x++;
                        prekrsajiProst.Remove(this.subchromo[p.X, p.Y]);
                    }
                    else x = 1;
                    prekrsajiProst.Add(this.subchromo[p.X, p.Y], x);
                }
                foreach (Prostorija pr in prekrsajiProst.Keys)
                {
                    int x;
                    prekrsajiProst.TryGetValue(pr, out x);
                    writer.WriteLine("      Za prostoriju {0}: {1}", pr.ToString(), x);
                }

            }
            return str.ToString();
        }
        /// <summary>
        /// Constructs the table, from matrix --> nasty!
        /// </summary>
        private void StvoriRaspored()
        {
            // Room clashes are repaired first; then each class's slots receive subjects from a
            // dictionary built from its Satnica, whose hour counts are used up as lessons are
            // placed.
            Dictionary<Predmet, ProfesorSati> pomSatnica;
            // Local generator, separate from the shared static R, created on each call.
            Random R = new Random();
            ProfesorSati pS;
            this.findProstorijeKonf();
            this.SrediProstorije();

            for (int i = 0; i < this.razredi.Count; i++)
            {
                Razred r = razredi[i];
                pomSatnica = new Dictionary<Predmet, ProfesorSati>(r.Satnica);
                for (int j = 0; j < this.chromo.GetLength(1); j++)
                {
                    if (chromo[i, j] == null)
                    {
                        raspored[i, j] = null;

                        continue;
                    }

                    int indeks = 0;
                    List<Predmet> predmeti = r.PredmetiKodProfesora(chromo[i, j]);
                    // A professor teaching only one subject to this class fixes the subject; its
                    // hours drop by one and the entry is re-added only while hours remain.
                    if (predmeti.Count == 1)
                    {
                        pomSatnica.TryGetValue(predmeti[0],out pS);
                        pS.BrojSati--;
                        pomSatnica.Remove(predmeti[0]);
                        if (pS.BrojSati != 0)
                            pomSatnica.Add(predmeti[0], pS);
                        indeks = 0;
                    }
                    else
                        do
                        {
                            // With several subjects, it picks at random until one still has hours
                            // and its required room type matches this cell's room; a match loses
                            // an hour, a mismatch is put back unchanged. The loop ends only on
                            // such a match.
                            indeks = R.Next(predmeti.Count);
                            if (pomSatnica.TryGetValue(predmeti[indeks], out pS))
                            {
                                pomSatnica.Remove(predmeti[indeks]);
                                if (predmeti[indeks].ZahtijevanaVrstaProstorije
                                    == subchromo[i, j].VrstaProstorije)
                                {
                                    pS.BrojSati--;
                                    if (pS.BrojSati > 0)
                                        pomSatnica.Add(predmeti[indeks],pS);

                                    break;
                                }
                                else
                                {
                                    if (pS.BrojSati > 0)
                                    {
                                        pomSatnica.Add(predmeti[indeks], pS);
                                    }

                                }
                                
                            }
                        }
                        while (true);

                    // indeks is 0 in the single-subject case, otherwise the matching pick.
                    raspored[i, j] = predmeti[indeks];
                }
            }
        }


        /// <summary>
        /// Soft penalty for one row. Within a block vecPred records subjects met so far; a repeat
        /// adds 0.0662 (professor with at most 3 weekly hours, subject already seen twice, or
        /// return after another subject), or 0.0162 when it directly continues the previous slot.
        /// At each block end, subjects that also occur in the next block add 0.0362 or 0.0166.
        /// </summary>
        float GetFitnessForClass(int ClassNum)
        {
            List<Predmet> vecPred = new List<Predmet>();
            float penalty = 0;
            if (raspored[ClassNum, 0] != null)
                vecPred.Add(raspored[ClassNum, 0]);
            for (int i = 1; i < raspored.GetLength(1); i++)
            {
                // Checks run only when this slot and the one before are both occupied; a subject
                // is recorded only then, while slot 0 is recorded up front.
                if (vecPred != null && raspored[ClassNum, i] != null && raspored[ClassNum, i - 1] != null)
                {
                    // E.g. subject M at slots 0 and 1 with a professor at 3 weekly hours: M is
                    // already recorded, so this branch adds 0.0662 although the lessons are
                    // adjacent.
                    if (vecPred.Contains(raspored[ClassNum, i])
                        && razredi[ClassNum].SatiTjednoKodProfesora(chromo[ClassNum,i])<=3)
                    {
                        penalty += 0.0662f;
                        brBlagihPrekrsaja++;
                    }
                    else if (vecPred.Contains(raspored[ClassNum, i])
                        && vecPred.IndexOf(raspored[ClassNum, i]) != vecPred.LastIndexOf(raspored[ClassNum, i]))
                    {
                        penalty += 0.0662f;
                        brBlagihPrekrsaja++;
                    }
                    else
                        if (vecPred.Contains(raspored[ClassNum, i])
                            && vecPred.IndexOf(raspored[ClassNum, i]) == vecPred.LastIndexOf(raspored[ClassNum, i])
                            && raspored[ClassNum, i - 1] != raspored[ClassNum, i]
                            && i / 7 == (i - 1) / 7)
                        {
                            penalty += 0.0662f;
                            brBlagihPrekrsaja++;
                        }
                        else
                            if (vecPred.Contains(raspored[ClassNum, i])
                            && vecPred.IndexOf(raspored[ClassNum, i]) == vecPred.LastIndexOf(raspored[ClassNum, i])
                            && raspored[ClassNum, i - 1] == raspored[ClassNum, i]
                            && i / 7 == (i - 1) / 7)
                            {
                                penalty += 0.0162f;
                                brBlagihPrekrsaja++;
                            }

                    if (raspored[ClassNum, i] != null)
                        vecPred.Add(raspored[ClassNum, i]);
                }
                // i = 6, 13, 20, 27 and 34 close a block.
                if ((i + 1) % 7 == 0)
                {
                    ProfesorSati pr;
                    // vecPred can list a subject more than once and each entry is checked, so a
                    // subject taught twice today and again tomorrow is penalised twice.
                    foreach (Predmet p in vecPred)
                    {
                        this.razredi[ClassNum].Satnica.TryGetValue(p, out pr);
                        // Hours come from the class's Satnica: up to 3 weekly hours costs 0.0362,
                        // 4 to 7 costs 0.0166, more costs nothing.
                        if (this.SameSubjectDayAfter(p, i, ClassNum) && pr.BrojSati <= 3)
                        {
                            penalty += 0.0362f;
                            brBlagihPrekrsaja++;
                        }
                        else if (this.SameSubjectDayAfter(p, i, ClassNum) && pr.BrojSati<=7)
                        {
                            penalty += 0.0166f;
                            brBlagihPrekrsaja++;
                        }
                            
                     
                    }
                    vecPred.Clear();

                }
            }
            return penalty;
        }

        //metoda za provjeru ponavljanja predmeta sljedeci dan
        private bool SameSubjectDayAfter(Predmet pred, int pos, int ClassNum)
        {
            // Block 4 (slots 28–34) has no following block. Otherwise the next block is scanned,
            // e.g. pos 13 lies in block 1, so slots 14–20 are checked.
            if (pos / 7 == 4)
                return false;
            for (int i = (pos / 7 + 1) * 7; i < (pos / 7 + 2) * 7; i++)
            {
                if (this.raspored[ClassNum, i] == pred)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Checks and makes some improvements
        /// </summary>
        public void Improve()
        {
            // Works on one clash per round: takes the first professor or room clash cell, tries
            // swapping it with each allowed slot of its row, scores every trial on a copy, and
            // adopts the best copy's grids if they beat the current fitness.
            List<Chromosome> Kandidati=new List<Chromosome>();
            List<Point> Konflikti;
            double MaxFitness=this.Fitness;
            Chromosome FinalniNovi;
            // Never reset between rounds, so a round yields a candidate only if it beats every
            // earlier candidate; otherwise FinalniNovi stays null and the loop ends, which stops
            // it even when no swap beats the current fitness.
            double maximalniDobri = 0;
            do
            {
                Kandidati.Clear();
                Konflikti = new List<Point>();
                Konflikti.AddRange(kordKonflikta);
                foreach(Point p in this.kordKonfliktaProstorija)
                {
                    if(!Konflikti.Contains(p))
                        Konflikti.Add(p);
                }
                if (Konflikti.Count == 0)
                    break;

                FinalniNovi = null;
                //imamo konflikt u razredu i, tjednu j
                {
                    Point p = Konflikti[0];

                    for (int j = 0; j < this.chromo.GetLength(1); j++)
                    {
                        // Among empty slots only the first after an occupied cell is tried; e.g.
                        // with 19 occupied and 20–22 empty, 20 is tried and 21, 22 are skipped.
                        if (chromo[p.X, j] == null && (j == 0 || chromo[p.X, j - 1] == null))
                            continue;
                        // E.g. a clash at slot 9 with slot 10 occupied skips every empty j; at
                        // slot 13, the block's last, (13 + 1) % 7 is 0 and empty targets are
                        // allowed.
                        if (p.Y != this.chromo.GetLength(1) - 1)                        //ako na chromosome dalje nisu null - null
                            if ((p.Y + 1) % 7 > 0 && chromo[p.X, j] == null             //a ovdje jest - ovo ne moze biti dobra izmjena
                            && chromo[p.X, p.Y + 1] != null)
                                continue;                                               //jer se konflikt ne rjesava premjestajući u prazno mjesto
                        //swap predmeta
                        Profesor pro = chromo[p.X, p.Y];
                        chromo[p.X, p.Y] = chromo[p.X, j];
                        chromo[p.X, j] = pro;

                        //swap prostorija
                        Prostorija pr = subchromo[p.X, p.Y];
                        subchromo[p.X, p.Y] = subchromo[p.X, j];
                        subchromo[p.X, j] = pr;

                        //ako je fit bolji - stavi kao novog glavnog    ali prvo ja mogu samo ispitati fitness buduceg kromosoma koji imam
                        Kandidati.Add(new Chromosome(this));

                        // Undoes the trial swap so the next j starts from unchanged grids; the
                        // candidate already holds its own copies.
                        pro = chromo[p.X, p.Y];
                        chromo[p.X, p.Y] = chromo[p.X, j];
                        chromo[p.X, j] = pro;

                        //swap prostorija
                        pr = subchromo[p.X, p.Y];
                        subchromo[p.X, p.Y] = subchromo[p.X, j];
                        subchromo[p.X, j] = pr;
                    }
                }
                foreach (Chromosome cr in Kandidati)
                {
                    if (cr.Fitness > maximalniDobri)
                    {
                        maximalniDobri = cr.Fitness;
                        FinalniNovi = cr;
                    }
                }
                // The adopted grids are the candidate's own arrays. kordKonflikta changes now, so
                // the next round targets the candidate's first clash, while raspored and fitness
                // wait until after the loop.
                if (FinalniNovi != null && MaxFitness < FinalniNovi.Fitness)
                {
                    MaxFitness = FinalniNovi.Fitness;
                    this.chromo = FinalniNovi.chromo;
                    this.subchromo = FinalniNovi.subchromo;
                    this.kordKonflikta = FinalniNovi.kordKonflikta;
                    this.kordKonfliktaProstorija = FinalniNovi.kordKonfliktaProstorija;
                }
                if (FinalniNovi == null)
                    break;
            } while (this.kordKonflikta.Count!=0 || this.kordKonfliktaProstorija.Count!=0);
            StvoriRaspored();
            this.fitness = this.GetFitness();
        }
        public void Improve2()
        {
            // One pass over professor clashes: each cell is swapped with the first slot in its row
            // where neither professor already teaches in the other's slot, then the next clash is
            // handled. Later swaps see earlier changes, while the clash list stays as of the last
            // GetFitness.
            foreach (Point p in kordKonflikta)
            {
                for (int j = 0; j < this.chromo.GetLength(1); j++)
                {
                    if (chromo[p.X, j] == null && (j == 0 || chromo[p.X, j - 1] == null))
                        continue;
                    if (p.Y != this.chromo.GetLength(1) - 1)                        //ako na chromosome dalje nisu null - null
                        if ((p.Y + 1) % 7 > 0 && chromo[p.X, j] == null             //a ovdje jest - ovo ne moze biti dobra izmjena
                        && chromo[p.X, p.Y + 1] != null)
                            continue;                                               //jer se konflikt ne rjesava premjestajući u prazno mjesto
                    // Since IsFree counts row p.X too, j equal to p.Y or a slot holding the same
                    // professor is never chosen.
                    if (this.IsFree(chromo[p.X, j], null, p.Y) == 0 && this.IsFree(chromo[p.X, p.Y], null, j) == 0)
                    {
                        //swap predmeta
                        Profesor pro = chromo[p.X, p.Y];
                        chromo[p.X, p.Y] = chromo[p.X, j];
                        chromo[p.X, j] = pro;

                        //swap prostorija
                        Prostorija pr = subchromo[p.X, p.Y];
                        subchromo[p.X, p.Y] = subchromo[p.X, j];
                        subchromo[p.X, j] = pr;
                        break;
                    }
                }
            }
            StvoriRaspored();
            this.fitness = this.GetFitness();

        }

        #region IComparable<Chromosome> Members

        public int CompareTo(Chromosome C)
        {
            // Orders by ascending fitness; sorting uses only the sign, so 2 acts like 1.
            if (fitness - C.fitness < 0) return -1;
            else if (fitness == C.fitness) return 0;
            return 2;
        }

        #endregion

        #region /***Svojstva***/

        public int ConflictNo //many profs at the same time
        { get { return this.brKonfliktaProfesora; } }
        public int RoomConflictNo
        { get { return this.brKonfliktaProstorija; } }
        /// <summary>
        /// Number of soft violations found by the last scoring, not their weighted penalty.
        /// </summary>
        public int SoftConflictNo
        { get { return brBlagihPrekrsaja; } }
        #endregion

        public bool Feasible
        {
            get
            {
                // Only hard clashes decide feasibility; soft violations are ignored.
                if (this.brKonfliktaProfesora == 0 && this.brKonfliktaProstorija == 0) return true;
                else return false;
            }
        }
    }
}
