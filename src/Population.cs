/*
 * Keeps a population of timetable chromosomes for a genetic algorithm and steps it forward one
 * generation at a time. Callers fill the class, teacher and room lists through the read-only list
 * properties, then call Init to build Size random chromosomes. After that, each
 * IterateToNextGeneration call replaces the population with tournament-bred offspring, optionally
 * keeping four elites. Fitness sums, the running maximum and TheBest are updated along the way,
 * and the average properties report on whatever population is current.
 */
namespace Timetabler
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    internal class Population
    {
        /// <summary>
        /// Kept sorted then reversed after Init and after each generation, so index 0 holds the
        /// chromosome that sorts last under Chromosome's own ordering.
        /// </summary>
        public List<Chromosome> Pop;
        private List<Razred> razredi;
        private List<Profesor> profesori;
        private List<Prostorija> prostorije;
        private List<Predmet> predmeti;
        public Chromosome TheBest;
        public float ThisGenerationBest;
        private int Size;
        /// <summary>
        /// Summed as chromosomes are added in Init and in each generation, and read only by
        /// FitnessAvg.
        /// </summary>
        private float fitnessSum = 0f;
        /// <summary>
        /// The Starting* values are captured once at the end of Init, so later averages can be
        /// compared against the first generation.
        /// </summary>
        public float StartingConflictAvg;
        public float StartingRoomConflictAvg;
        public float StartingSoftConflictAvg;
        public float StartingFitness;
        public float fitnessMax;
        public static float PMutation = 0.04f;
        public static float PCrossover = 0.9f;
        private bool elitism;
        private CrossoverType crossover = CrossoverType.RandomSwapLine;
        private MutationType mutation = MutationType.Smart;
        private Random R;

        public Population(int Size)
        {
            this.Pop = new List<Chromosome>();
            this.razredi = new List<Razred>();
            this.profesori = new List<Profesor>();
            this.prostorije = new List<Prostorija>();
            this.predmeti = new List<Predmet>();
            this.Size = Size;
            // Overrides the Smart field initializer, so a new population starts with Regular
            // mutation.
            this.mutation = MutationType.Regular;
            this.crossover = CrossoverType.RandomSwapLine;
            this.fitnessMax = 0f;
            this.R = new Random();
        }

        public void Init()
        {
            this.Pop.Clear();
            this.TheBest = null;
            this.fitnessSum = 0f;
            this.fitnessMax = 0f;
            // These are static on Chromosome, so the choice applies to every chromosome built
            // afterwards. Changing the properties on this object takes effect only at the next
            // Init.
            Chromosome.CrossoverType = this.crossover;
            Chromosome.MutationType = this.mutation;
            for (int i = 0; i < this.Size; i++)
            {
                // Only classes, teachers and rooms go to each chromosome; predmeti is not passed.
                Chromosome chromosome = new Chromosome(this.razredi, this.profesori, this.prostorije);
                this.fitnessSum += chromosome.Fitness;
                if (chromosome.Fitness > this.fitnessMax)
                {
                    this.fitnessMax = chromosome.Fitness;
                }
                this.Pop.Add(chromosome);
            }
            this.Pop.Sort();
            this.Pop.Reverse();
            this.StartingConflictAvg = this.ConflictAvg;
            this.StartingRoomConflictAvg = this.ConflictRoomAvg;
            this.StartingSoftConflictAvg = this.SoftConflictNoAvg;
            this.StartingFitness = this.FitnessAvg;
        }

        /// <summary>
        /// Returns the highest fitness among this generation's offspring only. Elites add to
        /// fitnessSum but never to fitnessMax.
        /// </summary>
        public double IterateToNextGeneration()
        {
            List<Chromosome> nextGeneration = new List<Chromosome>();
            this.fitnessSum = 0f;
            this.fitnessMax = 0f;
            int eliteCount = 0;
            // Elitism copies Pop[0] through Pop[3] unchanged, so the population must hold at least
            // four chromosomes.
            if (this.elitism)
            {
                nextGeneration.Add(this.Pop[0]);
                this.fitnessSum += this.Pop[0].Fitness;
                nextGeneration.Add(this.Pop[1]);
                this.fitnessSum += this.Pop[1].Fitness;
                nextGeneration.Add(this.Pop[2]);
                this.fitnessSum += this.Pop[2].Fitness;
                nextGeneration.Add(this.Pop[3]);
                this.fitnessSum += this.Pop[3].Fitness;
                eliteCount = 4;
            }
            // Taken before breeding so TheBest can fall back to the previous generation's leader
            // if no offspring beats it.
            Chromosome previousBest = this.Pop[0];
            // The new generation keeps the current Pop.Count rather than Size. For example, 50
            // chromosomes with elitism give 4 elites plus 46 offspring.
            for (int i = 0; i < (this.Pop.Count - eliteCount); i++)
            {
                List<Chromosome> tournament = new List<Chromosome>();
                // Six picks with replacement, so the same chromosome can appear more than once and
                // may end up paired with itself.
                for (int k = 0; k < 6; k++)
                {
                    tournament.Add(this.Pop[this.R.Next(this.Pop.Count)]);
                }
                tournament.Sort();
                tournament.Reverse();
                // The two tournament entries that sort highest become the parents passed to
                // Chromosome's two-argument constructor.
                nextGeneration.Add(new Chromosome(tournament[0], tournament[1]));
                this.fitnessSum += nextGeneration[nextGeneration.Count - 1].Fitness;
                if (nextGeneration[nextGeneration.Count - 1].Fitness > this.fitnessMax)
                {
                    this.fitnessMax = nextGeneration[nextGeneration.Count - 1].Fitness;
                    this.TheBest = nextGeneration[nextGeneration.Count - 1];
                }
                // Recorded before the fallback below, so it can be lower than the TheBest kept
                // afterwards.
                this.ThisGenerationBest = this.TheBest.Fitness;
                if ((previousBest != null) && (this.TheBest.Fitness < previousBest.Fitness))
                {
                    this.TheBest = previousBest;
                }
            }
            this.Pop = nextGeneration;
            this.Pop.Sort();
            this.Pop.Reverse();
            return this.fitnessMax;
        }

        public float FitnessAvg
        {
            get
            {
                // Float division: an empty Pop gives NaN rather than an exception, and the same
                // holds for the averages below.
                return (this.fitnessSum / this.Pop.Count);
            }
        }

        public float ConflictAvg
        {
            get
            {
                int sum = 0;
                foreach (Chromosome chromosome in this.Pop)
                {
                    sum += chromosome.ConflictNo;
                }
                return (((float) sum) / this.Pop.Count);
            }
        }

        public float ConflictRoomAvg
        {
            get
            {
                int sum = 0;
                foreach (Chromosome chromosome in this.Pop)
                {
                    sum += chromosome.RoomConflictNo;
                }
                return (((float) sum) / this.Pop.Count);
            }
        }

        public float SoftConflictNoAvg
        {
            get
            {
                int sum = 0;
                foreach (Chromosome chromosome in this.Pop)
                {
                    sum += chromosome.SoftConflictNo;
                }
                return (((float) sum) / this.Pop.Count);
            }
        }

        public int PopulationSize
        {
            get
            {
                return this.Size;
            }
            set
            {
                // Used only by Init. IterateToNextGeneration keeps the current population count
                // instead.
                this.Size = value;
            }
        }

        public bool Elitism
        {
            get
            {
                return this.elitism;
            }
            set
            {
                this.elitism = value;
            }
        }

        public MutationType MutationType
        {
            get
            {
                return this.mutation;
            }
            set
            {
                this.mutation = value;
            }
        }

        public CrossoverType CrossoverType
        {
            get
            {
                return this.crossover;
            }
            set
            {
                this.crossover = value;
            }
        }

        /// <summary>
        /// Returns the live list, so callers add classes here before Init, and the chromosomes
        /// share it.
        /// </summary>
        public List<Razred> Razredi
        {
            get
            {
                return this.razredi;
            }
        }

        public List<Profesor> Profesori
        {
            get
            {
                return this.profesori;
            }
        }

        public List<Prostorija> Prostorije
        {
            get
            {
                return this.prostorije;
            }
        }

        public List<Predmet> Predmeti
        {
            get
            {
                return this.predmeti;
            }
        }
    }
}
