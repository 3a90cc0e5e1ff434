// Stand-in for the tester's own identity and for the device under test connected to it: the
// settings of the simulated tester (TestadorSimulado), read from environment variables.
//
// Environment variables (read again each time a simulated tester is created, i.e. at each
// USB.USBLib construction and at the start of Testador.exe):
//   TESTADOR_CODIGO       tester code: 104 HGI7000, 112, 103, 108, 51 HG371, 116, 56, 105 LGI2000, 54 default 104
//   TESTADOR_FIRMWARE     firmware as three digits, 137 = 1.37                                        default 137
//   TESTADOR_NUMSERIE     serial number (0..65535)                                                    default 1234
//   TESTADOR_MEMORIA      memory file of stored records (format: TestadorSimulado.cs;                 default none
//                           samples in stubs/Testador/memoria/)
//   TESTADOR_ISOLACAO     insulation resistance of the device under test, kΩ                          default 100000
//   TESTADOR_ATERRAMENTO  bond (earth) resistance of the device under test, mΩ                        default 50
//   TESTADOR_FUGA         leakage current of the device under test, µA                                default 100
//   TESTADOR_ALIMENTACAO  supply voltage, V                                                           default 220
//   TESTADOR_CARGA        load current of the device under test, A                                    default 1
//   TESTADOR_FP           power factor of the device under test                                       default 0.9
//   TESTADOR_DESBLOQUEIO  polls an HP, GB, IR or LC step answers 'y' (waiting for the unlock)         default 0
//   TESTADOR_GB_ABERTO    1 = open bond: a GB step ends with error 0 ("Cabos desconectados")          default 0
//   TESTADOR_SEM_USB      1 = no USB device attached (USB.USBLib only)                                default 0
// Numbers use the invariant culture (a dot as decimal separator).
using System;
using System.Globalization;

namespace Simulador
{
    public class ConfigSimulador
    {
        public byte codigo;
        public int firmware;
        public int numSerie;
        public string arquivoMemoria;
        public double isolacao;
        public double aterramento;
        public double fuga;
        public double alimentacao;
        public double carga;
        public double fp;
        public int consultasDesbloqueio;
        public bool gbAberto;
        public bool semUSB;

        public ConfigSimulador()
        {
            codigo = (byte)le("TESTADOR_CODIGO", 104);
            firmware = (int)le("TESTADOR_FIRMWARE", 137);
            numSerie = (int)le("TESTADOR_NUMSERIE", 1234);
            arquivoMemoria = Environment.GetEnvironmentVariable("TESTADOR_MEMORIA");
            isolacao = le("TESTADOR_ISOLACAO", 100000);
            aterramento = le("TESTADOR_ATERRAMENTO", 50);
            fuga = le("TESTADOR_FUGA", 100);
            alimentacao = le("TESTADOR_ALIMENTACAO", 220);
            carga = le("TESTADOR_CARGA", 1);
            fp = le("TESTADOR_FP", 0.9);
            consultasDesbloqueio = (int)le("TESTADOR_DESBLOQUEIO", 0);
            gbAberto = le("TESTADOR_GB_ABERTO", 0) != 0;
            semUSB = le("TESTADOR_SEM_USB", 0) != 0;
        }

        static double le(string nome, double padrao)
        {
            string valor = Environment.GetEnvironmentVariable(nome);
            if (string.IsNullOrWhiteSpace(valor)) return padrao;
            return double.Parse(valor, CultureInfo.InvariantCulture);
        }
    }
}
