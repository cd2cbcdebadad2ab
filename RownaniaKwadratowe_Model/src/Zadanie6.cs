/*
 * Turns the roots computed by RozwiązywaczRównańKwadratowych into an array of zero, one or two
 * values. A NaN in X1 means no real roots, and equal X1 and X2 mean a single root.
 */
using RównaniaKwadratowe_Model;

namespace Zadanie6
{
    public static class Zadanie6
    {
        /// <summary>
        /// Zwraca rzeczywiste pierwiastki rosnąco: dwa, jeden (delta = 0) albo żadnego (delta &lt; 0).
        /// </summary>
        public static double[] RozwiazRownanie(double a, double b, double c)
        {
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(a, b, c);
            // Only X1 is checked for NaN, so the solver must set X1 to NaN whenever there are no
            // real roots.
            if (double.IsNaN(rozwiązywacz.X1))
            {
                return new double[] { };
            }
            // The comparison is exact, so two roots that differ only by rounding still come back
            // as two elements.
            if (rozwiązywacz.X1 == rozwiązywacz.X2)
            {
                return new double[] { rozwiązywacz.X1 };
            }
            return new double[] { rozwiązywacz.X1, rozwiązywacz.X2 };
        }
    }
}
