/*
 * Turns the raw result data a tester reports into something readable and stores it per test.
 * Testador maps a tester's byte code to its display name. The *Resultado classes map a
 * measurement's result code to its message by array position. The Resultado* classes group one
 * test's measurements with an overall verdict. Each ResultadoX(n) fills all n slots of medidas
 * with new objects, so no slot is ever null and quantMedidas always matches the array length.
 * Result code 0 is "APROVADO" in every text table, so a measurement with resultado 0 always shows
 * as passed.
 */
using System;

namespace CONTROLADOR
{
    /// <summary>
    /// Nomes dos testadores pelo código que o testador informa e que o editor grava em geral/testador.
    /// </summary>
    public static class Testador
    {
        /// <summary>
        /// Declared as const so the two codes can serve as case labels in NomeTestador's switch.
        /// </summary>
        public const byte T3581 = 105;  //LGI2000
        public const byte TR3581 = 54;  //LGI3000

        /// <summary>
        /// Looks the code up in a fixed switch. Any code not listed falls back to its decimal text,
        /// e.g. 77 gives "77", so the result is never null or empty.
        /// </summary>
        public static string NomeTestador(byte codigo)
        {
            switch (codigo)
            {
                case 104: return "HGI7000";
                case 112: return "HP7100";
                case 103: return "GBT7200";
                case 108: return "LCT7300";
                case 51: return "HG371";
                case 116: return "HG371+TF371";
                case 56: return "HGF148";
                case T3581: return "LGI2000";
                case TR3581: return "LGI3000";
                default: return codigo.ToString();
            }
        }
    }

    //==============================================================================
    //   Textos dos resultados de cada medida, indexados pelo código do resultado
    //==============================================================================
    public static class HPResultado
    {
        /// <summary>
        /// Index 0 is pass, 1 is above the maximum and 2 is below the minimum. Looking up a
        /// resultado outside 0..2 throws IndexOutOfRangeException.
        /// </summary>
        public static readonly string[] texto = { "APROVADO", "REPROVADO - Corrente acima do máximo", "REPROVADO - Corrente abaixo do mínimo" };
    }

    public static class GBResultado
    {
        /// <summary>
        /// Same three-entry layout as HPResultado, so codes 0..2 mean the same verdicts here.
        /// </summary>
        public static readonly string[] texto = { "APROVADO", "REPROVADO - Resistência acima do máximo", "REPROVADO - Resistência abaixo do mínimo" };
    }

    public static class IRResultado
    {
        public static readonly string[] texto = { "APROVADO", "REPROVADO - Resistência acima do máximo", "REPROVADO - Resistência abaixo do mínimo" };
    }

    public static class LCResultado
    {
        public static readonly string[] texto = { "APROVADO", "REPROVADO - Corrente de fuga acima do máximo", "REPROVADO - Corrente de fuga abaixo do mínimo" };
    }

    public static class TFResultado
    {
        /// <summary>
        /// Codes come in above/below pairs per quantity, in the order voltage, current, power,
        /// apparent power, active power, power factor. For the k-th quantity, counting from 0, code
        /// 2k+1 is above the maximum and 2k+2 is below the minimum; e.g. current is k=1, so code 4
        /// is current below minimum.
        /// </summary>
        public static readonly string[] texto = { "APROVADO",
                                                  "REPROVADO - Tensão acima do máximo",
                                                  "REPROVADO - Tensão abaixo do mínimo",
                                                  "REPROVADO - Corrente acima do máximo",
                                                  "REPROVADO - Corrente abaixo do mínimo",
                                                  "REPROVADO - Potência acima do máximo",
                                                  "REPROVADO - Potência abaixo do mínimo",
                                                  "REPROVADO - Potência aparente acima do máximo",
                                                  "REPROVADO - Potência aparente abaixo do mínimo",
                                                  "REPROVADO - Potência ativa acima do máximo",
                                                  "REPROVADO - Potência ativa abaixo do mínimo",
                                                  "REPROVADO - Fator de potência acima do máximo",
                                                  "REPROVADO - Fator de potência abaixo do mínimo" };
    }

    //==============================================================================
    //   Resultados de cada ensaio: o construtor (int n) já cria as n medidas
    //==============================================================================
    [Serializable]
    public class ResultadoHP
    {
        public ResultadoMedidaHP[] medidas;
        public int quantMedidas;
        /// <summary>
        /// Overall verdict of the test. Nothing in this class derives it from the measurements'
        /// codes, so code that fills medidas must set it separately.
        /// </summary>
        public bool resultado;

        /// <summary>
        /// Chains to n = 0, so even the parameterless constructor leaves medidas as an empty array
        /// rather than null.
        /// </summary>
        public ResultadoHP() : this(0) { }
        /// <summary>
        /// n must not be negative; allocating a negative-length array throws OverflowException
        /// before quantMedidas is used.
        /// </summary>
        public ResultadoHP(int n)
        {
            quantMedidas = n;
            medidas = new ResultadoMedidaHP[n];
            for (int i = 0; i < n; i++) medidas[i] = new ResultadoMedidaHP();
        }
    }

    [Serializable]
    public class ResultadoGB
    {
        public ResultadoMedidaGB[] medidas;
        public int quantMedidas;
        public bool resultado;

        public ResultadoGB() : this(0) { }
        public ResultadoGB(int n)
        {
            quantMedidas = n;
            medidas = new ResultadoMedidaGB[n];
            for (int i = 0; i < n; i++) medidas[i] = new ResultadoMedidaGB();
        }
    }

    [Serializable]
    public class ResultadoIR
    {
        public ResultadoMedidaIR[] medidas;
        public int quantMedidas;
        public bool resultado;

        public ResultadoIR() : this(0) { }
        public ResultadoIR(int n)
        {
            quantMedidas = n;
            medidas = new ResultadoMedidaIR[n];
            for (int i = 0; i < n; i++) medidas[i] = new ResultadoMedidaIR();
        }
    }

    [Serializable]
    public class ResultadoLC
    {
        public ResultadoMedidaLC[] medidas;
        public int quantMedidas;
        public bool resultado;
        /// <summary>
        /// The three supply voltages belong to the whole test, not to each measurement, so they sit
        /// beside medidas rather than inside ResultadoMedidaLC.
        /// </summary>
        public int vAlim;   //tensão de alimentação medida (V), fase 1
        public int vAlimF2; //fase 2 (módulo trifásico)
        public int vAlimF3; //fase 3 (módulo trifásico)

        public ResultadoLC() : this(0) { }
        public ResultadoLC(int n)
        {
            quantMedidas = n;
            medidas = new ResultadoMedidaLC[n];
            for (int i = 0; i < n; i++) medidas[i] = new ResultadoMedidaLC();
        }
    }

    [Serializable]
    public class ResultadoTF
    {
        public ResultadoMedidaTF[] medidas;
        public int quantMedidas;
        public bool resultado;
        /// <summary>
        /// Stored as a plain int rather than an enum, so any integer can be written here and
        /// nothing in this class checks it against TFFormaControle's values.
        /// </summary>
        public int formaControle; //TFFormaControle

        public ResultadoTF() : this(0) { }
        public ResultadoTF(int n)
        {
            quantMedidas = n;
            medidas = new ResultadoMedidaTF[n];
            for (int i = 0; i < n; i++) medidas[i] = new ResultadoMedidaTF();
        }
    }

    //==============================================================================
    //   Valores medidos de cada medida e o código do seu resultado (0 aprovado)
    //==============================================================================
    [Serializable]
    public class ResultadoMedidaHP
    {
        public int v;           //tensão (V)
        public double i;        //corrente (mA)
        /// <summary>
        /// Index into HPResultado.texto; 0 means approved.
        /// </summary>
        public int resultado;
    }

    [Serializable]
    public class ResultadoMedidaGB
    {
        public double i;        //corrente (A; mA no LGI2000)
        public int r;           //resistência (mΩ), 65535 aberto
        /// <summary>
        /// Index into GBResultado.texto; the 65535 sentinel in r is a value of its own and is not
        /// reflected in this code.
        /// </summary>
        public int resultado;
    }

    [Serializable]
    public class ResultadoMedidaIR
    {
        public int v;           //tensão (V)
        public uint r;          //resistência (kΩ)
        public int resultado;
    }

    [Serializable]
    public class ResultadoMedidaLC
    {
        public int ifuga;       //corrente de fuga (µA), LGI
        public int ifugaCA;     //corrente de fuga CA (µA), HGI7000/LCT7300
        public int ifugaCC;     //corrente de fuga CC (µA), HGI7000/LCT7300
        /// <summary>
        /// Three separate codes sit beside the three current fields, so one measurement can carry
        /// several verdicts at once.
        /// </summary>
        public int resultado;
        public int resultadoCA;
        public int resultadoCC;
    }

    [Serializable]
    public class ResultadoMedidaTF
    {
        public double v;        //tensão (V)
        public double i;        //corrente (A)
        public double i_p;      //corrente (A) ou potência (VA) conforme formaControle, LGI
        public double fp;       //fator de potência
        public int pap;         //potência aparente (VA)
        public int pat;         //potência ativa (W)
        /// <summary>
        /// Index into TFResultado.texto, which has 13 entries, so the valid range is 0..12.
        /// </summary>
        public int resultado;
    }
}
