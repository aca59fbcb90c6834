/*
 * Solves ax²+bx+c=0: the constructor rejects a=0 and stores a, b and the discriminant; X1 and X2
 * recompute a root on each read and throw when the discriminant is negative.
 */
using System;

namespace RownanieKwadratoweBiblioteka
{
    public class RownanieKwadratowe
    {
        private readonly double a, b, delta;

        public RownanieKwadratowe(double a, double b, double c)
        {
            if (a == 0)
                throw new ArgumentException("To nie jest równanie kwadratowe (a=0)");
            this.a = a;
            this.b = b;
            // For a=1, b=-3, c=2: delta=1, so X1=(3-1)/2=1 and X2=(3+1)/2=2.
            delta = b * b - 4 * a * c;
        }

        public bool CzyPierwiastkiIstnieja { get { return delta >= 0; } }

        public double X1 { get { return pierwiastek(-1); } }

        public double X2 { get { return pierwiastek(1); } }

        private double pierwiastek(int znak)
        {
            if (!CzyPierwiastkiIstnieja)
                throw new Exception("Brak pierwiastków rzeczywistych (delta<0)");
            // Math.Sign(a) keeps X1 the smaller root also when a < 0.
            return (-b + znak * Math.Sign(a) * Math.Sqrt(delta)) / (2 * a);
        }
    }
}
