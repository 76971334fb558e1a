using System;
using System.Windows.Forms;

namespace EmissaoEtiquetaMilafen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ConfigurarEtiqueta());
        }
    }
}
