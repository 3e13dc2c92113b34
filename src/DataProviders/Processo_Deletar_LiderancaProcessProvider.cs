///
///Exclui a liderança ParamIDLideranca.
///
namespace PROJETO.DataProviders
{
    public class Processo_Deletar_LiderancaProcessProvider : GeneralProcessProvider
    {
        public Processo_Deletar_LiderancaProcessProvider(GeneralDataProcess Page) : base(Page, "ParamIDLideranca") { }

        protected override void Execute()
        {
            // Deletes rows whose id is ParamIDLideranca; Number throws if the text is not an
            // integer.
            Provider("DeletarLiderancao").Delete(Values("id", Number("ParamIDLideranca")));
        }
    }
}
