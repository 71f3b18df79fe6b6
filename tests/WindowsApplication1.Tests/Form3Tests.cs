/*
 * Drives Form3 through its real event handlers and checks both its own controls and the Form4
 * result window it fills. Each test builds and shows a fresh Form3 under fr-FR culture, and
 * Dispose closes every open form afterwards. Tests therefore share global state through
 * Application.OpenForms and MyProject.Forms, which is why parallel test execution is turned off
 * for the assembly. Key presses are raised by calling the protected OnKeyPress. Clicks use
 * PerformClick while a timer dismisses any message form that opens during the click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    public class Form3Tests : IDisposable
    {
        /// <summary>
        /// fr-FR uses a comma as the decimal separator, which is why the entry fields accept ','
        /// and why results are parsed back with this culture.
        /// </summary>
        private static readonly CultureInfo French = new CultureInfo("fr-FR");
        private readonly Form3 form;

        public Form3Tests()
        {
            // Comme Program.Main.
            Thread.CurrentThread.CurrentCulture = French;
            form = new Form3();
            // Shown so that Application.OpenForms lists it and its buttons respond to
            // PerformClick.
            form.Show();
        }

        public void Dispose()
        {
            // Runs backwards because each Close removes a form from OpenForms and shifts the later
            // indices; this also closes any Form4 the test left open.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Close();
        }

        private static KeyPressEventArgs Press(TextBox box, string text, char key)
        {
            box.Text = text;
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so reflection raises the KeyPress handlers as typing would.
            // The handlers see the whole preset Text, and the returned args show whether the key
            // was rejected (Handled) or rewritten (KeyChar).
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e;
        }

        private void Fill(string length, string side, string heats, RadioButton shape, string material)
        {
            form.TextBox1.Text = length;
            form.TextBox2.Text = side;
            form.TextBox3.Text = heats;
            // A null shape leaves the radio buttons as they are, so a caller must uncheck a button
            // itself to test the case where no shape is selected.
            if (shape != null)
                shape.Checked = true;
            form.ListBox2.SelectedItem = material;
        }

        // Clique sur "Calcul" et rend les titres des messages fermés pendant le clic.
        private List<string> ClickCalcul()
        {
            var captions = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // PerformClick runs synchronously, so a modal message opened by the click would block
            // the test. The modal loop still pumps messages, which lets this timer close the
            // newest form every 200 ms and record its caption. Form3 and Form4 themselves are left
            // open.
            timer.Tick += (s, e) =>
            {
                Form newest = Application.OpenForms[Application.OpenForms.Count - 1];
                if (newest is Form3 || newest is Form4)
                    return;
                captions.Add(newest.Text);
                newest.Close();
            };
            timer.Start();
            form.Button1.PerformClick();
            timer.Stop();
            timer.Dispose();
            return captions;
        }

        private static double Result(TextBox box) => double.Parse(box.Text, French);

        [Fact]
        public void Start_lists_the_five_materials_in_order()
        {
            Assert.Equal(new object[] { "acier", "aluminium", "laiton", "cuivre", "titane" }, form.ListBox2.Items.Cast<object>());
        }

        [Fact]
        public void Entry_fields_take_digits_and_one_comma_not_first()
        {
            foreach (TextBox box in new[] { form.TextBox1, form.TextBox2, form.TextBox3 })
            {
                var period = Press(box, "20", '.');
                Assert.Equal(',', period.KeyChar);
                Assert.False(period.Handled);
                Assert.True(Press(box, "20", 'a').Handled);
                Assert.True(Press(box, "", ',').Handled);
                Assert.True(Press(box, "20,5", ',').Handled);
                Assert.True(Press(box, ",5", ',').Handled);
                Assert.False(Press(box, "20", '7').Handled);
                Assert.False(Press(box, "20", '\b').Handled);
            }
        }

        [Fact]
        public void Effacement_empties_fields_and_material_but_keeps_shape()
        {
            Fill("100", "20", "2", form.RadioButton2, "laiton");
            form.Button2.PerformClick();
            Assert.Equal("", form.TextBox1.Text + form.TextBox2.Text + form.TextBox3.Text);
            Assert.Equal(-1, form.ListBox2.SelectedIndex);
            Assert.True(form.RadioButton2.Checked);
        }

        [Fact]
        public void Retour_au_menu_empties_fields_and_closes()
        {
            Fill("100", "20", "2", form.RadioButton1, "acier");
            form.Button3.PerformClick();
            Assert.Equal("", form.TextBox1.Text + form.TextBox2.Text + form.TextBox3.Text);
            Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void Calcul_shows_volume_weight_side_and_length()
        {
            Fill("100", "20", "2", form.RadioButton1, "acier");
            Assert.Empty(ClickCalcul());
            Form4 result = MyProject.Forms.Form4;
            Assert.True(result.Visible);
            double volume = Result(result.TextBox1);
            // Round bar (RadioButton1), diameter 20, length 100 and 2 in the heat field: the
            // expected length is 105, so the volume is π·10²·105 ≈ 32986.7.
            Assert.Equal(32986.7, volume, 1);
            Assert.Equal(volume * 0.00785, Result(result.TextBox2), 6);
            Assert.Equal("20", result.TextBox3.Text);
            Assert.Equal(105, Result(result.TextBox4), 6);

            // Square bar (RadioButton2) with side 20,5: 20.5²·105 = 420.25·105 = 44126.25, and the
            // weight uses the brass factor 0.0084.
            Fill("100", "20,5", "2", form.RadioButton2, "laiton");
            Assert.Empty(ClickCalcul());
            Assert.Equal(44126.25, Result(result.TextBox1), 6);
            Assert.Equal(44126.25 * 0.0084, Result(result.TextBox2), 6);
            Assert.Equal(105, Result(result.TextBox4), 6);

            // Sans matière, le poids du calcul précédent ne reste pas affiché.
            form.ListBox2.SelectedIndex = -1;
            Assert.Empty(ClickCalcul());
            Assert.Equal("", result.TextBox2.Text);
        }

        [Fact]
        public void Calcul_with_empty_length_or_no_shape_shows_a_message_and_no_result()
        {
            Fill("", "20", "2", form.RadioButton1, "acier");
            Assert.Equal(new[] { "Attention" }, ClickCalcul());

            // Unchecked here because the previous step checked it, and Fill with a null shape
            // would keep it checked.
            form.RadioButton1.Checked = false;
            Fill("100", "20", "2", null, "acier");
            Assert.Equal(new[] { "Attention" }, ClickCalcul());

            Assert.Equal("", MyProject.Forms.Form4.TextBox1.Text);
            Assert.False(MyProject.Forms.Form4.Visible);
        }

        [Fact]
        public void Calcul_after_closing_the_result_shows_a_new_result()
        {
            Fill("100", "20", "2", form.RadioButton2, "acier");
            ClickCalcul();
            Form4 first = MyProject.Forms.Form4;
            first.Close();

            Fill("200", "10", "0", form.RadioButton2, "acier");
            Assert.Empty(ClickCalcul());
            Form4 second = MyProject.Forms.Form4;
            // Closing disposes the first window, so the default instance must yield a new Form4
            // rather than the closed one; a square of 10·10 over 200 with 0 heats gives 20000.
            Assert.NotSame(first, second);
            Assert.True(second.Visible);
            Assert.Equal("20000", second.TextBox1.Text);
        }
    }
}
