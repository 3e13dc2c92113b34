///
///Passa as supervisões da coordenação antiga para a nova.
///
namespace PROJETO.DataProviders
{
    public class Processo_Coo_DistritoProcessProvider : GeneralProcessProvider
    {
        public Processo_Coo_DistritoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDisOld", "ParamCooOld", "ParamDisNew", "ParamCooNew") { }

        protected override void Execute()
        {
            Move("AtualizarSup", "distrito", "ParamDis", "coordenacao", "ParamCoo");
        }
    }
}
