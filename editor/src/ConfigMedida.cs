/*
 * Holds the per-measurement settings the editor keeps for each tester model. ConfigMedida owns the
 * fields every measurement shares and moves them between object, XML and form controls. Each
 * subclass adds one model's test limits, with defaults set in its constructor. For saving,
 * preencheXML writes the common elements at the writer's current position, and extraiXML reads
 * them back given the same path and the element index. preencheControles and extraiControles copy
 * the same fields to and from a ControlInstrucaoImagemObs and a CheckBox. Clonar first copies the
 * common fields through clonaComuns and then each subclass field.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace editor
{
    /// <summary>
    /// Campos comuns a todas as medidas: início automático, instrução, imagem, observação e os
    /// 8 bytes do scanner. São gravados no XML logo após o número da medida.
    /// </summary>
    public class ConfigMedida
    {
        public bool inicio;         //Leitura automática
        public string instrucao;    //Instrução mostrada ao operador
        public string imagem;       //Arquivo de imagem mostrado ao operador
        public string observacao;
        /// <summary>
        /// Always holds exactly 8 bytes: the constructor allocates 8, and clonaComuns and extraiXML
        /// each copy exactly 8 positions.
        /// </summary>
        public byte[] scanner;      //Pontos do scanner

        public ConfigMedida()
        {
            this.inicio = true;
            this.instrucao = "";
            this.imagem = "";
            this.observacao = "";
            this.scanner = new byte[8];
        }

        /// <summary>
        /// Copies values into this object's own scanner array instead of taking origem's reference,
        /// so later edits to the clone's bytes never reach the source. origem.scanner must have at
        /// least 8 elements, or Array.Copy throws.
        /// </summary>
        protected void clonaComuns(ConfigMedida origem)
        {
            this.inicio = origem.inicio;
            this.instrucao = origem.instrucao;
            this.imagem = origem.imagem;
            this.observacao = origem.observacao;
            System.Array.Copy(origem.scanner, this.scanner, 8);
        }

        /// <summary>
        /// inicio is written through bool.ToString as "True" or "False". scanner is written as one
        /// comma-separated list such as "0,12,0,0,0,0,0,0", which is the exact format extraiXML
        /// splits back.
        /// </summary>
        public void preencheXML(XmlWriter writer)
        {
            writer.WriteElementString("inicio", inicio.ToString());
            writer.WriteElementString("instrucao", instrucao);
            writer.WriteElementString("imagem", imagem);
            writer.WriteElementString("observacao", observacao);
            writer.WriteElementString("scanner", String.Join(",", scanner));
        }

        /// <summary>
        /// Reads the index-th match of each child path. It passes the Utils readers the same
        /// defaults the constructor uses: true, empty text and eight zeros. Fields are assigned one
        /// by one, so if a later step throws, the earlier fields are already overwritten.
        /// </summary>
        public void extraiXML(XmlDocument doc, string path, int index)
        {
            inicio = Utils.XMLextraiBool(doc, path + "/inicio", index, true);
            instrucao = Utils.XMLextraiString(doc, path + "/instrucao", index, "");
            imagem = Utils.XMLextraiString(doc, path + "/imagem", index, "");
            observacao = Utils.XMLextraiString(doc, path + "/observacao", index, "");
            // The text must split into at least 8 comma parts, each an integer 0..255. Fewer parts
            // throws IndexOutOfRangeException, and a part like "300" or "x" makes Convert.ToByte
            // throw. Parts beyond the eighth are ignored.
            string[] bytes = Utils.XMLextraiString(doc, path + "/scanner", index, "0,0,0,0,0,0,0,0").Split(',');
            for (int i = 0; i < 8; i++) scanner[i] = Convert.ToByte(bytes[i]);
        }

        /// <summary>
        /// comScanner is only forwarded to controle.preenche; this method does not use it.
        /// </summary>
        public void preencheControles(ControlInstrucaoImagemObs controle, CheckBox inicioAuto, bool comScanner)
        {
            inicioAuto.Checked = inicio;
            controle.preenche(instrucao, imagem, observacao, scanner, comScanner);
        }

        /// <summary>
        /// Inverse of preencheControles. The scanner field is never reassigned here, so after the
        /// call it still refers to the same 8-byte array, handed to extraiScanner to be filled.
        /// </summary>
        public void extraiControles(ControlInstrucaoImagemObs controle, CheckBox inicioAuto)
        {
            inicio = inicioAuto.Checked;
            instrucao = controle.instrucao;
            imagem = controle.imagem;
            observacao = controle.observacao;
            controle.extraiScanner(scanner);
        }
    }

    /// <summary>
    /// TF do LGI2000/LGI3000. Tensões em V, correntes em A, potências em VA.
    /// </summary>
    public class ConfigMedidaTF : ConfigMedida
    {
        public int tempo;       //Tempo de teste (s)
        public int v_max;       //Tensão máxima
        public int v_min;       //Tensão mínima
        public double i_max;    //Corrente máxima
        public double i_min;    //Corrente mínima
        public int p_max;       //Potência máxima
        public int p_min;       //Potência mínima
        public int limite_pi;   //Limite de corrente da fonte (A)
        public int limite_v;    //Limite de tensão da fonte (V)

        /// <summary>
        /// Limits default to the widest ranges the editor starts with (0..250 V, 0..10 A, 0..2500
        /// VA), with the source itself limited to 220 V and 10 A.
        /// </summary>
        public ConfigMedidaTF()
        {
            this.tempo = 5;
            this.v_max = 250;
            this.v_min = 0;
            this.i_max = 10;
            this.i_min = 0;
            this.p_max = 2500;
            this.p_min = 0;
            this.limite_pi = 10;
            this.limite_v = 220;
        }

        /// <summary>
        /// Copies field by field into an existing object. Any field added to this class must also
        /// be added here, or the copy silently keeps its constructor default.
        /// </summary>
        public void Clonar(ConfigMedidaTF origem)
        {
            clonaComuns(origem);
            this.tempo = origem.tempo;
            this.v_max = origem.v_max;
            this.v_min = origem.v_min;
            this.i_max = origem.i_max;
            this.i_min = origem.i_min;
            this.p_max = origem.p_max;
            this.p_min = origem.p_min;
            this.limite_pi = origem.limite_pi;
            this.limite_v = origem.limite_v;
        }
    }

    /// <summary>
    /// HP do HGI7000/HP7100. freq 0 é CC.
    /// </summary>
    public class ConfigMedidaBELDALIX : ConfigMedida
    {
        public int tempo;       //Tempo de teste (s)
        public int tempoS;      //Tempo de subida (s)
        public int tempoD;      //Tempo de descida (s)
        public int v;           //Tensão de ensaio (V)
        public int vI;          //Tensão inicial (V)
        public int vF;          //Tensão final (V)
        public int freq;        //60, 50 ou 0 (CC)
        public decimal imax;    //Corrente máxima (mA)
        public decimal imin;    //Corrente mínima (mA)

        /// <summary>
        /// The start and end voltages default to the test voltage, 1500 V, and both ramp times to
        /// 0. The default is therefore a flat 1500 V test at 60 Hz.
        /// </summary>
        public ConfigMedidaBELDALIX()
        {
            this.tempo = 5;
            this.tempoS = 0;
            this.tempoD = 0;
            this.v = 1500;
            this.vI = 1500;
            this.vF = 1500;
            this.freq = 60;
            this.imax = 5;
            this.imin = 0;
        }

        /// <summary>
        /// Same field-by-field copy as ConfigMedidaTF.Clonar; a new field needs a matching line
        /// here.
        /// </summary>
        public void Clonar(ConfigMedidaBELDALIX origem)
        {
            clonaComuns(origem);
            this.tempo = origem.tempo;
            this.tempoS = origem.tempoS;
            this.tempoD = origem.tempoD;
            this.v = origem.v;
            this.vI = origem.vI;
            this.vF = origem.vF;
            this.freq = origem.freq;
            this.imax = origem.imax;
            this.imin = origem.imin;
        }
    }

    /// <summary>
    /// GB do HGI7000/GBT7200. Resistências em mΩ.
    /// </summary>
    public class ConfigMedidaHGI7000GB : ConfigMedida
    {
        public double i;        //Corrente (A)
        public int rmax;        //Resistência máxima (mΩ)
        public int rmin;        //Resistência mínima (mΩ)
        public int tempo;       //Tempo de teste (s)
        public int freq;        //60 ou 50

        /// <summary>
        /// Defaults: 10 A test current and pass range 0..100 mΩ.
        /// </summary>
        public ConfigMedidaHGI7000GB()
        {
            this.i = 10;
            this.rmax = 100;
            this.rmin = 0;
            this.tempo = 5;
            this.freq = 60;
        }

        /// <summary>
        /// Field-by-field copy after clonaComuns; a new field needs a matching line here.
        /// </summary>
        public void Clonar(ConfigMedidaHGI7000GB origem)
        {
            clonaComuns(origem);
            this.i = origem.i;
            this.rmax = origem.rmax;
            this.rmin = origem.rmin;
            this.tempo = origem.tempo;
            this.freq = origem.freq;
        }
    }

    /// <summary>
    /// LC do HGI7000/LCT7300. Chaves S*/SF*, DMT1 (0..2), DMT2 (0..1), correntes em µA.
    /// </summary>
    public class ConfigMedidaHGI7000LC : ConfigMedida
    {
        public bool S1, S5, S7, S9, S10, S12, S13;
        public bool SF1, SF2, SF3;
        public int DMT1;        //0 T1, 1 Bdm1, 2 V110
        public int DMT2;
        public int tempo1;      //Tempo de estabilização (s)
        public int tempo2;      //Tempo de teste (s)
        public int CAmax;       //Corrente CA máxima (µA)
        public int CAmin;       //Corrente CA mínima (µA)
        public int CCmax;       //Corrente CC máxima (µA)
        public int CCmin;       //Corrente CC mínima (µA)

        /// <summary>
        /// Only the SF switches start closed; every S switch starts open. The default stabilization
        /// time is 3 s, followed by 10 s of testing.
        /// </summary>
        public ConfigMedidaHGI7000LC()
        {
            this.S1 = false;
            this.S5 = false;
            this.S7 = false;
            this.S9 = false;
            this.S10 = false;
            this.S12 = false;
            this.S13 = false;
            this.SF1 = true;
            this.SF2 = true;
            this.SF3 = true;
            this.DMT1 = 0;
            this.DMT2 = 0;
            this.tempo1 = 3;
            this.tempo2 = 10;
            this.CAmax = 500;
            this.CAmin = 0;
            this.CCmax = 500;
            this.CCmin = 0;
        }

        /// <summary>
        /// Copies all ten switches and both DMT selectors as well as the limits; a new field needs
        /// a matching line here.
        /// </summary>
        public void Clonar(ConfigMedidaHGI7000LC origem)
        {
            clonaComuns(origem);
            this.S1 = origem.S1;
            this.S5 = origem.S5;
            this.S7 = origem.S7;
            this.S9 = origem.S9;
            this.S10 = origem.S10;
            this.S12 = origem.S12;
            this.S13 = origem.S13;
            this.SF1 = origem.SF1;
            this.SF2 = origem.SF2;
            this.SF3 = origem.SF3;
            this.DMT1 = origem.DMT1;
            this.DMT2 = origem.DMT2;
            this.tempo1 = origem.tempo1;
            this.tempo2 = origem.tempo2;
            this.CAmax = origem.CAmax;
            this.CAmin = origem.CAmin;
            this.CCmax = origem.CCmax;
            this.CCmin = origem.CCmin;
        }
    }

    /// <summary>
    /// IR do HGI7000/HP7100. Resistências em MΩ x 1000; r_max acima de 5000000 é "não há".
    /// </summary>
    public class ConfigMedidaHGI7000IR : ConfigMedida
    {
        public int tensao;      //500 ou 1000 V
        public int tempo;       //Tempo de teste (s)
        /// <summary>
        /// Same MΩ x 1000 unit as r_min, e.g. 1500 means 1.5 MΩ.
        /// </summary>
        public int r_max;
        public int r_min;

        public ConfigMedidaHGI7000IR()
        {
            this.tensao = 500;
            this.tempo = 5;
            // 5001000 is above the 5000000 threshold, so the default counts as having no upper
            // limit.
            this.r_max = 5001000;   //Não há
            this.r_min = 2000;      //2MΩ
        }

        /// <summary>
        /// Field-by-field copy after clonaComuns; a new field needs a matching line here.
        /// </summary>
        public void Clonar(ConfigMedidaHGI7000IR origem)
        {
            clonaComuns(origem);
            this.tensao = origem.tensao;
            this.tempo = origem.tempo;
            this.r_max = origem.r_max;
            this.r_min = origem.r_min;
        }
    }

    /// <summary>
    /// HP do HG371.
    /// </summary>
    public class ConfigMedidaHG371HP : ConfigMedida
    {
        public int tempo;       //Tempo de teste (s)
        public int vmin;        //Tensão mínima (V)
        public int vmax;        //Tensão máxima (V)
        public decimal imax;    //Corrente máxima (mA)
        public decimal imin;    //Corrente mínima (mA)

        /// <summary>
        /// Defaults accept a voltage of 1000..1600 V and a current of 0..5 mA over 5 s.
        /// </summary>
        public ConfigMedidaHG371HP()
        {
            this.tempo = 5;
            this.vmin = 1000;
            this.vmax = 1600;
            this.imax = 5;
            this.imin = 0;
        }
    }

    /// <summary>
    /// GB do HG371. Resistências em mΩ.
    /// </summary>
    public class ConfigMedidaHG371GB : ConfigMedida
    {
        public double i;        //Corrente (A)
        public int rmax;        //Resistência máxima (mΩ)
        public int rmin;        //Resistência mínima (mΩ)
        public int tempo;       //Tempo de teste (s)

        /// <summary>
        /// Same defaults as ConfigMedidaHGI7000GB, minus the frequency field.
        /// </summary>
        public ConfigMedidaHG371GB()
        {
            this.i = 10;
            this.rmax = 100;
            this.rmin = 0;
            this.tempo = 5;
        }
    }

    /// <summary>
    /// TF do HG371+TF371/HGF148. Tensões em V, correntes em A, potências em VA/W.
    /// </summary>
    public class ConfigMedidaHG371TF : ConfigMedida
    {
        public int tomada;      //Tomada usada
        public int vLimite;     //Tensão de alimentação (V)
        public decimal iLimite; //Limite de corrente (A)
        public int tempo;       //Tempo de teste (s)
        public int vMin, vMax;  //Tensão (V)
        /// <summary>
        /// Current limits and power factor use decimal, while voltage and power limits are whole
        /// numbers.
        /// </summary>
        public decimal iMin, iMax;  //Corrente (A)
        public int papMin, papMax;  //Potência aparente (VA)
        public int patMin, patMax;  //Potência ativa (W)
        public decimal fpMin, fpMax;    //Fator de potência

        /// <summary>
        /// Power factor defaults to 0..1, and both power ranges default to 0..2500, so a new
        /// measurement starts with every quantity inside its range.
        /// </summary>
        public ConfigMedidaHG371TF()
        {
            this.tomada = 0;
            this.vLimite = 220;
            this.iLimite = 10;
            this.tempo = 5;
            this.vMin = 0;
            this.vMax = 250;
            this.iMin = 0;
            this.iMax = 10;
            this.papMin = 0;
            this.papMax = 2500;
            this.patMin = 0;
            this.patMax = 2500;
            this.fpMin = 0;
            this.fpMax = 1;
        }
    }
}
