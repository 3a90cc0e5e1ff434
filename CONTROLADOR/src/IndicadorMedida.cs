/*
 * Shows one test's progress on a bordered panel of five labels: the test title, the measurement
 * number, the measured values as text, the supply voltage and a verdict box whose text and colour
 * come from the result code. The tipoEnsaio property picks which section of Resultado is read, and
 * the private helpers textoValor, codigoResultado and textoResultado all switch on that same
 * value. The public methods build their strings on the caller's thread and pass only the label
 * assignments to Utils.SynchronizedInvoke. iniciaMedida resets the panel, atualiza overwrites the
 * values during a measurement, and finalizaMedida sets the verdict. finalizaMedida and
 * atualizaVAlim reach the hosting Form1 through FindForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CONTROLADOR
{
    /// <summary>
    /// Indicador de um ensaio na janela principal (painelIndicadorHP/GB/IR/LC/TF): a medida em curso,
    /// os valores parciais e o valor final com a cor do resultado. tipoEnsaio ("HP", "GB", "IR", "LC"
    /// ou "TF") diz de qual ensaio são os valores. ExecutaEnsaio chama os métodos pela sua thread;
    /// eles passam o trabalho à thread da janela.
    /// </summary>
    public class IndicadorMedida : UserControl
    {
        /// <summary>
        /// Starts empty, matching the DefaultValue attribute; while it is empty every helper takes
        /// its default branch, giving empty text and code 0.
        /// </summary>
        private string tipo = "";

        private Label labelTitulo;
        private Label labelMedida;
        private Label labelValor;
        private Label labelResultado;
        private Label labelAlimentacao;
        private System.ComponentModel.IContainer components = null;

        public IndicadorMedida()
        {
            InitializeComponent();
        }

        [DefaultValue("")]
        public string tipoEnsaio
        {
            get { return tipo; }
            // The title label is written directly, not through SynchronizedInvoke, so this setter
            // must run on the window's thread; an unknown code is shown as the title unchanged.
            set
            {
                tipo = value;
                switch (tipo)
                {
                    case "HP": labelTitulo.Text = "HP - Alta tensão"; break;
                    case "GB": labelTitulo.Text = "GB - Aterramento"; break;
                    case "IR": labelTitulo.Text = "IR - Isolação"; break;
                    case "LC": labelTitulo.Text = "LC - Corrente de fuga"; break;
                    case "TF": labelTitulo.Text = "TF - Funcional"; break;
                    default: labelTitulo.Text = tipo; break;
                }
            }
        }

        /// <summary>
        /// Uma medida começa: limpa o valor e o resultado anteriores.
        /// </summary>
        public void iniciaMedida()
        {
            // Only the value and the verdict are reset; the measurement number and the supply line
            // keep their previous text until the next update.
            Utils.SynchronizedInvoke(this, () =>
            {
                labelValor.Text = "---";
                labelResultado.Text = "MEDINDO";
                labelResultado.BackColor = Color.Khaki;
            });
        }

        /// <summary>
        /// Valores parciais enviados pelo testador durante a medida.
        /// </summary>
        public void atualiza(Resultado resultado, int medida)
        {
            // The text is formatted before the invoke, so the delegate only assigns label text.
            string valor = textoValor(resultado, medida);
            Utils.SynchronizedInvoke(this, () =>
            {
                // medida is zero-based: 0 is shown as "Medida 1".
                labelMedida.Text = "Medida " + (medida + 1).ToString();
                labelValor.Text = valor;
            });
        }

        /// <summary>
        /// Valor final da medida, com o texto e a cor do seu resultado, ou sem veredito quando a medida
        /// terminou sem resultado.
        /// </summary>
        public void finalizaMedida(Resultado resultado, int medida)
        {
            string valor = textoValor(resultado, medida);
            // For an unknown tipo this is 0, so the verdict then depends only on the last received
            // packet.
            int codigo = codigoResultado(resultado, medida);
            // Sem a resposta com o resultado (medida interrompida, erro ou sem resposta) o código 0 não aprova.
            bool semResultado = codigo == 0 && ((Form1)FindForm()).comunicacao.pacoteRecebido[1] != (byte)'r';
            // A code other than 0 indexes the test's text table; code 0 with the 'r' reply also
            // reads from that table.
            string texto = semResultado ? "SEM RESULTADO" : textoResultado(codigo);
            Utils.SynchronizedInvoke(this, () =>
            {
                labelMedida.Text = "Medida " + (medida + 1).ToString();
                labelValor.Text = valor;
                labelResultado.Text = texto;
                // Neutral colour without a result, green for code 0 and coral for any other code.
                labelResultado.BackColor = semResultado ? SystemColors.Control : (codigo == 0) ? Color.LightGreen : Color.LightCoral;
            });
        }

        /// <summary>
        /// Tensão de alimentação lida antes das medidas de corrente de fuga; as três fases quando a
        /// configuração da janela tem o módulo trifásico, como no relatório.
        /// </summary>
        public void atualizaVAlim(Resultado resultado)
        {
            // Needs the control to sit inside a Form1, because both FindForm and the cast must
            // succeed to read configLC.
            string valor = "Alimentação: " + resultado.resultadoLC.vAlim.ToString() + "V";
            if (((Form1)FindForm()).ensaio.configLC.temModTrif)
                valor += " " + resultado.resultadoLC.vAlimF2.ToString() + "V " + resultado.resultadoLC.vAlimF3.ToString() + "V";
            Utils.SynchronizedInvoke(this, () => { labelAlimentacao.Text = valor; });
        }

        // Os valores com as unidades que ExecutaEnsaio escreve no relatório.
        private string textoValor(Resultado resultado, int medida)
        {
            // The two testers in this group report a single value for IR, LC and TF, so the
            // formats below branch on this flag.
            bool lgi = (resultado.testador == Testador.T3581) || (resultado.testador == Testador.TR3581);
            switch (tipo)
            {
                case "HP":
                    ResultadoMedidaHP hp = resultado.resultadoHP.medidas[medida];
                    // A current above 35 is shown as SUP, e.g. v=1500, i=40 gives "1500V SUPmA".
                    return hp.v.ToString() + "V " + ((hp.i <= 35) ? hp.i.ToString() : "SUP") + "mA";
                case "GB":
                    ResultadoMedidaGB gb = resultado.resultadoGB.medidas[medida];
                    // The current unit is mA only for T3581; a resistance of 65535 is shown as
                    // SUP.
                    return gb.i.ToString() + (resultado.testador == Testador.T3581 ? "mA " : "A ") + ((gb.r != 65535) ? gb.r.ToString() : "SUP") + "mR";
                case "IR":
                    ResultadoMedidaIR ir = resultado.resultadoIR.medidas[medida];
                    // For this tester group the IR text omits the test voltage.
                    return Utils.RIR2string(ir.r) + (lgi ? "" : " " + ir.v.ToString() + "V");
                case "LC":
                    ResultadoMedidaLC lc = resultado.resultadoLC.medidas[medida];
                    // The single leakage value is shown as SUP above 5000, while the AC and DC
                    // values below use 10000 as their limit.
                    if (lgi) return ((lc.ifuga <= 5000) ? lc.ifuga.ToString() : "SUP") + "uA";
                    return ((lc.ifugaCA <= 10000) ? lc.ifugaCA.ToString() : "SUP") + "uA CA " + ((lc.ifugaCC <= 10000) ? lc.ifugaCC.ToString() : "SUP") + "uA CC";
                case "TF":
                    ResultadoMedidaTF tf = resultado.resultadoTF.medidas[medida];
                    // The second value is shown as VA with no decimals under power control, and as
                    // amperes with three decimals otherwise.
                    if (lgi) return tf.v.ToString("F1") + "V " + ((resultado.resultadoTF.formaControle == TFFormaControle.POTENCIA) ? tf.i_p.ToString("F0") + "VA" : tf.i_p.ToString("F3") + "A");
                    return tf.v.ToString("F1") + "V " + tf.i.ToString("F3") + "A " + tf.pap.ToString() + "VA " + tf.pat.ToString() + "W FP=" + tf.fp.ToString("F2");
            }
            return "";
        }

        private int codigoResultado(Resultado resultado, int medida)
        {
            switch (tipo)
            {
                // The code returned here is later used as an index into the matching text table.
                case "HP": return resultado.resultadoHP.medidas[medida].resultado;
                case "GB": return resultado.resultadoGB.medidas[medida].resultado;
                case "IR": return resultado.resultadoIR.medidas[medida].resultado;
                case "LC": return resultado.resultadoLC.medidas[medida].resultado;
                case "TF": return resultado.resultadoTF.medidas[medida].resultado;
            }
            return 0;
        }

        private string textoResultado(int codigo)
        {
            switch (tipo)
            {
                // codigo must be a valid index into the table for this test type.
                case "HP": return HPResultado.texto[codigo];
                case "GB": return GBResultado.texto[codigo];
                case "IR": return IRResultado.texto[codigo];
                case "LC": return LCResultado.texto[codigo];
                case "TF": return TFResultado.texto[codigo];
            }
            return "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels are stacked from top to bottom: title at y 4, number at 26, value at 44,
        /// supply at 74 and verdict at 92, inside a 170×138 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelMedida = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelResultado = new System.Windows.Forms.Label();
            this.labelAlimentacao = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Location = new System.Drawing.Point(4, 4);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(160, 18);
            this.labelTitulo.TabIndex = 0;
            // 
            // labelMedida
            // 
            this.labelMedida.Location = new System.Drawing.Point(4, 26);
            this.labelMedida.Name = "labelMedida";
            this.labelMedida.Size = new System.Drawing.Size(160, 16);
            this.labelMedida.TabIndex = 1;
            // 
            // labelAlimentacao
            // 
            this.labelAlimentacao.Location = new System.Drawing.Point(4, 74);
            this.labelAlimentacao.Name = "labelAlimentacao";
            this.labelAlimentacao.Size = new System.Drawing.Size(160, 16);
            this.labelAlimentacao.TabIndex = 4;
            this.labelAlimentacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelValor
            // 
            this.labelValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.labelValor.Location = new System.Drawing.Point(4, 44);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(160, 30);
            this.labelValor.TabIndex = 2;
            this.labelValor.Text = "---";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelResultado
            // 
            this.labelResultado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelResultado.Location = new System.Drawing.Point(4, 92);
            this.labelResultado.Name = "labelResultado";
            this.labelResultado.Size = new System.Drawing.Size(160, 40);
            this.labelResultado.TabIndex = 3;
            this.labelResultado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IndicadorMedida
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelMedida);
            this.Controls.Add(this.labelValor);
            this.Controls.Add(this.labelResultado);
            this.Controls.Add(this.labelAlimentacao);
            this.Name = "IndicadorMedida";
            this.Size = new System.Drawing.Size(170, 138);
            this.ResumeLayout(false);
        }
    }
}
