namespace WindowsApplication1.My
{
    // Instances par défaut des forms, comme le My de Visual Basic.
    internal static class MyProject
    {
        internal static class Forms
        {
            private static Form4 _Form4;

            // Créée à la première utilisation, et de nouveau une fois fermée (une form ouverte
            // par Show() est libérée à sa fermeture).
            public static Form4 Form4
            {
                get
                {
                    if (_Form4 == null || _Form4.IsDisposed)
                        _Form4 = new Form4();
                    return _Form4;
                }
            }
        }
    }
}
