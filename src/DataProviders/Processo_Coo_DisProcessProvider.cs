///
///Passa as supervisões da coordenação antiga para a nova (bririvik_cafinpi).
///
namespace PROJETO.DataProviders
{
    public class Processo_Coo_DisProcessProvider : GeneralProcessProvider
    {
        public Processo_Coo_DisProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDisOld", "ParamCooOld", "ParamDisNew", "ParamCooNew") { }

        protected override void Execute()
        {
            Move("AtualizarTabSup", "distrito", "ParamDis", "coordenacao", "ParamCoo");
        }
    }
}
