/*
 * Lets the user choose a tester model, a variant and a scanner option, then resets the main form
 * for a new routine with those choices. Choosing a model in comboBox1 rebuilds the variant list
 * and decides whether the scanner box can be ticked. The constructor triggers that once by
 * selecting HGI7000. Pressing OK replaces form1's Ensaio, rebuilds its controls, copies the
 * choices in and closes this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    public class FormSelecEquip: Form
    {
        /// <summary>
        /// The main form whose routine, controls and fields button1_Click overwrites. It is
        /// assigned in the constructor after InitializeComponent.
        /// </summary>
        private Form1 form1;
        private RadioButton radioButtonTestadorHP7100;
        private RadioButton radioButtonTestadorHGI7000;
        private Button button1;
        private ComboBox comboBox1;
        private ComboBox comboBoxVariacao;
        private CheckBox checkBoxScanner;
        private Label label1;
        private Label label2;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public FormSelecEquip(Form1 _form1)
        {
            InitializeComponent();
            form1 = _form1;
            // Setting Text on a DropDownList selects the matching item and raises
            // SelectedIndexChanged. That replaces the designer's variant list with the HGI7000
            // variants.
            comboBox1.Text = "HGI7000";
        }

        /// <summary>
        /// Starts a new routine: the current Ensaio and all its steps are replaced. form1's
        /// controls are cleared and iniciaForm1 is called before the chosen model, variant and
        /// scanner flag are copied in.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            form1.ensaio = new Ensaio();
            form1.nomeArquivoEditado = null;
            form1.Controls.Clear();
            form1.iniciaForm1();
            form1.textBoxEquip.Text = comboBox1.Text;
            form1.textBoxEquipVar.Text = comboBoxVariacao.Text;
            form1.checkBoxScanner.Checked = checkBoxScanner.Checked;
            form1.salvarComoToolStripMenuItem.Enabled = true;
            form1.tabControl1.Visible = true;
            form1.defineLayout();
            Close();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Padrão" is always the first variant and is selected after every model change.
            comboBoxVariacao.Items.Clear();
            comboBoxVariacao.Items.Add("Padrão");
            comboBoxVariacao.Text = "Padrão";
            // HP7100 gets three extra variants and HGI7000 gets one. Every other model offers only
            // Padrão.
            if (String.Equals(comboBox1.Text, "HP7100"))
            {
                comboBoxVariacao.Items.Add("HP7100T");
                comboBoxVariacao.Items.Add("HP7100CC");
                comboBoxVariacao.Items.Add("HP7100IR");
            }
            if (String.Equals(comboBox1.Text, "HGI7000"))
            {
                comboBoxVariacao.Items.Add("HGI7000T");
            }
            // The scanner choice resets on each model change and can be ticked only for HGI7000,
            // HP7100, GBT7200 and LCT7300.
            checkBoxScanner.Checked = false;
            if (String.Equals(comboBox1.Text, "HGI7000") || String.Equals(comboBox1.Text, "HP7100") || String.Equals(comboBox1.Text, "GBT7200") || String.Equals(comboBox1.Text, "LCT7300"))
                checkBoxScanner.Enabled = true;
            else
                checkBoxScanner.Enabled = false;
        }

        /// <summary>
        /// Releases the component container only when disposing. components stays null here because
        /// InitializeComponent never creates it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two radio buttons are placed at negative x positions, outside the visible client
        /// area. comboBoxVariacao's designer items last only until the constructor sets comboBox1's
        /// Text, which replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            radioButtonTestadorHP7100 = new RadioButton();
            radioButtonTestadorHGI7000 = new RadioButton();
            button1 = new Button();
            comboBox1 = new ComboBox();
            comboBoxVariacao = new ComboBox();
            checkBoxScanner = new CheckBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            SuspendLayout();
            // 
            // radioButtonTestadorHP7100
            // 
            radioButtonTestadorHP7100.AutoSize = true;
            radioButtonTestadorHP7100.Location = new Point(-101, 77);
            radioButtonTestadorHP7100.Name = "radioButtonTestadorHP7100";
            radioButtonTestadorHP7100.Size = new Size(64, 17);
            radioButtonTestadorHP7100.TabIndex = 12;
            radioButtonTestadorHP7100.TabStop = true;
            radioButtonTestadorHP7100.Text = "HP7100";
            radioButtonTestadorHP7100.UseVisualStyleBackColor = true;
            // 
            // radioButtonTestadorHGI7000
            // 
            radioButtonTestadorHGI7000.AutoSize = true;
            radioButtonTestadorHGI7000.Location = new Point(-222, 77);
            radioButtonTestadorHGI7000.Name = "radioButtonTestadorHGI7000";
            radioButtonTestadorHGI7000.Size = new Size(68, 17);
            radioButtonTestadorHGI7000.TabIndex = 11;
            radioButtonTestadorHGI7000.TabStop = true;
            radioButtonTestadorHGI7000.Text = "HGI7000";
            radioButtonTestadorHGI7000.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            button1.Location = new Point(174, 120);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 20;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // comboBox1
            // 
            comboBox1.AutoCompleteCustomSource.AddRange(new string[] { "HGI7000", "HP7100", "GBT7200", "LCT7300", "HG371", "HG371+TF371", "HGF148", "LGI3000", "LGI2000" });
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "HGI7000", "HP7100", "GBT7200", "LCT7300", "HG371", "HG371+TF371", "HGF148", "LGI3000", "LGI2000" });
            comboBox1.Location = new Point(12, 68);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 21;
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            // 
            // comboBoxVariacao
            // 
            comboBoxVariacao.AutoCompleteCustomSource.AddRange(new string[] { "HGI7000", "HP7100", "GBT7200", "LCT7300", "HG371", "HG371+TF371", "HGF148", "LGI3000", "LGI2000" });
            comboBoxVariacao.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxVariacao.FormattingEnabled = true;
            comboBoxVariacao.Items.AddRange(new object[] { "HGI7000", "HP7100", "GBT7200", "LCT7300", "HG371", "HG371+TF371", "HGF148", "LGI3000", "LGI2000" });
            comboBoxVariacao.Location = new Point(152, 68);
            comboBoxVariacao.Name = "comboBoxVariacao";
            comboBoxVariacao.Size = new Size(121, 21);
            comboBoxVariacao.TabIndex = 22;
            // 
            // checkBoxScanner
            // 
            checkBoxScanner.AutoSize = true;
            checkBoxScanner.Location = new Point(296, 70);
            checkBoxScanner.Name = "checkBoxScanner";
            checkBoxScanner.Size = new Size(88, 17);
            checkBoxScanner.TabIndex = 23;
            checkBoxScanner.Text = "Com scanner";
            checkBoxScanner.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(40, 52);
            label1.Name = "label1";
            label1.Size = new Size(69, 13);
            label1.TabIndex = 24;
            label1.Text = "Equipamento";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(190, 52);
            label2.Name = "label2";
            label2.Size = new Size(49, 13);
            label2.TabIndex = 25;
            label2.Text = "Variação";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(122, 9);
            label3.Name = "label3";
            label3.Size = new Size(179, 13);
            label3.TabIndex = 26;
            label3.Text = "Selecione o modelo de equipamento";
            // 
            // FormSelecEquip
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(396, 155);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(checkBoxScanner);
            Controls.Add(comboBoxVariacao);
            Controls.Add(comboBox1);
            Controls.Add(button1);
            Controls.Add(radioButtonTestadorHP7100);
            Controls.Add(radioButtonTestadorHGI7000);
            Name = "FormSelecEquip";
            Text = "Modelo equipamento";
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
