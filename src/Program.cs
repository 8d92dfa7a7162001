/*
 * Loads semicolon-separated rows from toto.txt into a list of tuples, keeping the header line's
 * fields as labels. One pass over the list counts the rounds, sums TelitalalatSzam, adds up
 * Nyeremeny times TelitalalatSzam, and records the position of the largest Nyeremeny and of the
 * smallest among rows with TelitalalatSzam above zero. These results are printed, with the stored
 * positions used to print the full rows. EredmenyElemzo then checks each Eredmeny in turn for a
 * string without 'X'.
 */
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
            var olvaso = new StreamReader(regiEredmenyek);
            // If the file has no lines, sor is null and the Split below throws.
            string sor = olvaso.ReadLine();
            var fejlec = sor.Split(';');
            sor = olvaso.ReadLine();
            while (sor != null)
            {
                var rekord = sor.Split(';');
                // Each line needs at least six fields. Missing fields, or non-numeric text in the
                // first five, throw and stop the whole run.
                eredmenyek.Add((
                    int.Parse(rekord[0]),
                    int.Parse(rekord[1]),
                    int.Parse(rekord[2]),
                    int.Parse(rekord[3]),
                    Convert.ToInt64(rekord[4]),
                    rekord[5]
                ));
                sor = olvaso.ReadLine();
            }
            olvaso.Close();
            regiEredmenyek.Close();
            int fordulokSzama = 0;
            int telitalalatosSzelvenyekSzama = 0;



            long nyeremenySum = 0;
            (long nyeremeny, int index) legnagyobbNyeremeny = (0, 0);
            (long nyeremeny, int index) legkisebbNyeremeny = (long.MaxValue, 0);

            foreach (var eredmeny in eredmenyek)
            {
                telitalalatosSzelvenyekSzama += eredmeny.TelitalalatSzam;
                fordulokSzama++;
                if (eredmeny.Nyeremeny > legnagyobbNyeremeny.nyeremeny)
                {
                    legnagyobbNyeremeny.nyeremeny = eredmeny.Nyeremeny;
                    // fordulokSzama has already been incremented, so subtracting one gives the
                    // current row's zero-based index. The strict comparison keeps the first of
                    // tied maxima. If no Nyeremeny is positive, the index stays 0.
                    legnagyobbNyeremeny.index = fordulokSzama - 1;
                }
                nyeremenySum += eredmeny.Nyeremeny * eredmeny.TelitalalatSzam;
                // Rows with TelitalalatSzam 0 are ignored here. If every row has 0, index 0 is
                // reported as the smallest.
                if (eredmeny.TelitalalatSzam > 0 && legkisebbNyeremeny.nyeremeny > eredmeny.Nyeremeny)
                {
                    legkisebbNyeremeny.nyeremeny = eredmeny.Nyeremeny;
                    legkisebbNyeremeny.index = fordulokSzama - 1;
                }
            }
            // Integer division truncates. Rows (Nyeremeny 1000, TelitalalatSzam 2) and (500, 0)
            // give 2000 / 2 = 1000. With only a header line, this divides by zero.
            nyeremenySum /= fordulokSzama;

            Console.WriteLine($"3. feladat: Fordulók száma:{fordulokSzama}");
            Console.WriteLine($"4. feladat: Telitalálatos szelvények száma:{telitalalatosSzelvenyekSzama} db");
            Console.WriteLine($"4. feladat: Átlag:{nyeremenySum} Ft");
            Console.WriteLine("6. feladat:");
            Console.WriteLine("\tLegnagyobb:");

            Console.WriteLine($"\t{fejlec[0]}: {eredmenyek[legnagyobbNyeremeny.index].Evkod}");
            Console.WriteLine($"\t{fejlec[1]}: {eredmenyek[legnagyobbNyeremeny.index].Het}");
            Console.WriteLine($"\t{fejlec[2]}: {eredmenyek[legnagyobbNyeremeny.index].Fordulo}");
            Console.WriteLine($"\tTelitalálat: {eredmenyek[legnagyobbNyeremeny.index].TelitalalatSzam}");
            Console.WriteLine($"\tNyeremény: {eredmenyek[legnagyobbNyeremeny.index].Nyeremeny}");
            Console.WriteLine("\t" + fejlec[5] + ": " + eredmenyek[legnagyobbNyeremeny.index].Eredmeny);

            Console.WriteLine();
            Console.WriteLine("\tLegkisebb:");
            Console.WriteLine($"\t{fejlec[0]}: {eredmenyek[legkisebbNyeremeny.index].Evkod}");
            Console.WriteLine($"\t{fejlec[1]}: {eredmenyek[legkisebbNyeremeny.index].Het}");
            Console.WriteLine($"\t{fejlec[2]}: {eredmenyek[legkisebbNyeremeny.index].Fordulo}");
            Console.WriteLine($"\tTelitalálat: {eredmenyek[legkisebbNyeremeny.index].TelitalalatSzam}");
            Console.WriteLine($"\tNyeremény: {eredmenyek[legkisebbNyeremeny.index].Nyeremeny}");
            Console.WriteLine("\t" + fejlec[5] + ": " + eredmenyek[legkisebbNyeremeny.index].Eredmeny);


            var eredmenyElemzo = new EredmenyElemzo();
            foreach (var eredmeny in eredmenyek)
            {
                // Prints at most once, for the first matching row. Nothing is printed when every
                // Eredmeny contains 'X'.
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
