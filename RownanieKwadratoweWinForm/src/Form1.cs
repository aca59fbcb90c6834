/*
 * Builds a window with text boxes for a, b and c, a solve button and a result label. A click
 * parses each box, builds RownanieKwadratowe and shows both roots. Any exception (an unparsable
 * box, a=0 or a negative discriminant) becomes the label's text instead.
 */
using System;
using System.Windows.Forms;
using RownanieKwadratoweBiblioteka;

namespace RownanieKwadratoweWinForm
{
    public class Form1 : Form
    {
        private readonly TextBox[] pola = new TextBox[3];
        private readonly Label labelWynik = new Label { AutoSize = true };

        public Form1()
        {
            Text = "Rozwiązywanie równania kwadratowego";
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            string[] nazwy = { "a", "b", "c" };
            for (int i = 0; i < pola.Length; i++)
            {
                // The box name becomes the coefficient name in the parse error message.
                pola[i] = new TextBox { Name = nazwy[i] };
                panel.Controls.Add(new Label { Text = nazwy[i], AutoSize = true });
                panel.Controls.Add(pola[i]);
            }
            var przycisk = new Button { Text = "Rozwiąż" };
            przycisk.Click += przycisk_Click;
            panel.Controls.Add(przycisk);
            panel.Controls.Add(labelWynik);
            Controls.Add(panel);
        }

        private void przycisk_Click(object sender, EventArgs e)
        {
            try
            {
                // Arguments are evaluated left to right, so the first unparsable box is the one
                // reported.
                var rr = new RownanieKwadratowe(_parsujWspolczynnik(pola[0]), _parsujWspolczynnik(pola[1]), _parsujWspolczynnik(pola[2]));
                // X1 is read first, so with a negative discriminant it throws before the label
                // changes.
                labelWynik.Text = "X1=" + rr.X1 + ", X2=" + rr.X2;
            }
            catch (Exception ex)
            {
                labelWynik.Text = "Błąd: " + ex.Message;
            }
        }

        /// <summary>
        /// Returns null rather than throwing for empty or non-numeric text, and parses by the
        /// current culture's number format.
        /// </summary>
        public static double? parsujWspolczynnik(TextBox tb)
        {
            double wspolczynnik;
            return double.TryParse(tb.Text, out wspolczynnik) ? wspolczynnik : (double?)null;
        }

        private double _parsujWspolczynnik(TextBox tb)
        {
            double? wspolczynnik = parsujWspolczynnik(tb);
            if (wspolczynnik == null)
                throw new Exception("Nieprawidłowy współczynnik " + tb.Name);
            return wspolczynnik.Value;
        }
    }
}
