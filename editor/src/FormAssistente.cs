using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Shared body of the configuration assistants. Each model's assistant adds one row per test
    /// with adicionaEnsaio: the test's position in the order (the same choices as its order combo
    /// in form1, "Não realiza" included) and a button that adds a step through the test's own
    /// measurement dialog. Positions reach form1 only on OK; steps are added at once, as in the tabs.
    /// </summary>
    public class FormAssistente : Form
    {
        protected Form1 form1;
        private List<ComboBox> combosForm1 = new List<ComboBox>(); // order combo of form1 for each row
        private List<ComboBox> combosOrdem = new List<ComboBox>(); // this form's combo for each row
        private List<Action> atualizaGrids = new List<Action>();
        private Label labelInstrucao;
        private Button buttonOK;
        private Button buttonCancelar;
        private System.ComponentModel.IContainer components = null;

        public FormAssistente(Form1 _form1)
        {
            InitializeComponent();
            form1 = _form1;
            AcceptButton = buttonOK;
            CancelButton = buttonCancelar;
            Text = "Assistente de configuração - " + form1.textBoxEquip.Text;
        }

        /// <summary>
        /// Adds the row of one test. A test whose order combo defineLayout left empty is not
        /// offered by this model and gets no row. The row's combo is named as form1's combo.
        /// </summary>
        protected void adicionaEnsaio(string nome, ComboBox comboForm1, Func<Form> novaMedida, Action atualizaGrid)
        {
            if (comboForm1.Items.Count == 0) return;
            int y = 48 + combosOrdem.Count * 29;

            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, y + 3);
            label.Text = nome;

            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(230, y);
            combo.Name = comboForm1.Name;
            combo.Size = new Size(100, 21);
            combo.TabIndex = 2 * combosOrdem.Count;
            foreach (object item in comboForm1.Items) combo.Items.Add(item);
            combo.SelectedIndex = comboForm1.SelectedIndex;

            Button button = new Button();
            button.Location = new Point(340, y - 1);
            button.Size = new Size(96, 23);
            button.TabIndex = 2 * combosOrdem.Count + 1;
            button.Text = "Nova medida";
            button.UseVisualStyleBackColor = true;
            // The dialog adds the step to form1.ensaio and refreshes the tab's grid itself.
            button.Click += delegate { novaMedida().ShowDialog(); };

            Controls.Add(label);
            Controls.Add(combo);
            Controls.Add(button);
            combosForm1.Add(comboForm1);
            combosOrdem.Add(combo);
            atualizaGrids.Add(atualizaGrid);

            buttonOK.Top = buttonCancelar.Top = y + 41;
            ClientSize = new Size(ClientSize.Width, buttonOK.Bottom + 12);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each SelectedIndex set fires form1's own handler, which takes the position from any
            // other combo holding it (so of two rows given the same position the later one keeps
            // it); verificaComboboxOrdem then closes the gaps.
            for (int i = 0; i < combosOrdem.Count; i++)
                combosForm1[i].SelectedIndex = combosOrdem[i].SelectedIndex;
            form1.verificaComboboxOrdem();
            foreach (Action atualiza in atualizaGrids) atualiza();
            form1.controlModificado = true;
            Close();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelInstrucao = new Label();
            buttonOK = new Button();
            buttonCancelar = new Button();
            SuspendLayout();
            // 
            // labelInstrucao
            // 
            labelInstrucao.Location = new Point(12, 9);
            labelInstrucao.Name = "labelInstrucao";
            labelInstrucao.Size = new Size(424, 32);
            labelInstrucao.TabIndex = 100;
            labelInstrucao.Text = "Escolha, para cada ensaio, se é realizado e em que posição da ordem, e adicione as suas medidas.";
            // 
            // buttonOK
            // 
            buttonOK.Location = new Point(280, 82);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 101;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCancelar
            // 
            buttonCancelar.Location = new Point(361, 82);
            buttonCancelar.Name = "buttonCancelar";
            buttonCancelar.Size = new Size(75, 23);
            buttonCancelar.TabIndex = 102;
            buttonCancelar.Text = "Cancelar";
            buttonCancelar.UseVisualStyleBackColor = true;
            buttonCancelar.Click += buttonCancelar_Click;
            // 
            // FormAssistente
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(448, 117);
            Controls.Add(labelInstrucao);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancelar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAssistente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Assistente de configuração";
            ResumeLayout(false);
        }
    }
}
