/*
 * Computes both real roots once in the constructor and stores them in ascending order, so ToString
 * can print them or report that none exist.
 */
using System;

namespace RównaniaKwadratowe_Model
{
    /// <summary>
    /// Rozwiązuje równanie ax² + bx + c = 0; X1 to mniejszy pierwiastek, X2 większy.
    /// Gdy delta jest ujemna, oba są NaN.
    /// </summary>
    public class RozwiązywaczRównańKwadratowych
    {
        public double X1 { get; }
        public double X2 { get; }

        public RozwiązywaczRównańKwadratowych(double a, double b, double c)
        {
            if (a == 0)
            {
                throw new ArgumentException("Współczynnik a nie może być równy 0");
            }
            double delta = b * b - 4 * a * c;
            // A negative delta gives NaN here, and the NaN carries through both roots and through
            // Math.Min/Max into X1 and X2.
            double pierwiastekDelty = Math.Sqrt(delta);
            double pierwszy = (-b - pierwiastekDelty) / (2 * a);
            double drugi = (-b + pierwiastekDelty) / (2 * a);
            // Min/Max is needed because with negative a the minus-root is the larger one: a=-1,
            // b=0, c=4 gives 2 and -2.
            X1 = Math.Min(pierwszy, drugi);
            X2 = Math.Max(pierwszy, drugi);
        }

        public override string ToString()
        {
            if (double.IsNaN(X1))
            {
                return "Równanie nie ma pierwiastków rzeczywistych";
            }
            return $"x1 = {X1}, x2 = {X2}";
        }
    }
}
