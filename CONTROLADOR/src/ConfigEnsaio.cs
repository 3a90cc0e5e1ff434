/*
 * Loads a test configuration from an XML .ens file into one object tree: general options,
 * result-saving options, and up to five test sections, each holding an array of measurement steps.
 * The ConfigEnsaio(string) constructor reads the geral fields first, hands the result options to
 * GravacaoResultados.carrega, and then uses the testador byte to decide which sections to read.
 * carregaSecao reads each section's ordem and quant, builds the step array, and places each step
 * at the slot named by its numero, where the step's own extraiXML fills it. Each Medida subclass
 * reads the shared fields through base.extraiXML and then picks one of two field layouts from
 * testador. A section that is not read keeps its empty array, so its num_medidas ends up 0.
 */
using System;
using System.Xml;

namespace CONTROLADOR
{
    /// <summary>
    /// Configuração de ensaio (arquivo .ens gravado pelo editor). geral/testador decide quais seções
    /// existem e o leiaute de cada uma, como em salvaEnsaioXML do editor. Um ensaio com ordem 0 não é
    /// realizado e fica sem medidas.
    /// </summary>
    public class ConfigEnsaio
    {
        /// <summary>
        /// Read from geral/testador, with 0 when absent. Every section choice in the constructor
        /// and every layout branch in the Medida subclasses depends on this value.
        /// </summary>
        public byte testador;
        public string arquivo;
        public string tipo;
        public string equipSobTestePA;
        public string equipSobTesteClasseProt;
        public string equipSobTesteRede;
        public bool scanner;
        public bool opcaoRefazerReprovadas;
        public bool opcaoReprovaGbAberto;
        public bool opcaoAbrirIDAuto;

        /// <summary>
        /// Each ordem stays 0 when its section is skipped for this testador or has no ordem
        /// element. carregaSecao then reads no quant, so the section has no steps.
        /// </summary>
        public int ordemHP;
        public int ordemGB;
        public int ordemIR;
        public int ordemLC;
        public int ordemTF;

        public GravacaoResultados gravacaoResultados;
        public ConfigHP configHP;
        public ConfigGB configGB;
        public ConfigIR configIR;
        public ConfigLC configLC;
        public ConfigTF configTF;

        /// <summary>
        /// Gives every string a non-null value and every section an empty array. Callers can then
        /// use medidas and num_medidas without null checks even when nothing was loaded.
        /// </summary>
        public ConfigEnsaio()
        {
            arquivo = "";
            tipo = "";
            equipSobTestePA = "0";
            equipSobTesteClasseProt = "0";
            equipSobTesteRede = "0";
            gravacaoResultados = new GravacaoResultados();
            configHP = new ConfigHP();
            configGB = new ConfigGB();
            configIR = new ConfigIR();
            configLC = new ConfigLC();
            configTF = new ConfigTF();
        }

        /// <summary>
        /// Lê o arquivo .ens.
        /// </summary>
        public ConfigEnsaio(string arquivo) : this()
        {
            // The constructor chains to this() first, so any section skipped below keeps its empty
            // array and class defaults. XmlDocument.Load throws if the file is missing or not
            // well-formed, and nothing here catches it, so the exception reaches the caller.
            XmlDocument doc = new XmlDocument();
            doc.Load(arquivo);

            this.arquivo = arquivo;
            // Each Utils call takes an XPath, an index (0 here, since geral occurs once) and the
            // value to use when the element is absent.
            testador = Utils.XMLextraiByte(doc, "/configEnsaio/geral/testador", 0, 0);
            tipo = Utils.XMLextraiString(doc, "/configEnsaio/geral/modelo", 0, "");
            equipSobTestePA = Utils.XMLextraiString(doc, "/configEnsaio/geral/tipoPA", 0, "0");
            equipSobTesteClasseProt = Utils.XMLextraiString(doc, "/configEnsaio/geral/ClasseProt", 0, "0");
            equipSobTesteRede = Utils.XMLextraiString(doc, "/configEnsaio/geral/Rede", 0, "0");
            scanner = Utils.XMLextraiBool(doc, "/configEnsaio/geral/scanner", 0, false);
            opcaoRefazerReprovadas = Utils.XMLextraiBool(doc, "/configEnsaio/geral/refazReprovadas", 0, false);
            opcaoReprovaGbAberto = Utils.XMLextraiBool(doc, "/configEnsaio/geral/reprovaGBAberto", 0, false);
            opcaoAbrirIDAuto = Utils.XMLextraiBool(doc, "/configEnsaio/geral/abrirIDAuto", 0, false);
            // Result options come from the same already-loaded document, so the file is parsed
            // only once.
            gravacaoResultados.carrega(doc);

            // seções gravadas pelo editor para cada testador
            bool lgi = (testador == Testador.T3581 || testador == Testador.TR3581);
            // The guards below combine the lgi and hg371 groups with literal testador values. For
            // example, testador 108 matches only the LC guard, so HP, GB, IR and TF stay empty. A
            // testador matching no guard loads no section at all.
            bool hg371 = (testador == 51 || testador == 116 || testador == 56);
            if (testador == 104 || testador == 112 || hg371)
                configHP.medidas = carregaSecao<MedidaHP>(doc, "ensaioHP", "medidaHP", out ordemHP);
            if (testador == 104 || testador == 103 || hg371 || lgi)
                configGB.medidas = carregaSecao<MedidaGB>(doc, "ensaioGB", "medidaGB", out ordemGB);
            if (testador == 104 || testador == 112 || lgi) //no HGI7000 e HP7100 somente se houver IR
                configIR.medidas = carregaSecao<MedidaIR>(doc, "ensaioIR", "medidaIR", out ordemIR);
            if (testador == 104 || testador == 108 || lgi)
            {
                configLC.medidas = carregaSecao<MedidaLC>(doc, "ensaioLC", "medidaLC", out ordemLC);
                // The supply limits and module flags are read only for the non-lgi layout and only
                // when LC is performed. Otherwise they keep the class defaults 280/190, which
                // equal the XML fallbacks here.
                if (!lgi && ordemLC != 0)
                {
                    configLC.valimMax = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioLC/alimMax", 0, 280);
                    configLC.valimMin = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioLC/alimMin", 0, 190);
                    configLC.temModTrif = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/modTrif", 0, false);
                    configLC.msgInicio = Utils.XMLextraiBool(doc, "/configEnsaio/ensaioLC/msgInicio", 0, true);
                }
            }
            if (testador == 116 || testador == 56 || lgi)
            {
                configTF.medidas = carregaSecao<MedidaTF>(doc, "ensaioTF", "medidaTF", out ordemTF);
                // formaControle exists only in the lgi layout and is read only when TF is
                // performed. Otherwise it stays 0.
                if (lgi && ordemTF != 0)
                    configTF.formaControle = Utils.XMLextraiInt(doc, "/configEnsaio/ensaioTF/formaControle", 0, 0);
            }
            // These counts are set after every section is handled, so skipped sections get 0. The
            // counts always equal the array lengths.
            configHP.num_medidas = configHP.medidas.Length;
            configGB.num_medidas = configGB.medidas.Length;
            configIR.num_medidas = configIR.medidas.Length;
            configLC.num_medidas = configLC.medidas.Length;
            configTF.num_medidas = configTF.medidas.Length;
        }

        /// <summary>
        /// Lê ordem, quant e as medidas de uma seção ensaioXX. Cada medida vai para a posição do seu
        /// numero, como nos carregadores do editor.
        /// </summary>
        private T[] carregaSecao<T>(XmlDocument doc, string tagEnsaio, string tagMedida, out int ordem) where T : Medida, new()
        {
            string secao = "/configEnsaio/" + tagEnsaio;
            string caminho = secao + "/" + tagMedida;
            // quant is read only when ordem is nonzero. A section with ordem 0 therefore yields an
            // empty array even if the file holds medida elements for it.
            ordem = Utils.XMLextraiInt(doc, secao + "/ordem", 0, 0);
            int quant = (ordem == 0) ? 0 : Utils.XMLextraiInt(doc, secao + "/quant", 0, 0);
            // quant comes straight from the file. A negative value makes the array allocation
            // throw OverflowException.
            T[] medidas = new T[quant];
            // Every slot is filled before any step is read, so a numero may point to any slot
            // whatever order the steps appear in the file.
            for (int i = 0; i < quant; i++) medidas[i] = new T();
            for (int i = 0; i < quant; i++)
            {
                // When numero is absent, the XML position i is used instead. Example: with quant 3
                // and numeros 2, 0, 1, XML entry 0 fills slot 2 and entry 1 fills slot 0. A numero
                // outside 0..quant-1 makes the indexing below throw IndexOutOfRangeException. If
                // two entries share a numero, both write into the same object, and the other slot
                // keeps its constructor defaults.
                int n = Utils.XMLextraiInt(doc, caminho + "/numero", i, (short)i);
                // testador is passed down so each step chooses the field layout for this tester.
                medidas[n].extraiXML(doc, caminho, i, testador);
            }
            return medidas;
        }
    }

    /// <summary>
    /// Opções de gravação dos resultados (seção resultados) e a referência (geral/referencia).
    /// </summary>
    public class GravacaoResultados
    {
        public int opcaoGravacao;           //TipoOpcaoGravacao
        public string arquivoResultados;    //arquivo único (opções 4 e 5)
        public string diretorioResultados;
        public string referencia;
        public string arquivoModeloExcel;
        public bool pdfMostraConfig;
        public bool pdfMostraInstru;
        public bool pdfMostraResponsavel;
        public bool tipoNome;               //acrescenta o tipo do equipamento ao nome do arquivo
        public bool dataHoraNome;           //acrescenta a data e a hora ao nome do arquivo
        public bool sobrescreveMesmoNome;

        /// <summary>
        /// Strings start non-null and opcaoGravacao starts at TXT_ID. All bool options start false,
        /// which matches the fallbacks in carrega.
        /// </summary>
        public GravacaoResultados()
        {
            opcaoGravacao = TipoOpcaoGravacao.TXT_ID;
            arquivoResultados = "";
            diretorioResultados = "";
            referencia = "";
            arquivoModeloExcel = "";
        }

        /// <summary>
        /// referencia comes from geral, while everything else comes from resultados. Each missing
        /// element falls back to the same value the constructor set.
        /// </summary>
        public void carrega(XmlDocument doc)
        {
            referencia = Utils.XMLextraiString(doc, "/configEnsaio/geral/referencia", 0, "");
            opcaoGravacao = Utils.XMLextraiInt(doc, "/configEnsaio/resultados/opcaoGravacao", 0, TipoOpcaoGravacao.TXT_ID);
            arquivoResultados = Utils.XMLextraiString(doc, "/configEnsaio/resultados/arquivoResultados", 0, "");
            diretorioResultados = Utils.XMLextraiString(doc, "/configEnsaio/resultados/diretorioResultados", 0, "");
            arquivoModeloExcel = Utils.XMLextraiString(doc, "/configEnsaio/resultados/arquivoModeloExcel", 0, "");
            pdfMostraConfig = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/pdfMostraConfig", 0, false);
            pdfMostraInstru = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/pdfMostraInstru", 0, false);
            pdfMostraResponsavel = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/pdfMostraResponsavel", 0, false);
            tipoNome = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/tipoNome", 0, false);
            dataHoraNome = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/dataHoraNome", 0, false);
            sobrescreveMesmoNome = Utils.XMLextraiBool(doc, "/configEnsaio/resultados/sobrescreveMesmoNome", 0, false);
        }
    }

    //==============================================================================
    //   Configuração de cada ensaio: as medidas (passos) e a quantidade
    //==============================================================================
    public class ConfigHP
    {
        /// <summary>
        /// The array starts empty so it is never null. ConfigEnsaio overwrites it only when this
        /// section is loaded and then sets num_medidas to its length. ConfigGB, ConfigIR, ConfigLC
        /// and ConfigTF follow the same rule.
        /// </summary>
        public MedidaHP[] medidas = new MedidaHP[0];
        public int num_medidas;
    }

    public class ConfigGB
    {
        public MedidaGB[] medidas = new MedidaGB[0];
        public int num_medidas;
    }

    public class ConfigIR
    {
        public MedidaIR[] medidas = new MedidaIR[0];
        public int num_medidas;
    }

    public class ConfigLC
    {
        public MedidaLC[] medidas = new MedidaLC[0];
        public int num_medidas;
        /// <summary>
        /// These defaults match the XML fallbacks in the ConfigEnsaio constructor, so the two
        /// places must change together.
        /// </summary>
        public int valimMin = 190;      //tensão de alimentação mínima (V), HGI7000/LCT7300
        public int valimMax = 280;
        public bool temModTrif;         //módulo trifásico: SF1..SF3 e três fases de alimentação
        /// <summary>
        /// Defaults to true both here and in the XML fallback, unlike the other bool options.
        /// </summary>
        public bool msgInicio = true;   //instrução antes da medida da alimentação
    }

    public class ConfigTF
    {
        public MedidaTF[] medidas = new MedidaTF[0];
        public int num_medidas;
        public int formaControle;       //TFFormaControle, LGI
    }

    //==============================================================================
    //   Medidas (passos). Campos comuns gravados por ConfigMedida.preencheXML do editor
    //==============================================================================
    public class Medida
    {
        /// <summary>
        /// Defaults to true both in the constructor and as the XML fallback in extraiXML.
        /// </summary>
        public bool inicio;         //início automático, sem instrução ao operador
        public string instrucao;
        public string imagem;
        public string observacao;
        public byte[] scanner;      //8 bytes das chaves do scanner

        /// <summary>
        /// Each step starts with non-null strings and an all-zero scanner array. carregaSecao
        /// creates a fresh instance for every slot, so nothing carries over between steps.
        /// </summary>
        public Medida()
        {
            inicio = true;
            instrucao = "";
            imagem = "";
            observacao = "";
            scanner = new byte[8];
        }

        /// <summary>
        /// Lê a medida número indice de caminho. Cada classe derivada lê depois os campos do leiaute do
        /// testador.
        /// </summary>
        public virtual void extraiXML(XmlDocument doc, string caminho, int indice, byte testador)
        {
            // Each read passes indice with the path, the same index carregaSecao used for numero.
            // All fields of one step are therefore read with that one indice.
            inicio = Utils.XMLextraiBool(doc, caminho + "/inicio", indice, true);
            instrucao = Utils.XMLextraiString(doc, caminho + "/instrucao", indice, "");
            imagem = Utils.XMLextraiString(doc, caminho + "/imagem", indice, "");
            observacao = Utils.XMLextraiString(doc, caminho + "/observacao", indice, "");
            // The value is a comma list. An absent element gives "", which splits into one empty
            // entry that is skipped, leaving all bytes 0. Only the first 8 entries are used.
            // Example: "1,,3" sets scanner[0]=1 and scanner[2]=3 and leaves scanner[1] at 0. A
            // non-numeric entry or one above 255 makes Convert.ToByte throw.
            string[] bytes = Utils.XMLextraiString(doc, caminho + "/scanner", indice, "").Split(',');
            for (int k = 0; k < 8 && k < bytes.Length; k++)
                if (bytes[k].Trim() != "") scanner[k] = Convert.ToByte(bytes[k]);
        }

        /// <summary>
        /// This is the same test as the lgi flag in the ConfigEnsaio constructor, and the two must
        /// stay in agreement.
        /// </summary>
        protected static bool leiauteLGI(byte testador)
        {
            return testador == Testador.T3581 || testador == Testador.TR3581;
        }
    }

    public class MedidaHP : Medida
    {
        public int v, vI, vF;           //tensão de ensaio, inicial e final (V), HGI7000/HP7100
        public int tempo, tempoS, tempoD; //tempo de ensaio, de subida e de descida (s)
        public int vMin, vMax;          //HG371
        public int freq = 60;
        public double iMax, iMin;       //mA

        public override void extraiXML(XmlDocument doc, string caminho, int indice, byte testador)
        {
            base.extraiXML(doc, caminho, indice, testador);
            // tempo is read for every layout. The branch tests 104/112 directly rather than
            // leiauteLGI, because HP is loaded only for 104, 112 and the hg371 group, so the else
            // branch serves the hg371 group. The UInt values are cast to int.
            tempo = (int)Utils.XMLextraiUInt(doc, caminho + "/tempo", indice, 0);
            if (testador == 104 || testador == 112)
            {
                tempoS = (int)Utils.XMLextraiUInt(doc, caminho + "/tempoS", indice, 0);
                tempoD = (int)Utils.XMLextraiUInt(doc, caminho + "/tempoD", indice, 0);
                freq = (int)Utils.XMLextraiUInt(doc, caminho + "/freq", indice, 60);
                v = (int)Utils.XMLextraiUInt(doc, caminho + "/tensao", indice, 0);
                vI = (int)Utils.XMLextraiUInt(doc, caminho + "/tensaoInicial", indice, 0);
                vF = (int)Utils.XMLextraiUInt(doc, caminho + "/tensaoFinal", indice, 0);
                // The current fallback differs by layout: 10 here and 5 in the else branch.
                iMax = Utils.XMLextraiDouble(doc, caminho + "/corrente", indice, 10);
            }
            else
            {
                vMin = (int)Utils.XMLextraiUInt(doc, caminho + "/tensaoMinima", indice, 0);
                vMax = (int)Utils.XMLextraiUInt(doc, caminho + "/tensaoMaxima", indice, 0);
                iMax = Utils.XMLextraiDouble(doc, caminho + "/corrente", indice, 5);
            }
            // iMin is read in both layouts with the same tag.
            iMin = Utils.XMLextraiDouble(doc, caminho + "/correnteMin", indice, 0);
        }
    }

    public class MedidaGB : Medida
    {
        public double i;                //corrente (A)
        public int tempo;
        public int freq = 60;
        public int r_min, r_max;        //mΩ

        public override void extraiXML(XmlDocument doc, string caminho, int indice, byte testador)
        {
            base.extraiXML(doc, caminho, indice, testador);
            // tempo uses the same tag in both layouts. The lgi layout names the limits r_max/r_min
            // and reads no current, so i stays 0 and freq stays 60. The other layout uses
            // rMax/rMin.
            tempo = Utils.XMLextraiInt(doc, caminho + "/tempo", indice, 0);
            if (leiauteLGI(testador))
            {
                r_max = Utils.XMLextraiInt(doc, caminho + "/r_max", indice, 0);
                r_min = Utils.XMLextraiInt(doc, caminho + "/r_min", indice, 0);
            }
            else
            {
                this.i = Utils.XMLextraiDouble(doc, caminho + "/corrente", indice, 0);
                r_max = Utils.XMLextraiInt(doc, caminho + "/rMax", indice, 0);
                r_min = Utils.XMLextraiInt(doc, caminho + "/rMin", indice, 0);
                freq = Utils.XMLextraiInt(doc, caminho + "/freq", indice, 60); //o HG371 não grava freq
            }
        }
    }

    public class MedidaIR : Medida
    {
        public int tipo;                //IRTipo, LGI
        public int tempo;
        public int tensao;              //V, HGI7000/HP7100
        public uint r_min, r_max;       //kΩ

        public override void extraiXML(XmlDocument doc, string caminho, int indice, byte testador)
        {
            base.extraiXML(doc, caminho, indice, testador);
            // tempo and the r_max/r_min limits use the same tags in both layouts. Only tipo and
            // tensao depend on the layout.
            tempo = Utils.XMLextraiInt(doc, caminho + "/tempo", indice, 0);
            r_max = Utils.XMLextraiUInt(doc, caminho + "/r_max", indice, 0);
            r_min = Utils.XMLextraiUInt(doc, caminho + "/r_min", indice, 0);
            if (leiauteLGI(testador))
                tipo = Utils.XMLextraiInt(doc, caminho + "/tipo", indice, 0);
            else
            {
                tensao = Utils.XMLextraiInt(doc, caminho + "/tensao", indice, 0);
                // In the non-lgi layout, scanner bytes 0..3 are overwritten from the
                // scanner0..scanner3 elements, replacing what base.extraiXML parsed from the comma
                // list. A missing element writes 0. Bytes 4..7 keep the base values.
                for (int k = 0; k < 4; k++)
                    scanner[k] = Utils.XMLextraiByte(doc, caminho + "/scanner" + k.ToString(), indice, 0);
            }
        }
    }

    public class MedidaLC : Medida
    {
        public int metodo, local, polaridade;   //LGI
        public int tempo1, tempo2;              //s
        public int i_max, i_min;                //µA, LGI
        public bool S1, S5, S7, S9, S10, S12, S13, SF1, SF2, SF3; //chaves, HGI7000/LCT7300
        public int DMT1, DMT2;
        public int CAmax, CAmin, CCmax, CCmin;  //µA, HGI7000/LCT7300

        public override void extraiXML(XmlDocument doc, string caminho, int indice, byte testador)
        {
            base.extraiXML(doc, caminho, indice, testador);
            // Both times use the same tags in every layout.
            tempo1 = Utils.XMLextraiInt(doc, caminho + "/tempo1", indice, 0);
            tempo2 = Utils.XMLextraiInt(doc, caminho + "/tempo2", indice, 0);
            if (leiauteLGI(testador))
            {
                metodo = Utils.XMLextraiInt(doc, caminho + "/metodo", indice, 0);
                local = Utils.XMLextraiInt(doc, caminho + "/local", indice, 0);
                polaridade = Utils.XMLextraiInt(doc, caminho + "/polaridade", indice, 0);
                i_max = Utils.XMLextraiInt(doc, caminho + "/i_max", indice, 0);
                i_min = Utils.XMLextraiInt(doc, caminho + "/i_min", indice, 0);
            }
            else
            {
                S1 = Utils.XMLextraiBool(doc, caminho + "/s1", indice, false);
                S5 = Utils.XMLextraiBool(doc, caminho + "/s5", indice, false);
                S7 = Utils.XMLextraiBool(doc, caminho + "/s7", indice, false);
                S9 = Utils.XMLextraiBool(doc, caminho + "/s9", indice, false);
                S10 = Utils.XMLextraiBool(doc, caminho + "/s10", indice, false);
                S12 = Utils.XMLextraiBool(doc, caminho + "/s12", indice, false);
                S13 = Utils.XMLextraiBool(doc, caminho + "/s13", indice, false);
                DMT1 = Utils.XMLextraiInt(doc, caminho + "/dmt1", indice, 0);
                DMT2 = Utils.XMLextraiInt(doc, caminho + "/dmt2", indice, 0);
                CAmax = Utils.XMLextraiInt(doc, caminho + "/caMax", indice, 0);
                CCmax = Utils.XMLextraiInt(doc, caminho + "/ccMax", indice, 0);
                CAmin = Utils.XMLextraiInt(doc, caminho + "/caMin", indice, 0);
                CCmin = Utils.XMLextraiInt(doc, caminho + "/ccMin", indice, 0);
                // SF1..SF3 fall back to true while every other switch falls back to false. A file
                // without sf tags therefore leaves all three enabled.
                SF1 = Utils.XMLextraiBool(doc, caminho + "/sf1", indice, true);
                SF2 = Utils.XMLextraiBool(doc, caminho + "/sf2", indice, true);
                SF3 = Utils.XMLextraiBool(doc, caminho + "/sf3", indice, true);
            }
        }
    }

    public class MedidaTF : Medida
    {
        public int tempo;
        public int tomada;                  //HG371+TF371/HGF148
        public int limite_v;                //V
        public double limite_pi;            //A
        public double v_min, v_max;         //V
        public double i_min, i_max;         //A
        public double fp_min, fp_max;
        public int p_min, p_max;            //VA, LGI
        public int pap_min, pap_max;        //VA
        public int pat_min, pat_max;        //W

        public override void extraiXML(XmlDocument doc, string caminho, int indice, byte testador)
        {
            base.extraiXML(doc, caminho, indice, testador);
            // The two layouts store the voltage and current limits under different tags:
            // limite_v/limite_pi against vlim/ilim, and v_max against vmax. p_min/p_max are read
            // only for lgi. tomada, pap, pat and fp are read only for the other layout and stay 0
            // for lgi.
            tempo = Utils.XMLextraiInt(doc, caminho + "/tempo", indice, 0);
            if (leiauteLGI(testador))
            {
                v_max = Utils.XMLextraiDouble(doc, caminho + "/v_max", indice, 0);
                v_min = Utils.XMLextraiDouble(doc, caminho + "/v_min", indice, 0);
                i_max = Utils.XMLextraiDouble(doc, caminho + "/i_max", indice, 0);
                i_min = Utils.XMLextraiDouble(doc, caminho + "/i_min", indice, 0);
                p_max = Utils.XMLextraiInt(doc, caminho + "/p_max", indice, 0);
                p_min = Utils.XMLextraiInt(doc, caminho + "/p_min", indice, 0);
                limite_pi = Utils.XMLextraiDouble(doc, caminho + "/limite_pi", indice, 0);
                limite_v = Utils.XMLextraiInt(doc, caminho + "/limite_v", indice, 0);
            }
            else
            {
                tomada = Utils.XMLextraiInt(doc, caminho + "/tomada", indice, 0);
                limite_v = Utils.XMLextraiInt(doc, caminho + "/vlim", indice, 0);
                limite_pi = Utils.XMLextraiDouble(doc, caminho + "/ilim", indice, 0);
                v_min = Utils.XMLextraiDouble(doc, caminho + "/vmin", indice, 0);
                v_max = Utils.XMLextraiDouble(doc, caminho + "/vmax", indice, 0);
                i_min = Utils.XMLextraiDouble(doc, caminho + "/imin", indice, 0);
                i_max = Utils.XMLextraiDouble(doc, caminho + "/imax", indice, 0);
                pap_min = Utils.XMLextraiInt(doc, caminho + "/papmin", indice, 0);
                pap_max = Utils.XMLextraiInt(doc, caminho + "/papmax", indice, 0);
                pat_min = Utils.XMLextraiInt(doc, caminho + "/patmin", indice, 0);
                pat_max = Utils.XMLextraiInt(doc, caminho + "/patmax", indice, 0);
                fp_min = Utils.XMLextraiDouble(doc, caminho + "/fpmin", indice, 0);
                fp_max = Utils.XMLextraiDouble(doc, caminho + "/fpmax", indice, 0);
            }
        }
    }
}
