/*
 * Reads coefficients a, b and c from the console, builds a RownanieKwadratowe from them and prints
 * its X1 and X2. Each coefficient is prompted for again until it parses as a double, and any
 * exception from building the equation or reading its roots is printed in red.
 */
using System;

namespace RownaniaKwadratoweKonsola
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Rozwiązywanie równania kwadratowego");
            Console.WriteLine("Podaj współczynniki równania:");

            // These reads sit outside the try, so an end-of-input exception thrown here is not
            // caught and ends the program.
            double a = pobierzWspolczynnik("a");
            double b = pobierzWspolczynnik("b");
            double c = pobierzWspolczynnik("c");

            try
            {
                Console.WriteLine("Tworzę równanie kwadratowe dla a={0}, b={1}, c={2}", a, b, c);
                RownanieKwadratoweBiblioteka.RownanieKwadratowe rr = new RownanieKwadratoweBiblioteka.RownanieKwadratowe(a, b, c);
                Console.WriteLine("X1=" + rr.X1 + ", X2=" + rr.X2);
            }
            catch (Exception ex)
            {
                // Saving the current color lets only the error line be red.
                var kol = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Błąd: " + ex.Message);
                Console.ForegroundColor = kol;
            }

        }
        private static double pobierzWspolczynnik(string nazwaZmiennej)
        {
            bool ok;
            double wspolczynnik;
            do
            {
                Console.Write(nazwaZmiennej + "=");
                string wspolczynnikTekst = Console.ReadLine();
                // ReadLine returns null at end of input; without this check the loop would prompt
                // forever.
                if (wspolczynnikTekst == null)
                    throw new System.IO.EndOfStreamException("Brak danych wejściowych dla " + nazwaZmiennej);
                // TryParse uses the current culture, so the decimal separator depends on system
                // settings.
                ok = double.TryParse(wspolczynnikTekst, out wspolczynnik);
            } while (ok == false);
            return wspolczynnik;
        }
    }
}
