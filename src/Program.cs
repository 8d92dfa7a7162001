using System;
using System.Collections.Generic;
using System.IO;

namespace ConsoleApp1
{
    class Program
    {
        private static void Toto()
        {
            List<(int Evkod, int Het, int Fordulo, int TelitalalatSzam, long Nyeremeny, string Eredmeny)> eredmenyek = new List<(int Evkod, int Het, int Fordulo, int TelitalalatSzam, long Nyeremeny, string Eredmeny)>();
            var regiEredmenyek = new FileStream("toto.txt", FileMode.Open);
            var elsoBeolvas = new StreamReader(regiEredmenyek);
            string rekordfejlec = elsoBeolvas.ReadLine();
            var fejlec = rekordfejlec.Split(';');
            rekordfejlec = elsoBeolvas.ReadLine();
            while (rekordfejlec != null)
            {
                var rekord = rekordfejlec.Split(';');
                eredmenyek.Add((
                    int.Parse(rekord[0]),
                    int.Parse(rekord[1]),
                    int.Parse(rekord[2]),
                    int.Parse(rekord[3]),
                    Convert.ToInt64(rekord[4]),
                    rekord[5]
                ));
                rekordfejlec = elsoBeolvas.ReadLine();
            }
            elsoBeolvas.Close();
            regiEredmenyek.Close();
            int fordulokSzama = 0;
            int telitalalatosSzelvenyekSzama = 0;



            long nyeremenySum = 0;
            (long nyeregy, int index) leghagyobNyeremeny = (0, 0);
            (long nyeregy, int index) leg_kisebb_nyeremeny = (long.MaxValue, 0);

            foreach (var eredmeny in eredmenyek)
            {
                telitalalatosSzelvenyekSzama += eredmeny.TelitalalatSzam;
                fordulokSzama++;
                var atmenetiNyereseg = eredmeny.Nyeremeny * eredmeny.TelitalalatSzam;
                if (eredmeny.Nyeremeny > leghagyobNyeremeny.nyeregy)
                {
                    leghagyobNyeremeny.nyeregy = eredmeny.Nyeremeny;
                    leghagyobNyeremeny.index = fordulokSzama - 1;
                }
                nyeremenySum += atmenetiNyereseg;
                if (eredmeny.TelitalalatSzam > 0 && leg_kisebb_nyeremeny.nyeregy > eredmeny.Nyeremeny)
                {
                    leg_kisebb_nyeremeny.nyeregy = eredmeny.Nyeremeny;
                    leg_kisebb_nyeremeny.index = fordulokSzama - 1;
                }
            }
            nyeremenySum /= fordulokSzama;

            Console.WriteLine($"3. feladat: Fordulók száma:{fordulokSzama}");
            Console.WriteLine($"4. feladat: Telitalálatos szelvények száma:{telitalalatosSzelvenyekSzama} db");
            Console.WriteLine($"4. feladat: Átlag:{nyeremenySum} Ft");
            Console.WriteLine("6. feladat:");
            Console.WriteLine("\tLegnagyobb:");

            Console.WriteLine($"\t{fejlec[0]}: {eredmenyek[leghagyobNyeremeny.index].Evkod}");
            Console.WriteLine($"\t{fejlec[1]}: {eredmenyek[leghagyobNyeremeny.index].Het}");
            Console.WriteLine($"\t{fejlec[2]}: {eredmenyek[leghagyobNyeremeny.index].Fordulo}");
            Console.WriteLine($"\tTelitalálat: {eredmenyek[leghagyobNyeremeny.index].TelitalalatSzam}");
            Console.WriteLine($"\tNyeremény: {eredmenyek[leghagyobNyeremeny.index].Nyeremeny}");
            Console.WriteLine("\t" + fejlec[5] + ": " + eredmenyek[leghagyobNyeremeny.index].Eredmeny);

            Console.WriteLine();
            Console.WriteLine("\tLegkisebb:");
            Console.WriteLine($"\t{fejlec[0]}: {eredmenyek[leg_kisebb_nyeremeny.index].Evkod}");
            Console.WriteLine($"\t{fejlec[1]}: {eredmenyek[leg_kisebb_nyeremeny.index].Het}");
            Console.WriteLine($"\t{fejlec[2]}: {eredmenyek[leg_kisebb_nyeremeny.index].Fordulo}");
            Console.WriteLine($"\tTelitalálat: {eredmenyek[leg_kisebb_nyeremeny.index].TelitalalatSzam}");
            Console.WriteLine($"\tNyeremény: {eredmenyek[leg_kisebb_nyeremeny.index].Nyeremeny}");
            Console.WriteLine("\t" + fejlec[5] + ": " + eredmenyek[leg_kisebb_nyeremeny.index].Eredmeny);


            var eredmenyElemzo = new EredmenyElemzo();
            foreach (var eredmeny in eredmenyek)
            {
                if (eredmenyElemzo.NemVoltX(eredmeny.Eredmeny))
                {
                    Console.WriteLine("8. feladat: Volt döntetlen nélküli forduló.");
                    break;
                }
            }
        }
        static void Main(string[] args)
        {
            Toto();
        }

    }
}
