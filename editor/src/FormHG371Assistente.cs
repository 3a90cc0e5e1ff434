namespace editor
{
    /// <summary>
    /// Assistant of HG371, HG371+TF371 and HGF148: HP and GB in order slots 1 and 2, and TF in
    /// slot 3 on the models that have it.
    /// </summary>
    public class FormHG371Assistente : FormAssistente
    {
        public FormHG371Assistente(Form1 _form1) : base(_form1)
        {
            adicionaEnsaio("Tensão suportável - HP", form1.comboBoxOrdem1,
                () => new FormMedidaHG371HP(form1, 0, true), form1.atualizaDataGridHG371HP);
            adicionaEnsaio("Continuidade de aterramento - GB", form1.comboBoxOrdem2,
                () => new FormMedidaHG371GB(form1, 0, true), form1.atualizaDataGridHG371GB);
            adicionaEnsaio("Teste funcional - TF", form1.comboBoxOrdem3,
                () => new FormMedidaHG371TF(form1, 0, true), form1.atualizaDataGridHG371TF);
        }
    }
}
