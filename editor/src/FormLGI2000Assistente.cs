namespace editor
{
    /// <summary>
    /// Assistant of LGI2000 and LGI3000: GB, LC, IR and TF in order slots 1 to 4, as defineLayout
    /// lays them out.
    /// </summary>
    public class FormLGI2000Assistente : FormAssistente
    {
        public FormLGI2000Assistente(Form1 _form1) : base(_form1)
        {
            adicionaEnsaio("Resistência de aterramento - GB", form1.comboBoxOrdem1,
                () => new FormMedidaLGI2000GB(form1, 0, true), form1.atualizaDataGridGB);
            adicionaEnsaio("Corrente de fuga - LC", form1.comboBoxOrdem2,
                () => new FormMedidaLGI2000LC(form1, 0, true), form1.atualizaDataGridLC);
            adicionaEnsaio("Resistência de isolamento - IR", form1.comboBoxOrdem3,
                () => new FormMedidaLGI2000IR(form1, 0, true), form1.atualizaDataGridIR);
            adicionaEnsaio("Teste funcional - TF", form1.comboBoxOrdem4,
                () => new FormMedidaLGI2000TF(form1, 0, true), form1.atualizaDataGridTF);
        }
    }
}
