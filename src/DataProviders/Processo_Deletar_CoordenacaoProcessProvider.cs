///
///Exclui a coordenação ParamCoodernacao do distrito ParamDistrito.
///
namespace PROJETO.DataProviders
{
    public class Processo_Deletar_CoordenacaoProcessProvider : GeneralProcessProvider
    {
        public Processo_Deletar_CoordenacaoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamCoodernacao", "ParamDistrito") { }

        protected override void Execute()
        {
            // Deletes only the row whose id is ParamCoodernacao and whose distrito is
            // ParamDistrito; both are checked as integers by Validate.
            Provider("Deletetar_Coordencao").Delete(Values("id", Number("ParamCoodernacao"), "distrito", Number("ParamDistrito")));
        }
    }
}
