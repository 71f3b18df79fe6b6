/*
 * Collects a workpiece's length, its diameter or side, a value in TextBox3 that adds 2.5% to the
 * length per unit, and a material, then computes the volume and weight and shows them on Form4.
 * Each control sits behind a property whose setter hooks its handlers, so the assignments in
 * InitializeComponent also wire the events. The three TextBoxes share one keystroke filter, and
 * the three buttons calculate, clear and close. Button1_Click checks the entries in a fixed order
 * and writes the volume into Form4.TextBox1. It then reads that text back to derive the weight and
 * the volume-to-area ratio.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace WindowsApplication1
{
    [DesignerGenerated()]
    public partial class Form3 : Form
    {
        // Notes importantes : la procédure suivante est requise par le Concepteur Windows Form
        // Elle peut être modifiée en utilisant le Concepteur Windows Form.
        // Ne la modifiez pas en utilisant l'éditeur de code.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label5 = new Label();
            TextBox2 = new TextBox();
            ListBox2 = new ListBox();
            Button3 = new Button();
            Button2 = new Button();
            Button1 = new Button();
            Label4 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            TextBox3 = new TextBox();
            RadioButton1 = new RadioButton();
            RadioButton2 = new RadioButton();
            GroupBox1 = new GroupBox();
            TextBox1 = new TextBox();
            Label1 = new Label();
            _GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Label5
            // 
            _Label5.AutoSize = true;
            _Label5.Location = new Point(73, 127);
            _Label5.Name = "Label5";
            _Label5.Size = new Size(202, 13);
            _Label5.TabIndex = 30;
            _Label5.Text = "Dimension du coté ou du diamètre en mm";
            // 
            // TextBox2
            // 
            _TextBox2.Location = new Point(110, 160);
            _TextBox2.Multiline = true;
            _TextBox2.Name = "TextBox2";
            _TextBox2.Size = new Size(116, 30);
            _TextBox2.TabIndex = 29;
            // 
            // ListBox2
            // 
            _ListBox2.FormattingEnabled = true;
            _ListBox2.Location = new Point(123, 357);
            _ListBox2.Name = "ListBox2";
            _ListBox2.Size = new Size(90, 108);
            _ListBox2.TabIndex = 28;
            // 
            // Button3
            // 
            _Button3.Location = new Point(350, 371);
            _Button3.Name = "Button3";
            _Button3.Size = new Size(124, 37);
            _Button3.TabIndex = 25;
            _Button3.Text = "Retour au menu ";
            _Button3.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            _Button2.Location = new Point(350, 285);
            _Button2.Name = "Button2";
            _Button2.Size = new Size(124, 39);
            _Button2.TabIndex = 24;
            _Button2.Text = "Effacement des saisies";
            _Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            _Button1.Location = new Point(350, 204);
            _Button1.Name = "Button1";
            _Button1.Size = new Size(126, 37);
            _Button1.TabIndex = 23;
            _Button1.Text = "Calcul\r\n";
            _Button1.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            _Label4.AutoSize = true;
            _Label4.Location = new Point(145, 325);
            _Label4.Name = "Label4";
            _Label4.Size = new Size(42, 13);
            _Label4.TabIndex = 22;
            _Label4.Text = "Matière";
            // 
            // Label3
            // 
            _Label3.AutoSize = true;
            _Label3.Location = new Point(275, 74);
            _Label3.Name = "Label3";
            _Label3.Size = new Size(0, 13);
            _Label3.TabIndex = 21;
            // 
            // Label2
            // 
            _Label2.AutoSize = true;
            _Label2.Location = new Point(107, 228);
            _Label2.Name = "Label2";
            _Label2.Size = new Size(142, 13);
            _Label2.TabIndex = 20;
            _Label2.Text = "nombres de chauffe prévues";
            // 
            // TextBox3
            // 
            _TextBox3.Location = new Point(110, 263);
            _TextBox3.Multiline = true;
            _TextBox3.Name = "TextBox3";
            _TextBox3.Size = new Size(125, 29);
            _TextBox3.TabIndex = 18;
            // 
            // RadioButton1
            // 
            _RadioButton1.AutoSize = true;
            _RadioButton1.Location = new Point(36, 33);
            _RadioButton1.Name = "RadioButton1";
            _RadioButton1.Size = new Size(51, 17);
            _RadioButton1.TabIndex = 31;
            _RadioButton1.TabStop = true;
            _RadioButton1.Text = "Rond";
            _RadioButton1.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            _RadioButton2.AutoSize = true;
            _RadioButton2.Location = new Point(36, 56);
            _RadioButton2.Name = "RadioButton2";
            _RadioButton2.Size = new Size(50, 17);
            _RadioButton2.TabIndex = 32;
            _RadioButton2.TabStop = true;
            _RadioButton2.Text = "Carré";
            _RadioButton2.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            _GroupBox1.Controls.Add(_RadioButton2);
            _GroupBox1.Controls.Add(_RadioButton1);
            _GroupBox1.Location = new Point(341, 58);
            _GroupBox1.Name = "GroupBox1";
            _GroupBox1.Size = new Size(133, 92);
            _GroupBox1.TabIndex = 33;
            _GroupBox1.TabStop = false;
            _GroupBox1.Text = "Forme du lopin";
            // 
            // TextBox1
            // 
            _TextBox1.Location = new Point(116, 58);
            _TextBox1.Multiline = true;
            _TextBox1.Name = "TextBox1";
            _TextBox1.Size = new Size(110, 29);
            _TextBox1.TabIndex = 34;
            // 
            // Label1
            // 
            _Label1.AutoSize = true;
            _Label1.Location = new Point(120, 30);
            _Label1.Name = "Label1";
            _Label1.Size = new Size(86, 13);
            _Label1.TabIndex = 35;
            _Label1.Text = "Longueur en mm";
            // 
            // Form3
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(541, 489);
            ControlBox = false;
            Controls.Add(_Label1);
            Controls.Add(_TextBox1);
            Controls.Add(_GroupBox1);
            Controls.Add(_Label5);
            Controls.Add(_Label3);
            Controls.Add(_TextBox2);
            Controls.Add(_ListBox2);
            Controls.Add(_Button3);
            Controls.Add(_Button2);
            Controls.Add(_Button1);
            Controls.Add(_Label4);
            Controls.Add(_Label2);
            Controls.Add(_TextBox3);
            Name = "Form3";
            Text = "Module calcul de volume lopin : données";
            _GroupBox1.ResumeLayout(false);
            _GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The property below reads and writes this field. InitializeComponent assigns the control
        /// through the property, then sets its layout through the field.
        /// </summary>
        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        /// <summary>
        /// The label, radio button and group box properties only store their field, because none of
        /// those controls has a handler to attach.
        /// </summary>
        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            // Synchronized locks the setter on the form instance, so two calls to the setter
            // cannot interleave.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }
            // The handler moves from the old control to the new one, so there is one subscription
            // at a time. After a replacement the old TextBox no longer filters keys and the new
            // one does.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The same local delegate serves for both -= and +=. Removal matches on the target
                // and method, so an equal delegate built here detaches the one added earlier.
                KeyPressEventHandler KeyPressEventHandler = TextBox2_KeyPress;
                // On the first assignment in InitializeComponent there is no previous control, so
                // this null check skips the removal.
                if (_TextBox2 != null)
                {
                    _TextBox2.KeyPress -= KeyPressEventHandler;
                }
                _TextBox2 = value;
                // Assigning null detaches the handler and leaves none attached.
                if (_TextBox2 != null)
                {
                    _TextBox2.KeyPress += KeyPressEventHandler;
                }
            }
        }

        [AccessedThroughProperty("ListBox2")]
        private ListBox _ListBox2;

        internal virtual ListBox ListBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ListBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The material is only read later, through SelectedItem in Button1_Click. This
                // wiring follows the same detach-then-attach pattern as the others.
                EventHandler EventHandler = ListBox2_SelectedIndexChanged;
                if (_ListBox2 != null)
                {
                    _ListBox2.SelectedIndexChanged -= EventHandler;
                }
                _ListBox2 = value;
                if (_ListBox2 != null)
                {
                    _ListBox2.SelectedIndexChanged += EventHandler;
                }
            }
        }

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // InitializeComponent sets ControlBox to false, so the form has no title-bar close
                // button and this handler is what closes it.
                EventHandler EventHandler = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= EventHandler;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += EventHandler;
                }
            }
        }

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Button2 gets the same pattern, wired to the clearing handler.
                EventHandler EventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= EventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += EventHandler;
                }
            }
        }

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Button1 is wired to the calculation handler, which validates the entries before
                // computing anything.
                EventHandler EventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= EventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += EventHandler;
                }
            }
        }
        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;

        internal virtual TextBox TextBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // TextBox3 gets the same KeyPress filtering as the other two inputs.
                KeyPressEventHandler KeyPressEventHandler = TextBox3_KeyPress;
                if (_TextBox3 != null)
                {
                    _TextBox3.KeyPress -= KeyPressEventHandler;
                }
                _TextBox3 = value;
                if (_TextBox3 != null)
                {
                    _TextBox3.KeyPress += KeyPressEventHandler;
                }
            }
        }
        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;

        internal virtual RadioButton RadioButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RadioButton1 = value;
            }
        }

        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;

        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RadioButton2 = value;
            }
        }

        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // TextBox1, the length, is wired to its own copy of the decimal filter.
                KeyPressEventHandler KeyPressEventHandler = TextBox1_KeyPress;
                if (_TextBox1 != null)
                {
                    _TextBox1.KeyPress -= KeyPressEventHandler;
                }
                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.KeyPress += KeyPressEventHandler;
                }
            }
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// The list is static, so it spans every instance, and each constructor adds a weak
        /// reference to it. A weak reference does not keep a closed form alive.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        public Form3()
        {
            // Subscribing to Load before InitializeComponent works because Load fires when the
            // form is first shown, after construction has finished.
            Load += Form3_Load;
            // The lock guards the shared static list when forms are constructed on different
            // threads.
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            //Cet appel est requis par le Concepteur Windows Form.
            InitializeComponent();
        }

        /// <summary>
        /// The weight is chosen by string equality, so these strings must match the literals in
        /// Button1_Click exactly. If one is renamed here and not there, the weight is left empty.
        /// </summary>
        public void Form3_Load(object sender, EventArgs e)
        {
            //Ajout d'items à la linsbox
            ListBox2.Items.Add("acier");
            ListBox2.Items.Add("aluminium");
            ListBox2.Items.Add("laiton");
            ListBox2.Items.Add("cuivre");
            ListBox2.Items.Add("titane");

        }

        // saisie des décimales : virgule
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Key code 46 is the period, and it is rewritten to a comma so that either key enters
            // the decimal separator. For example, typing 12.5 shows 12,5.
            if (Strings.Asc(e.KeyChar) == 46)
                e.KeyChar = ',';

            // A comma is refused when the text already holds one or is still empty. As a result, a
            // value can never carry two of them.
            if (Strings.Asc(e.KeyChar) == 44 && (((TextBox)sender).Text.IndexOf(",") >= 0 || Operators.CompareString(((TextBox)sender).Text, "", false) == 0))
                e.Handled = true;

            // A key is swallowed unless it is a digit, backspace (8) or comma (44). The &
            // operators evaluate all three tests, which gives the same result as &&. For example,
            // for 'a' every test is true, so it is refused; for backspace the second test is
            // false, so it passes.
            if (!char.IsDigit(e.KeyChar) & !(Strings.Asc(e.KeyChar) == 8) & !(Strings.Asc(e.KeyChar) == 44))

                e.Handled = true;

        }
        // saisie des décimales : virgule
        private void TextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {

            // This uses the same entry rules as TextBox1_KeyPress: the period becomes a comma,
            // there is at most one comma and it is refused in an empty field, and only digits and
            // backspace are allowed.
            if (Strings.Asc(e.KeyChar) == 46)
                e.KeyChar = ',';

            if (Strings.Asc(e.KeyChar) == 44 && (((TextBox)sender).Text.IndexOf(",") >= 0 || Operators.CompareString(((TextBox)sender).Text, "", false) == 0))
                e.Handled = true;

            if (!char.IsDigit(e.KeyChar) & !(Strings.Asc(e.KeyChar) == 8) & !(Strings.Asc(e.KeyChar) == 44))
                e.Handled = true;

        }

        // saisie des décimales : virgule
        private void TextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {

            // This is the filter for the diameter or side, which is the value squared in both area
            // formulas.
            if (Strings.Asc(e.KeyChar) == 46)
                e.KeyChar = ',';

            // For example, with "25" in the box a comma is accepted and gives "25,". A second
            // comma then finds IndexOf at 2 or more and is swallowed.
            if (Strings.Asc(e.KeyChar) == 44 && (((TextBox)sender).Text.IndexOf(",") >= 0 || Operators.CompareString(((TextBox)sender).Text, "", false) == 0))
                e.Handled = true;

            if (!char.IsDigit(e.KeyChar) & !(Strings.Asc(e.KeyChar) == 8) & !(Strings.Asc(e.KeyChar) == 44))
                e.Handled = true;

        }

        // selection de la matière

        private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        // Bouton de calcul
        public void Button1_Click(object sender, EventArgs e)
        {
            // test si tout les champs ces bien remplis
            while (Operators.CompareString(TextBox1.Text, "", false) == 0)
            {
                // Each while body returns on its first pass, so each loop acts as an if. The first
                // empty field found shows its message and ends the click.
                Interaction.MsgBox("veuillez entrer une valeur pour la longueur", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "Attention");
                return;
            }

            // The diameter message applies only when Rond is checked, and the side message only
            // when Carré is. With neither checked, an empty TextBox2 passes both tests and the
            // shape message further down is shown instead.
            while (Operators.CompareString(TextBox2.Text, "", false) == 0 & RadioButton1.Checked == true)
            {
                Interaction.MsgBox("veuillez entrer une valeur de Diamètre", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "Attention");
                return;
            }

            while (Operators.CompareString(TextBox2.Text, "", false) == 0 & RadioButton2.Checked == true)
            {
                Interaction.MsgBox("veuillez entrer une valeur de Côté", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "Attention");
                return;
            }

            // An empty TextBox3 is refused, but 0 is accepted and gives a length factor of exactly
            // 1.
            while (Operators.CompareString(TextBox3.Text, "", false) == 0)
            {
                Interaction.MsgBox("veuillez entrer une valeur de perte au feu (mettre 0 si inconnue)", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "Attention");
                return;
            }

            // For a round piece, volume = 3.141592654 × d² / 4 × L × (1 + n × 2.5 / 100). For
            // example, d = 20, L = 100 and n = 2 give an area of 314.159, a factor of 1.05, an
            // effective length of 105 and a volume of about 32986.7. For a square piece the area
            // is side²: side 20 gives 400 × 105 = 42000.
            if (RadioButton1.Checked == true)
                My.MyProject.Forms.Form4.TextBox1.Text = Conversions.ToString(3.141592654 * Math.Pow(Conversions.ToDouble(TextBox2.Text), 2.0) / 4.0 * (Conversions.ToDouble(TextBox1.Text) * (1.0 + Conversions.ToDouble(TextBox3.Text) * 2.5 / 100.0))); // calcul du volume du lopin en mm3
            else if (RadioButton2.Checked == true)
                My.MyProject.Forms.Form4.TextBox1.Text = Conversions.ToString(Math.Pow(Conversions.ToDouble(TextBox2.Text), 2.0) * (Conversions.ToDouble(TextBox1.Text) * (1.0 + Conversions.ToDouble(TextBox3.Text) * 2.5 / 100.0))); // calcul du volume du lopin en mm3
            else if (RadioButton1.Checked == false & RadioButton2.Checked == false)
            {
                // This branch runs only when no shape is checked. Returning here leaves Form4
                // hidden and its fields unchanged.
                Interaction.MsgBox("Veuillez choisir la forme du lopin de départ", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "Attention");
                return;
            }


            // The weight lines below read the volume back from Form4.TextBox1, so they must stay
            // after the volume has been written there. When no material is selected, none of the
            // comparisons match and Form4.TextBox2 stays empty.
            My.MyProject.Forms.Form4.Show(); // ouverture de la form résultat
            // Clearing first means that when no material matches, the weight from an earlier click
            // does not remain.
            My.MyProject.Forms.Form4.TextBox2.Text = "";
            // calcul du poid du lopin en grammes en fonction de la matière
            if (Operators.ConditionalCompareObjectEqual(ListBox2.SelectedItem, "acier", false))
                My.MyProject.Forms.Form4.TextBox2.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) * 0.00785);

            // Weight = volume × the material's factor. For example, 32986.7 of aluminium gives
            // 32986.7 × 0.0027 ≈ 89.1. The list items differ, so at most one of these tests
            // matches.
            if (Operators.ConditionalCompareObjectEqual(ListBox2.SelectedItem, "aluminium", false))
                My.MyProject.Forms.Form4.TextBox2.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) * 0.0027);

            if (Operators.ConditionalCompareObjectEqual(ListBox2.SelectedItem, "laiton", false))
                My.MyProject.Forms.Form4.TextBox2.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) * 0.0084);

            if (Operators.ConditionalCompareObjectEqual(ListBox2.SelectedItem, "cuivre", false))
                My.MyProject.Forms.Form4.TextBox2.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) * 0.00892);

            if (Operators.ConditionalCompareObjectEqual(ListBox2.SelectedItem, "titane", false))
                My.MyProject.Forms.Form4.TextBox2.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) * 0.004507);


            // calcul du diamètre
            My.MyProject.Forms.Form4.TextBox3.Text = TextBox2.Text;

            // Dividing the volume by the cross-section area removes the area and leaves L × (1 + n
            // × 2.5 / 100). The example above gives 105 for both shapes: 32986.7 / 314.159 and
            // 42000 / 400. The volume is parsed back from Form4's text rather than reused as a
            // number.
            if (RadioButton1.Checked == true)
                My.MyProject.Forms.Form4.TextBox4.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) / (3.141592654 * Math.Pow(Conversions.ToDouble(TextBox2.Text), 2.0) / 4.0));
            else if (RadioButton2.Checked == true)
                My.MyProject.Forms.Form4.TextBox4.Text = Conversions.ToString(Conversions.ToDouble(My.MyProject.Forms.Form4.TextBox1.Text) / Math.Pow(Conversions.ToDouble(TextBox2.Text), 2.0));
        }

        // Bouton effacer

        public void Button2_Click(object sender, EventArgs e)
        {
            // Clears the three entries and the material selection. The shape radio buttons and the
            // values already on Form4 are left as they are.
            TextBox1.Text = "";
            TextBox3.Text = "";
            TextBox2.Text = "";
            // After this the ListBox has no selection, so no material test in Button1_Click
            // matches on the next calculation.
            ListBox2.SelectedIndices.Clear();
        }


        // Bouton Retour au menu principal
        private void Button3_Click(object sender, EventArgs e)
        {
            // Resets the same entries as Button2_Click before closing. The radio buttons are not
            // reset.
            TextBox1.Text = "";
            TextBox3.Text = "";
            TextBox2.Text = "";
            ListBox2.SelectedIndices.Clear();
            // Close raises the form's closing events. Those run after the fields above are
            // cleared.
            base.Close();
        }
    }
}
