/*
 * Runs the console program's entry point against small generated input files and checks the text
 * it prints. A helper creates a temporary folder and writes toto.txt there. It then switches the
 * working directory and console output, invokes Main, restores both and deletes the folder. Each
 * test passes its own semicolon-separated rows and asserts on pieces of the captured output.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        // Writes toto.txt into a new temporary folder, runs the program's Main there and returns what it printed.
        private static string Futtat(params string[] fordulok)
        {
            var mappa = Directory.CreateTempSubdirectory().FullName;
            // The header row comes first, followed by each argument as one data row.
            File.WriteAllLines(Path.Combine(mappa, "toto.txt"), new[] { "ev;het;fordulo;t13p1;ny13p1;eredmenyek" }.Concat(fordulok));
            var regiMappa = Directory.GetCurrentDirectory();
            var regiKimenet = Console.Out;
            var kimenet = new StringWriter();
            try
            {
                // Switching the working directory here lets Main find toto.txt by its bare name.
                Directory.SetCurrentDirectory(mappa);
                Console.SetOut(kimenet);
                Assembly.Load("ConsoleApp1").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // This runs even if Main throws, and moving back out of the folder before the
                // recursive delete means the process is not using it as its working directory.
                Console.SetOut(regiKimenet);
                Directory.SetCurrentDirectory(regiMappa);
                Directory.Delete(mappa, true);
            }
            return kimenet.ToString();
        }

        [Fact]
        public void FordulokTelitalalatokEsAtlag()
        {
            var kimenet = Futtat(
                "2020;1;1;2;1000;1X21X1221X1X12",
                "2020;2;1;0;0;X1X2211X12X21X",
                "2020;3;1;3;2000;12211212112122");
            Assert.Contains("3. feladat: Fordulók száma:3" + Environment.NewLine, kimenet);
            Assert.Contains("4. feladat: Telitalálatos szelvények száma:5 db", kimenet);
            // The expected 2666 equals (2·1000 + 3·2000) / 3 with the fraction dropped, built from
            // the full hits and prizes of the three rows.
            Assert.Contains("4. feladat: Átlag:2666 Ft", kimenet);
        }

        [Fact]
        public void LegnagyobbEsLegkisebbNyeremeny()
        {
            var kimenet = Futtat(
                "2021;5;1;1;500000;1X21X1221X1X12",
                "2021;6;2;0;0;X1X2211X12X21X",
                "2021;7;1;4;90000;X2X11X21X2X11X",
                "2021;8;2;2;120000;12211212112122");
            var nl = Environment.NewLine;
            Assert.Contains("Legnagyobb:" + nl + "\tev: 2021" + nl + "\thet: 5" + nl + "\tfordulo: 1" + nl + "\tTelitalálat: 1" + nl + "\tNyeremény: 500000", kimenet);
            // The week 6 row has a zero prize, and the test still expects week 7's 90000 as the
            // smallest.
            Assert.Contains("Legkisebb:" + nl + "\tev: 2021" + nl + "\thet: 7" + nl + "\tfordulo: 1" + nl + "\tTelitalálat: 4" + nl + "\tNyeremény: 90000", kimenet);
        }

        [Fact]
        public void DontetlenNelkuliFordulo()
        {
            const string uzenet = "8. feladat: Volt döntetlen nélküli forduló.";
            // In the first call the second row has no X, so the message is expected; in the second
            // call every row contains an X.
            Assert.Contains(uzenet, Futtat("2022;1;1;1;1000;21X1X12X11X21X", "2022;2;1;1;1000;12211212112122"));
            Assert.DoesNotContain(uzenet, Futtat("2022;1;1;1;1000;21X1X12X11X21X", "2022;2;1;1;1000;X2X11X21X2X11X"));
        }
    }
}
