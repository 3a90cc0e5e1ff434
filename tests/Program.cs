using System;
using System.Reflection;
using System.Threading;
using Xunit.Runners;

namespace Testes
{
    /// <summary>
    /// Runs this assembly's tests in-process and closes with the line "N passed, N failed".
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main()
        {
            int aprovados = 0, reprovados = 0, ignorados = 0;
            var fim = new ManualResetEvent(false);
            var trava = new object();

            using (var runner = AssemblyRunner.WithoutAppDomain(Assembly.GetExecutingAssembly().Location))
            {
                runner.OnTestPassed = info => { lock (trava) { aprovados++; Console.WriteLine("[OK]   " + info.TestDisplayName); } };
                runner.OnTestFailed = info =>
                {
                    lock (trava)
                    {
                        reprovados++;
                        Console.WriteLine("[FALHA] " + info.TestDisplayName + Environment.NewLine + info.ExceptionMessage + Environment.NewLine + info.ExceptionStackTrace);
                    }
                };
                runner.OnTestSkipped = info => { lock (trava) { ignorados++; } };
                runner.OnExecutionComplete = info => fim.Set();

                // The class filter comes from TESTES_CLASSE: an argument would reach the editor's Form1 as a file to open.
                runner.Start(Environment.GetEnvironmentVariable("TESTES_CLASSE"), parallel: false);
                fim.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle)
                    Thread.Sleep(100);
            }

            Console.WriteLine(aprovados + " passed, " + reprovados + " failed" + (ignorados > 0 ? ", " + ignorados + " skipped" : ""));
            return reprovados == 0 && aprovados > 0 ? 0 : 1;
        }
    }
}
