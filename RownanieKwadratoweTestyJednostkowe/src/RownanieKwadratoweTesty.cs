/*
 * Unit tests for the quadratic-equation solver RownanieKwadratowe and its console program. Each
 * test builds an equation from coefficients a, b, c and checks the roots X1 and X2, the
 * CzyPierwiastkiIstnieja flag, or the expected exception. The console test swaps Console input and
 * output for in-memory readers and writers, runs Main through reflection, and searches the
 * captured text.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RownanieKwadratoweBiblioteka;

namespace RownanieKwadratoweTestyJednostkowe
{
    [TestClass]
    public class RownanieKwadratoweTesty
    {
        [TestMethod]
        public void DwaPierwiastki()
        {
            // x² − 1 = 0 has discriminant 0 − 4·1·(−1) = 4, giving roots −1 and 1, with the
            // smaller one in X1.
            RownanieKwadratowe r = new RownanieKwadratowe(1, 0, -1);
            Assert.AreEqual(-1, r.X1, "Zły X1");
            Assert.AreEqual(1, r.X2, "Zły X2");
            Assert.IsTrue(r.CzyPierwiastkiIstnieja, "CzyPierwiastkiIstnieja");
        }
        [TestMethod]
        public void PierwiastkiPodwojne()
        {
            // x² = 0 has discriminant 0, so both roots equal 0.
            RownanieKwadratowe r = new RownanieKwadratowe(1, 0, 0);
            Assert.AreEqual(0, r.X1-r.X2, "Nie są równe");
            Assert.AreEqual(0, r.X1, "Zły X1");
            Assert.AreEqual(0, r.X2, "Zły X2");
            Assert.IsTrue(r.CzyPierwiastkiIstnieja, "CzyPierwiastkiIstnieja");
        }
        [TestMethod]
        [ExpectedException(typeof(Exception))]
        public void BrakPierwiastka()
        {
            // x² + 1 = 0 has discriminant −4 and no real roots.
            RownanieKwadratowe r = new RownanieKwadratowe(1, 0, 1);
            double x1 = r.X1;
            double x2 = r.X2;
            Assert.IsFalse(r.CzyPierwiastkiIstnieja, "CzyPierwiastkiIstnieja");
        }
        [TestMethod]
        public void UjemneAlboZeroweA()
        {
            // For −x² + 3x − 2 = 0 the roots are 1 and 2; X1 stays the smaller one.
            RownanieKwadratowe r = new RownanieKwadratowe(-1, 3, -2);
            Assert.AreEqual(1, r.X1, "Zły X1");
            Assert.AreEqual(2, r.X2, "Zły X2");
            // With a = 0 the equation is not quadratic, and the constructor must throw exactly
            // ArgumentException.
            Assert.ThrowsException<ArgumentException>(() => new RownanieKwadratowe(0, 1, 1));
        }
        [TestMethod]
        [Timeout(10000)]
        public void Konsola()
        {
            var wyjscie = new System.IO.StringWriter();
            // After the unreadable "x", the coefficients 1, −3, 2 give x² − 3x + 2 = 0 with roots
            // 1 and 2.
            Console.SetIn(new System.IO.StringReader("x\n1\n-3\n2\n"));
            Console.SetOut(wyjscie);
            // The program's type is found by assembly name and full type name, then Main is called
            // with an empty argument array.
            var program = new PrivateType("RownaniaKwadratoweKonsola", "RownaniaKwadratoweKonsola.Program");
            program.InvokeStatic("Main", new object[] { new string[0] });
            // The unreadable entry makes the program ask for a again.
            StringAssert.Contains(wyjscie.ToString(), "a=a=b=c=");
            StringAssert.Contains(wyjscie.ToString(), "X1=1, X2=2");
            // At end of input the program stops with EndOfStreamException.
            Console.SetIn(new System.IO.StringReader("1\n"));
            Assert.ThrowsException<System.IO.EndOfStreamException>(() => program.InvokeStatic("Main", new object[] { new string[0] }));
        }
    }
}
