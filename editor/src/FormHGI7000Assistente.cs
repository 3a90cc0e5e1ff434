namespace editor
{
    /// <summary>
    /// Assistant of HGI7000 (HP, GB, LC and, on the variants with IR, IR in order slots 1 to 4)
    /// and, with somenteLC, of LCT7300, whose only test is LC in slot 3.
    /// </summary>
    public class FormHGI7000Assistente : FormAssistente
    {
        public FormHGI7000Assistente(Form1 _form1, bool somenteLC) : base(_form1)
        {
            if (!somenteLC)
            {
                adicionaEnsaio("Rigidez dielétrica - HP", form1.comboBoxOrdem1,
                    () => new FormMedidaBELDALIX(form1, 0, true), form1.atualizaDataGridBELDALIX);
                adicionaEnsaio("Resistência de aterramento - GB", form1.comboBoxOrdem2,
                    () => new FormMedidaHGI7000GB(form1, 0, true), form1.atualizaDataGridHGI7000GB);
            }
            // The dialog gets the three-phase setting of the LC tab, as its "Nova medida" does.
            adicionaEnsaio("Corrente de fuga - LC", form1.comboBoxOrdem3,
                () => new FormMedidaHGI7000LC(form1, 0, true, form1.checkBoxModTrif.Checked), form1.atualizaDataGridHGI7000LC);
            if (!somenteLC)
            {
                adicionaEnsaio("Resistência de isolamento - IR", form1.comboBoxOrdem4,
                    () => new FormMedidaHGI7000IR(form1, 0, true), form1.atualizaDataGridHGI7000IR);
            }
        }
    }
}
