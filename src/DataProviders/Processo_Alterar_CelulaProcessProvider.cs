///
///Passa o membro ParamRolMembro para a célula dada.
///
namespace PROJETO.DataProviders
{
    public class Processo_Alterar_CelulaProcessProvider : GeneralProcessProvider
    {
        public Processo_Alterar_CelulaProcessProvider(GeneralDataProcess Page) : base(Page, "ParamRolMembro", "ParamDistrito", "ParamCoordenacao", "ParamSupervisao", "ParamCelula") { }

        protected override void Execute()
        {
            // In every row whose rol is ParamRolMembro, sets distrito, coordenacao, supervisao and
            // celula. All five aliases are in the constructor, so Validate checks that they parse
            // as integers.
            Provider("Alterar_Celula").Update(Values("distrito", Number("ParamDistrito"), "coordenacao", Number("ParamCoordenacao"), "supervisao", Number("ParamSupervisao"), "celula", Number("ParamCelula")), Values("rol", Number("ParamRolMembro")));
        }
    }
}
