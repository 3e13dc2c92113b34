///
///Passa os membros e a liderança da célula antiga para a nova.
///
namespace PROJETO.DataProviders
{
    public class Processo_Celula_SpProcessProvider : GeneralProcessProvider
    {
        public Processo_Celula_SpProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDisOld", "ParamCooOld", "ParamSupOld", "ParamCelOld", "ParamDisNew", "ParamCooNew", "ParamSupNew", "ParamCelNew") { }

        protected override void Execute()
        {
            // Both moves share the transaction opened by the first Provider call, so a failure in
            // the second also undoes the first.
            Move("Atualizar_Tab_Membro", "distrito", "ParamDis", "coordenacao", "ParamCoo", "supervisao", "ParamSup", "celula", "ParamCel");
            // Uses the same four column pairs, applied to the leadership provider.
            Move("AtualizarTabLiderancao", "distrito", "ParamDis", "coordenacao", "ParamCoo", "supervisao", "ParamSup", "celula", "ParamCel");
        }
    }
}
