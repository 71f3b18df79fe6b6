using System.ComponentModel;
using System.Diagnostics;

namespace WindowsApplication1
{
    partial class Form4
    {
        #region Auto-généré par le Concepteur Windows Form
        private IContainer components;

        //La procédure substituée Dispose annule la liste des composants pour nettoyer.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try 
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }
}
