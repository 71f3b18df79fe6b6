using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WindowsApplication1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Les champs de saisie prennent la virgule comme séparateur décimal.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Application.Run(new Form3());
        }
    }
}
