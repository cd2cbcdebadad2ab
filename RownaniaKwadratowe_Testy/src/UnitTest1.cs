/*
 * Unit tests that build a RozwiązywaczRównańKwadratowych from coefficients a, b, c and check its
 * roots X1 and X2 against hand-worked values. Together they require the smaller root in X1, equal
 * roots when the discriminant is zero, and an ArgumentException when the leading coefficient is
 * zero.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using RównaniaKwadratowe_Model;
namespace RównaniaKwadratowe_Testy
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestMethod1()
        {
            // x²+2x+1 = (x+1)², discriminant 4-4 = 0, so both roots are -1.
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(1, 2, 1);
            Assert.AreEqual(-1, rozwiązywacz.X1);
            Assert.AreEqual(-1, rozwiązywacz.X2);
        }
        [TestMethod]
        public void TestMethod2()
        {
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(1, -2, 1);
            Assert.AreEqual(1, rozwiązywacz.X1);
            Assert.AreEqual(1, rozwiązywacz.X2);
        }
        [TestMethod]
        public void TestMethod3()
        {
            // x²-1 has discriminant 4; (0±2)/2 gives -1 and 1, with the smaller expected in X1.
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(1, 0, -1);
            Assert.AreEqual(-1, rozwiązywacz.X1);
            Assert.AreEqual(1, rozwiązywacz.X2);
        }
        [TestMethod]
        [ExpectedException(typeof(ArgumentException))]
        public void TestMethod4()
        {
            // A leading coefficient of 0 leaves a linear equation, so the constructor itself must
            // throw; nothing is asserted afterwards.
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(0, 1, 1);
        }
        [TestMethod]
        public void TestMethod5()
        {
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(1, -1, -2);
            Assert.AreEqual(-1, rozwiązywacz.X1);
            Assert.AreEqual(2, rozwiązywacz.X2);
        }
        [TestMethod]
        public void TestMethod6()
        {
            // Discriminant 1+8 = 9, so (-1±3)/2 gives -2 and 1.
            RozwiązywaczRównańKwadratowych rozwiązywacz = new RozwiązywaczRównańKwadratowych(1, 1, -2);
            Assert.AreEqual(-2, rozwiązywacz.X1);
            Assert.AreEqual(1, rozwiązywacz.X2);
        }
    }
}
