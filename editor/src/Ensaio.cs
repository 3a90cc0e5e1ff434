/*
 * Defines the data model for a test plan. Ensaio holds one configuration object per instrument and
 * test kind, and each of those wraps a list of measurement settings that the editor forms read and
 * append to. The constructor builds every configuration with an empty list, so code can add to or
 * index into medidas without null checks. The measurement classes fill defaults in their
 * constructors, and Clonar copies every field from another instance. The static LC classes map
 * integer codes to display text through arrays indexed by the code.
 */
using System;
using System.Collections.Generic;

namespace editor
{
    public class Ensaio
    {
        public ConfigLGI2000GB configLGI2000GB;
        public ConfigLGI2000IR configLGI2000IR;
        public ConfigLGI2000LC configLGI2000LC;
        public ConfigLGI2000TF configLGI2000TF;
        public ConfigBELDALIX configBELDALIX;
        public ConfigHGI7000GB configHGI7000GB;
        public ConfigHGI7000LC configHGI7000LC;
        public ConfigHGI7000IR configHGI7000IR;
        public ConfigHG371HP configHG371HP;
        public ConfigHG371GB configHG371GB;
        public ConfigHG371TF configHG371TF;
        /// <summary>
        /// Each of the eleven configurations gets a new empty medidas list here. Their own
        /// constructors are empty and leave medidas null, so an object made directly with, say, new
        /// ConfigLGI2000GB() needs its list set before use.
        /// </summary>
        public Ensaio()
        {
            configLGI2000GB = new ConfigLGI2000GB();
            configLGI2000GB.medidas = new List<ConfigMedidaGB>();
            configLGI2000LC = new ConfigLGI2000LC();
            configLGI2000LC.medidas = new List<ConfigMedidaLC>();
            configLGI2000IR = new ConfigLGI2000IR();
            configLGI2000IR.medidas = new List<ConfigMedidaIR>();
            configLGI2000TF = new ConfigLGI2000TF();
            configLGI2000TF.medidas = new List<ConfigMedidaTF>();
            configBELDALIX = new ConfigBELDALIX();
            configBELDALIX.medidas = new List<ConfigMedidaBELDALIX>();
            configHGI7000GB = new ConfigHGI7000GB();
            configHGI7000GB.medidas = new List<ConfigMedidaHGI7000GB>();
            configHGI7000LC = new ConfigHGI7000LC();
            configHGI7000LC.medidas = new List<ConfigMedidaHGI7000LC>();
            configHGI7000IR = new ConfigHGI7000IR();
            configHGI7000IR.medidas = new List<ConfigMedidaHGI7000IR>();
            configHG371HP = new ConfigHG371HP();
            configHG371HP.medidas = new List<ConfigMedidaHG371HP>();
            configHG371GB = new ConfigHG371GB();
            configHG371GB.medidas = new List<ConfigMedidaHG371GB>();
            configHG371TF = new ConfigHG371TF();
            configHG371TF.medidas = new List<ConfigMedidaHG371TF>();
        }
    }

    public class ConfigLGI2000GB
    {
        public List<ConfigMedidaGB> medidas;
        public ConfigLGI2000GB()
        {}
    }
    public class ConfigLGI2000IR
    {
        public List<ConfigMedidaIR> medidas;
        public ConfigLGI2000IR()
        { }
    }
    public class ConfigLGI2000LC
    {
        public List<ConfigMedidaLC> medidas;
        public ConfigLGI2000LC()
        { }
    }
    public class ConfigLGI2000TF
    {
        /// <summary>
        /// No constructor here sets this field, so a new Ensaio starts with formaControle at the
        /// int default of 0.
        /// </summary>
        public int formaControle;

        public List<ConfigMedidaTF> medidas;
        public ConfigLGI2000TF()
        { }
    }

    public class ConfigBELDALIX
    {
        public List<ConfigMedidaBELDALIX> medidas;
        public ConfigBELDALIX()
        { }

    }

    public class ConfigHGI7000GB
    {
        public List<ConfigMedidaHGI7000GB> medidas;
        public ConfigHGI7000GB()
        { }
    }

    public class ConfigHGI7000LC
    {
        public List<ConfigMedidaHGI7000LC> medidas;
        public ConfigHGI7000LC()
        { }
    }

    public class ConfigHGI7000IR
    {
        public List<ConfigMedidaHGI7000IR> medidas;
        public ConfigHGI7000IR()
        { }
    }

    public class ConfigHG371HP
    {
        public List<ConfigMedidaHG371HP> medidas;
        public ConfigHG371HP()
        { }

    }

    public class ConfigHG371GB
    {
        public List<ConfigMedidaHG371GB> medidas;
        public ConfigHG371GB()
        { }
    }

    public class ConfigHG371TF
    {
        public List<ConfigMedidaHG371TF> medidas;
        public ConfigHG371TF()
        { }
    }



    public class ConfigMedidaIR: ConfigMedida
    {
        public int tipo;   //non-kemp, kemp-50%, kemp-95%

        public int tempo;    //Tempo de teste
        public int r_max;  //Valor limite máximo
        public int r_min;  //Valor limite mínimo

        public ConfigMedidaIR()
        {
            //Valores defalt
            this.inicio = true;     //Leitura automática
            this.instrucao = "";    //Instrução
            this.imagem = "";       //Imagem
            this.observacao = "";
            this.tipo = 0;          //Sem kemp
            this.tempo = 5;         //5 segundos
            this.r_max = 5000001;   //5MΩ
            this.r_min = 5000;      //5kΩ
        }

        /// <summary>
        /// Copies every field from origem, including the ones inherited from ConfigMedida. scanner
        /// is copied element by element into this object's existing array, not by taking origem's
        /// array reference. Array.Copy throws if either array is null or holds fewer than 8
        /// elements, and a null origem throws NullReferenceException.
        /// </summary>
        public void Clonar(ConfigMedidaIR origem)
        {
            this.inicio = origem.inicio;
            this.instrucao = origem.instrucao;
            this.imagem = origem.imagem;
            this.observacao = origem.observacao;
            this.tipo = origem.tipo;
            this.tempo = origem.tempo;
            this.r_max = origem.r_max;
            this.r_min = origem.r_min;
            System.Array.Copy(origem.scanner, this.scanner, 8);
        }
    }

    public class ConfigMedidaGB : ConfigMedida
    {
        public int r_max;   //Valor limite máximo
        public int r_min;   //Valor limite mínimo
        public int tempo;   //Tempo de teste

        /// <summary>
        /// By the field comments the limits are in milliohms: 300 stands for 0.3Ω and 0 for 0.0Ω.
        /// </summary>
        public ConfigMedidaGB()
        {
            //Valores default
            this.inicio = true;     //Leitura automática
            this.instrucao = "";    //Instrução
            this.imagem = "";       //Imagem
            this.observacao = "";
            this.r_max = 300;       //0.3Ω
            this.r_min = 0;         //0.0Ω
            this.tempo = 5;         //5 segundos
        }

        /// <summary>
        /// Same field-by-field copy as ConfigMedidaIR.Clonar, with the same need for both scanner
        /// arrays to hold at least 8 elements.
        /// </summary>
        public void Clonar(ConfigMedidaGB origem)
        {
            this.inicio = origem.inicio;
            this.instrucao = origem.instrucao;
            this.imagem = origem.imagem;
            this.observacao = origem.observacao;
            this.r_max = origem.r_max;
            this.r_min = origem.r_min;
            this.tempo = origem.tempo;
            System.Array.Copy(origem.scanner, this.scanner, 8);
        }

    }

    public class ConfigMedidaLC : ConfigMedida
    {
        public int metodo;   //direta, invertida, direta - invertida
        public int local;    //Local localizado pela ponta vermelha do cabo C

        public int polaridade; //direta, inversa, ambas

        public int tempo1;  //Tempo de estabilização
        public int tempo2;  //Tempo de teste
        public int i_max;   //Valor limite máximo
        public int i_min;   //Valor limite mínimo

        /// <summary>
        /// polaridade is not set here, so it stays 0, which is LCPolaridade.AMBAS. By the field
        /// comments, i_max is in microamps (1000 stands for 1mA), and tempo1 and tempo2 are in
        /// seconds.
        /// </summary>
        public ConfigMedidaLC()
        {
            //Valores default
            this.inicio = true;     //Leitura automática
            this.instrucao = "";    //Instrução
            this.imagem = "";       //Imagem
            this.observacao = "";
            this.metodo = LCMetodo.DIRETO;
            this.local = LCLocal.EQUIPAMENTO;
            this.tempo1 = 3;        //3 segundos
            this.tempo2 = 10;       //10 segundos
            this.i_max = 1000;      //1mA
            this.i_min = 0;         //0mA
        }

        /// <summary>
        /// Unlike the constructor, this copies polaridade too, so a clone keeps origem's polarity
        /// rather than the default 0. Both scanner arrays need at least 8 elements.
        /// </summary>
        public void Clonar(ConfigMedidaLC origem)
        {
            this.inicio = origem.inicio;
            this.instrucao = origem.instrucao;
            this.imagem = origem.imagem;
            this.observacao = origem.observacao;
            this.metodo = origem.metodo;
            this.local = origem.local;
            this.polaridade = origem.polaridade;
            this.tempo1 = origem.tempo1;
            this.tempo2 = origem.tempo2;
            this.i_max = origem.i_max;
            this.i_min = origem.i_min;
            System.Array.Copy(origem.scanner, this.scanner, 8);
        }

    }

    /// <summary>
    /// Codes for ConfigMedidaLC.metodo. toString is indexed by the code, so its entries must stay
    /// in the same order as the constants; for example, toString[NDTL] is toString[3], "NDTL".
    /// </summary>
    static class LCMetodo
    {
        public const int DIRETO = 0;
        public const int ALTERNATIVO = 1;
        public const int NDTD = 2;
        public const int NDTL = 3;
        public const int NLTD = 4;
        public const int NLTL = 5;

        public static String[] toString = { "Direto",
                                    "Alternativo",
                                    "NDTD",
                                    "NDTL",
                                    "NLTD",
                                    "NLTL" };
    }

    /// <summary>
    /// Codes for ConfigMedidaLC.local, with toString indexed the same way: PACIENTEV110 is 6 and
    /// shows as "Pac. V externa". A new constant needs a matching entry at that index.
    /// </summary>
    static class LCLocal
    {
        public const int EQUIPAMENTO = 0;
        public const int PARTE_APLICADA = 1;
        public const int TERRA = 2;
        public const int TOQUE = 3;
        public const int PACIENTE = 4;
        public const int AUXILIAR = 5;
        public const int PACIENTEV110 = 6;

        public static String[] toString = { "Equipamento",
                                    "Parte aplicada",
                                    "Terra",
                                    "Toque",
                                    "Paciente",
                                    "Auxiliar",
                                    "Pac. V externa"};
    }

    /// <summary>
    /// Codes for ConfigMedidaLC.polaridade. AMBAS being 0 makes it the value an unset field holds,
    /// and toString[AMBAS] is "Ambas".
    /// </summary>
    static class LCPolaridade
    {
        public const int AMBAS = 0;
        public const int DIRETA = 1;
        public const int INVERTIDA = 2;

        public static String[] toString = { "Ambas",
                                    "Direta",
                                    "Invertida"};
    }


}
