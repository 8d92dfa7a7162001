using System;
using System.Linq;

namespace ConsoleApp1
{
    class EredmenyElemzo
    {
        public EredmenyElemzo()
        {
        }
        public bool NemVoltX(string asd)
        {
            return !asd.Contains('X');

        }
    }
}
