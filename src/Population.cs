namespace Timetabler
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    internal class Population
    {
        public List<Chromosome> Pop;
        private List<Razred> razredi;
        private List<Profesor> profesori;
        private List<Prostorija> prostorije;
        private List<Predmet> predmeti;
        public Chromosome TheBest;
        public float ThisGenerationBest;
        private int Size;
        private float fitnessSum = 0f;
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
            Chromosome.CrossoverType = this.crossover;
            Chromosome.MutationType = this.mutation;
            for (int i = 0; i < this.Size; i++)
            {
                Chromosome item = new Chromosome(this.razredi, this.profesori, this.prostorije);
                this.fitnessSum += item.Fitness;
                if (item.Fitness > this.fitnessMax)
                {
                    this.fitnessMax = item.Fitness;
                }
                this.Pop.Add(item);
            }
            this.Pop.Sort();
            this.Pop.Reverse();
            this.StartingConflictAvg = this.ConflictAvg;
            this.StartingRoomConflictAvg = this.ConflictRoomAvg;
            this.StartingSoftConflictAvg = this.SoftConflictNoAvg;
            this.StartingFitness = this.FitnessAvg;
        }

        public double IterateToNextGeneration()
        {
            List<Chromosome> item = new List<Chromosome>();
            this.fitnessSum = 0f;
            this.fitnessMax = 0f;
            int num = 0;
            if (this.elitism)
            {
                item.Add(this.Pop[0]);
                this.fitnessSum += this.Pop[0].Fitness;
                item.Add(this.Pop[1]);
                this.fitnessSum += this.Pop[1].Fitness;
                item.Add(this.Pop[2]);
                this.fitnessSum += this.Pop[2].Fitness;
                item.Add(this.Pop[3]);
                this.fitnessSum += this.Pop[3].Fitness;
                num = 4;
            }
            Chromosome theBest = this.Pop[0];
            for (int i = 0; i < (this.Pop.Count - num); i++)
            {
                List<Chromosome> list2 = new List<Chromosome>();
                for (int k = 0; k < 6; k++)
                {
                    list2.Add(this.Pop[this.R.Next(this.Pop.Count)]);
                }
                list2.Sort();
                list2.Reverse();
                item.Add(new Chromosome(list2[0], list2[1]));
                this.fitnessSum += item[item.Count - 1].Fitness;
                if (item[item.Count - 1].Fitness > this.fitnessMax)
                {
                    this.fitnessMax = item[item.Count - 1].Fitness;
                    this.TheBest = item[item.Count - 1];
                }
                this.ThisGenerationBest = this.TheBest.Fitness;
                if ((theBest != null) && (this.TheBest.Fitness < theBest.Fitness))
                {
                    this.TheBest = theBest;
                }
            }
            this.Pop = item;
            this.Pop.Sort();
            this.Pop.Reverse();
            return (double) this.fitnessMax;
        }

        public float FitnessAvg
        {
            get
            {
                return (this.fitnessSum / ((float) this.Pop.Count));
            }
        }

        public float ConflictAvg
        {
            get
            {
                int num = 0;
                foreach (Chromosome chromosome in this.Pop)
                {
                    num += chromosome.ConflictNo;
                }
                return (((float) num) / ((float) this.Pop.Count));
            }
        }

        public float ConflictRoomAvg
        {
            get
            {
                int num = 0;
                foreach (Chromosome chromosome in this.Pop)
                {
                    num += chromosome.RoomConflictNo;
                }
                return (((float) num) / ((float) this.Pop.Count));
            }
        }

        public float SoftConflictNoAvg
        {
            get
            {
                int num = 0;
                foreach (Chromosome chromosome in this.Pop)
                {
                    num += chromosome.SoftConflictNo;
                }
                return (((float) num) / ((float) this.Pop.Count));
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
