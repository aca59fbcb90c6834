/*
 * Tests Form1 from the WinForms project. Two tests parse a coefficient from a TextBox, one through
 * the private instance method _parsujWspolczynnik called by reflection and one through the public
 * static parsujWspolczynnik, which returns a nullable double. A third test fills the private pola
 * text boxes, calls the click handler directly, and reads the private labelWynik label.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RownanieKwadratoweWinForm;

namespace RownanieKwadratoweTestyJednostkowe
{
    [TestClass]
    public class WinForm
    {
        [TestMethod]
        public void TestParsowaniaPrywatna()
        {
            var p = new PrivateObject(new Form1());
            var TextboxValue = 1.0;
            var tb = new System.Windows.Forms.TextBox();
            // 1.0.ToString() yields "1", so the text contains no decimal separator whatever the
            // culture.
            tb.Text = TextboxValue.ToString();
            var wynik = p.Invoke("_parsujWspolczynnik", new Object[] { tb});
            // Invoke returns object, so the test checks that the boxed result is a double before
            // unboxing it.
            Assert.IsTrue(wynik is Double);
            if (wynik is Double)
            {
                Assert.AreEqual(TextboxValue, (double)wynik);
            }
        }
        [TestMethod]
        public void TestParsowaniaStatyczna()
        {
            var TextboxValue = 1.0;
            var tb = new System.Windows.Forms.TextBox();
            tb.Text = TextboxValue.ToString();
            var wynik = RownanieKwadratoweWinForm.Form1.parsujWspolczynnik(tb);
            Assert.IsTrue(wynik.HasValue);
            Assert.AreEqual(TextboxValue, wynik.Value);
        }
        [TestMethod]
        public void Rozwiazanie()
        {
            var p = new PrivateObject(new Form1());
            var pola = (System.Windows.Forms.TextBox[])p.GetField("pola");
            var wynik = (System.Windows.Forms.Label)p.GetField("labelWynik");
            // The three boxes hold a, b and c, giving x² − 3x + 2 with roots 1 and 2.
            pola[0].Text = "1";
            pola[1].Text = "-3";
            pola[2].Text = "2";
            // The handler is called with a null sender, without any real button click.
            p.Invoke("przycisk_Click", null, EventArgs.Empty);
            Assert.AreEqual("X1=1, X2=2", wynik.Text);
            // With b left empty, the label must show an error that starts with "Błąd: ".
            pola[1].Text = "";
            p.Invoke("przycisk_Click", null, EventArgs.Empty);
            StringAssert.StartsWith(wynik.Text, "Błąd: ");
        }
    }
}
