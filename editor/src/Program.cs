using System;
using System.Windows.Forms;

namespace editor
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada. Form1 lê a linha de comando: sem argumento abre vazio, "novo" pede o
        /// modelo e qualquer outro argumento é o arquivo .ens a carregar.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
