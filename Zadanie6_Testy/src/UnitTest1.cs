/*
 * Checks the static RozwiazRownanie of Zadanie6.Zadanie6 by passing quadratic coefficients a, b, c
 * and comparing the returned root array with expected values. The tests expect two roots, one
 * repeated root, no roots, or an ArgumentException when a is zero.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RównaniaKwadratowe_Testy
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestMethod1()
        {
            // Arrange
            double[] arrSpodzRozwiazania = new double[] { 2, 3 };
            // Act
            double[] arrRozwiazania = Zadanie6.Zadanie6.RozwiazRownanie(1, -5, 6);
            // Assert
            for (int i = 0; i < 2; i++)
            {
                // Doubles are compared exactly and by index, so for x²-5x+6 the roots 2 and 3 must
                // come back in ascending order.
                Assert.AreEqual(arrSpodzRozwiazania[i], arrRozwiazania[i]);
            }
        }
        [TestMethod]
        public void TestMethod2()
        {
            // Arrange
            double[] arrSpodzRozwiazania = new double[] { 2 };
            // Act
            double[] arrRozwiazania = Zadanie6.Zadanie6.RozwiazRownanie(25, -100, 100);
            // Assert
            for (int i = 0; i < 1; i++)
                {
                // The discriminant is 10000-10000 = 0, so there is one root, 100/50 = 2. Only
                // index 0 is checked, not the length.
                Assert.AreEqual(arrSpodzRozwiazania[i], arrRozwiazania[i]);
            }
        }
        /// <summary>
        /// The discriminant is 1-600 = -599, so an empty array is expected. Only the lengths are
        /// compared.
        /// </summary>
        [TestMethod]
        public void TestMethod3()
        {
            // Arrange
            double[] arrSpodzRozwiazania = new double[] { };
            // Act
            double[] arrRozwiazania = Zadanie6.Zadanie6.RozwiazRownanie(5, 1, 30);
            // Assert
                  Assert.AreEqual(arrSpodzRozwiazania.Length, arrRozwiazania.Length);
            
        }
        /// <summary>
        /// The test passes only if a zero leading coefficient throws ArgumentException. The Assert
        /// after the call is not reached in that case.
        /// </summary>
        [TestMethod]
        [ExpectedException(typeof(ArgumentException))]
        public void TestMethod4()
        {
            // Arrange
            double[] arrSpodzRozwiazania = new double[] { };
            // Act
            double[] arrRozwiazania = Zadanie6.Zadanie6.RozwiazRownanie(0, 1, 30);
            // Assert
            Assert.AreEqual(arrSpodzRozwiazania.Length, arrRozwiazania.Length);

        }
        /// <summary>
        /// For 15x²+5x = 0 only the count of roots is compared, not the values -1/3 and 0.
        /// </summary>
        [TestMethod]
        public void TestMethod5()
        {
            // Arrange
            double[] arrSpodzRozwiazania = new double[] { -1.0 / 3, 0 };
            // Act
            double[] arrRozwiazania = Zadanie6.Zadanie6.RozwiazRownanie(15, 5, 0);
            // Assert
            Assert.AreEqual(arrSpodzRozwiazania.Length, arrRozwiazania.Length);

        }
        /// <summary>
        /// For 15x²+150x = 0 only the count is compared, not the values -10 and 0.
        /// </summary>
        [TestMethod]
        public void TestMethod6()
        {
            // Arrange
            double[] arrSpodzRozwiazania = new double[] { -10 ,0 };
            // Act
            double[] arrRozwiazania = Zadanie6.Zadanie6.RozwiazRownanie(15, 150, 0);
            // Assert
            Assert.AreEqual(arrSpodzRozwiazania.Length, arrRozwiazania.Length);

        }
    }
}
