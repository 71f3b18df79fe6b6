/*
 * Shows the results of the slug volume calculation in four labelled text boxes: volume, weight,
 * side or diameter, and length including fire loss. The form does no calculation itself; the tests
 * show Form3's calculation filling these boxes through the TextBox properties of the default Form4
 * instance. Each control lives in a private field reached through an internal virtual property.
 * The constructor must run InitializeComponent first, because it creates every control through
 * those setters before it sets up the fields and adds them to Controls.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
    [DesignerGenerated()]
    public partial class Form4 : Form
    {
        // Notes importantes : la procédure suivante est requise par le Concepteur Windows Form
        // Elle peut être modifiée en utilisant le Concepteur Windows Form.
        // Ne la modifiez pas en utilisant l'éditeur de code.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            TextBox1 = new TextBox();
            Label2 = new Label();
            TextBox2 = new TextBox();
            Label3 = new Label();
            TextBox3 = new TextBox();
            Label4 = new Label();
            TextBox4 = new TextBox();
            SuspendLayout();
            // 
            // Label1
            // 
            _Label1.AutoSize = true;
            _Label1.Location = new Point(30, 33);
            _Label1.Name = "Label1";
            _Label1.Size = new Size(146, 13);
            _Label1.TabIndex = 1;
            _Label1.Text = "Volume du lopin en mm3";
            // 
            // TextBox1
            // 
            _TextBox1.Location = new Point(260, 30);
            _TextBox1.Name = "TextBox1";
            _TextBox1.Size = new Size(130, 20);
            _TextBox1.TabIndex = 2;
            // 
            // Label2
            // 
            _Label2.AutoSize = true;
            _Label2.Location = new Point(30, 83);
            _Label2.Name = "Label2";
            _Label2.Size = new Size(131, 13);
            _Label2.TabIndex = 3;
            _Label2.Text = "Poids du lopin en grammes";
            // 
            // TextBox2
            // 
            _TextBox2.Location = new Point(260, 80);
            _TextBox2.Name = "TextBox2";
            _TextBox2.Size = new Size(130, 20);
            _TextBox2.TabIndex = 4;
            // 
            // Label3
            // 
            _Label3.AutoSize = true;
            _Label3.Location = new Point(30, 133);
            _Label3.Name = "Label3";
            _Label3.Size = new Size(202, 13);
            _Label3.TabIndex = 5;
            _Label3.Text = "Dimension du coté ou du diamètre en mm";
            // 
            // TextBox3
            // 
            _TextBox3.Location = new Point(260, 130);
            _TextBox3.Name = "TextBox3";
            _TextBox3.Size = new Size(130, 20);
            _TextBox3.TabIndex = 6;
            // 
            // Label4
            // 
            _Label4.AutoSize = true;
            _Label4.Location = new Point(30, 183);
            _Label4.Name = "Label4";
            _Label4.Size = new Size(169, 13);
            _Label4.TabIndex = 7;
            _Label4.Text = "Longueur avec perte au feu en mm";
            // 
            // TextBox4
            // 
            _TextBox4.Location = new Point(260, 180);
            _TextBox4.Name = "TextBox4";
            _TextBox4.Size = new Size(130, 20);
            _TextBox4.TabIndex = 8;
            // 
            // Form4
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(420, 230);
            Controls.Add(_Label1);
            Controls.Add(_TextBox1);
            Controls.Add(_Label2);
            Controls.Add(_TextBox2);
            Controls.Add(_Label3);
            Controls.Add(_TextBox3);
            Controls.Add(_Label4);
            Controls.Add(_TextBox4);
            Name = "Form4";
            Text = "Module calcul de volume lopin : résultats";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// AccessedThroughProperty ties this field to the Label1 property, so code outside
        /// InitializeComponent is expected to go through the property rather than the field.
        /// </summary>
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// Virtual, so a derived form can override access to the control; the getter returns
        /// whatever the last set stored, which is null until InitializeComponent has run.
        /// </summary>
        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            // Synchronized locks the form instance while the setter runs, so concurrent
            // assignments to any control property of the same form happen one after another.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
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

        /// <summary>
        /// Receives the volume in mm3 as text; the tests read it back with fr-FR parsing, so a
        /// decimal comma is expected.
        /// </summary>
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
                _TextBox1 = value;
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
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox2 = value;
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
                _TextBox3 = value;
            }
        }

        /// <summary>
        /// Receives the length after fire loss; with a length of 100 and 2 in the heat field, the
        /// tests expect 105 here.
        /// </summary>
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;

        internal virtual TextBox TextBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox4 = value;
            }
        }

        /// <summary>
        /// The text boxes start empty after construction, and the tests rely on that to tell that
        /// no result was written.
        /// </summary>
        [DebuggerNonUserCode()]
        public Form4()
        {
            //Cet appel est requis par le Concepteur Windows Form.
            InitializeComponent();
        }
    }
}
