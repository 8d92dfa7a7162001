/*
 * Reports whether a result string contains no 'X' character.
 */
namespace ConsoleApp1
{
    class EredmenyElemzo
    {
        public EredmenyElemzo()
        {
        }
        public bool NemVoltX(string eredmeny)
        {
            return !eredmeny.Contains('X');

        }
    }
}
