///
///Exclui a célula ParamCelula do distrito, da coordenação e da supervisão dados.
///
namespace PROJETO.DataProviders
{
    public class Processo_Deletar_CelulaProcessProvider : GeneralProcessProvider
    {
        public Processo_Deletar_CelulaProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDistrito", "ParamCoordencao", "ParamSupervisao", "ParamCelula") { }

        protected override void Execute()
        {
            Provider("DeletarCelula").Delete(Values("id", Number("ParamCelula"), "distrito", Number("ParamDistrito"), "coordenacao", Number("ParamCoordencao"), "supervisao", Number("ParamSupervisao")));
        }
    }
}
