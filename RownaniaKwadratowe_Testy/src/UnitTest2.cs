/*
 * Tests the console program end to end and the solver class directly. UruchomProgram swaps the
 * standard streams for string buffers, runs the program's entry point through reflection, and then
 * puts the original streams back.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using RównaniaKwadratowe_Model;
namespace RównaniaKwadratowe_Testy
{
    [TestClass]
    public class UnitTest2
    {
        /// <summary>
        /// Uruchamia Main programu RownaniaKwadratowe z podanym wejściem; zwraca wyjście i strumień błędów.
        /// </summary>
        private static (string wyjście, string błędy) UruchomProgram(string wejście)
        {
            // The originals are saved first so the finally block can restore them even if Main
            // throws.
            TextReader stareWejście = Console.In;
            TextWriter stareWyjście = Console.Out;
            TextWriter stareBłędy = Console.Error;
            StringWriter wyjście = new StringWriter();
            StringWriter błędy = new StringWriter();
            Console.SetIn(new StringReader(wejście));
            Console.SetOut(wyjście);
            Console.SetError(błędy);
            try
            {
                // Main is static, so the target is null. An exception thrown by Main reaches the
                // test wrapped in TargetInvocationException.
                Assembly.Load("RownaniaKwadratowe").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(stareWejście);
                Console.SetOut(stareWyjście);
                Console.SetError(stareBłędy);
            }
            // The buffers are read after the console is restored and still hold everything the
            // program wrote.
            return (wyjście.ToString(), błędy.ToString());
        }

        [TestMethod]
        public void ProgramWypisujePierwiastki()
        {
            (string wyjście, string błędy) = UruchomProgram("1\n-1\n-2\n");
            // The equation x² - x - 2 has Δ = 1 + 8 = 9, so its roots are (1 ± 3)/2, which gives
            // -1 and 2.
            StringAssert.Contains(wyjście, "x1 = -1, x2 = 2");
            Assert.AreEqual("", błędy);
        }

        [TestMethod]
        public void ProgramZgłaszaBrakującyLubBłędnyWspółczynnik()
        {
            // A blank line counts as a missing coefficient and is reported on standard output, not
            // on standard error.
            StringAssert.Contains(UruchomProgram("1\n\n1\n").wyjście, "Nie wpisano wszystkich współczynników");
            // Both a = 0 and the non-numeric input "x" must produce a message on standard error
            // that starts with "Błąd: ".
            StringAssert.StartsWith(UruchomProgram("0\n1\n1\n").błędy, "Błąd: ");
            StringAssert.StartsWith(UruchomProgram("1\nx\n1\n").błędy, "Błąd: ");
        }

        [TestMethod]
        public void RozwiązywaczPorządkujePierwiastkiGdyAUjemneIOpisujeBrakPierwiastków()
        {
            // -2x² + 2x + 4 = 0 ma pierwiastki -1 i 2; (-b - √Δ)/2a daje tu większy z nich.
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(-2, 2, 4);
            Assert.AreEqual(-1, rozwiązywacz.X1);
            Assert.AreEqual(2, rozwiązywacz.X2);
            // The equation x² + 1 has Δ = 0 - 4 = -4 < 0, so it has no real roots.
            StringAssert.Contains(new RozwiązywaczRównańKwadratowych(1, 0, 1).ToString(), "nie ma pierwiastków rzeczywistych");
        }
    }
}
