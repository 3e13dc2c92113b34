///
///Exclui a supervisão ParamSupervisao do distrito e da coordenação dados.
///
namespace PROJETO.DataProviders
{
    public class Processo_Deletar_SupervisaoProcessProvider : GeneralProcessProvider
    {
        public Processo_Deletar_SupervisaoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDistrito", "ParamCoordencao", "ParamSupervisao") { }

        protected override void Execute()
        {
            // The id is ParamSupervisao, and distrito and coordenacao must also match, so a row is
            // deleted only under the given district and coordination.
            Provider("Item_de_processo_Deletar").Delete(Values("id", Number("ParamSupervisao"), "distrito", Number("ParamDistrito"), "coordenacao", Number("ParamCoordencao")));
        }
    }
}
