///
///Passa as células da supervisão antiga para a nova.
///
namespace PROJETO.DataProviders
{
    public class Processo_TB_Celula_Sup_x_CooProcessProvider : GeneralProcessProvider
    {
        public Processo_TB_Celula_Sup_x_CooProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDisOld", "ParamCooOld", "ParamSupOld", "ParamDisNew", "ParamCooNew", "ParamSupNew") { }

        protected override void Execute()
        {
            // Rows with ParamDisOld, ParamCooOld and ParamSupOld get the New values, inside the
            // process transaction.
            Move("AtualizarTBCelulaSupCoo", "distrito", "ParamDis", "coordenacao", "ParamCoo", "supervisao", "ParamSup");
        }
    }
}
