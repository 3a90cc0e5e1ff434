using System;
using System.Windows.Forms;
using Serilog;

namespace CONTROLADOR
{
    static class Program
    {
        /// <summary>
        /// Início do controlador: o log vai para log/ (um arquivo por dia) e a janela principal é aberta.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.File("log/controlador.log", rollingInterval: RollingInterval.Day)
                .CreateLogger();
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            finally
            {
                Log.CloseAndFlush();
            }
        }
    }
}
