///
///Passa a liderança da supervisão antiga para a nova.
///
namespace PROJETO.DataProviders
{
    public class Processo_Atualizar_Lideranca_Sup_CooProcessProvider : GeneralProcessProvider
    {
        public Processo_Atualizar_Lideranca_Sup_CooProcessProvider(GeneralDataProcess Page) : base(Page, "ParamDisOld", "ParamCooOld", "ParamSupOld", "ParamDisNew", "ParamCooNew", "ParamSupNew") { }

        protected override void Execute()
        {
            // Move turns each pair into SET column = prefix+New WHERE column = prefix+Old. For
            // example, distrito = ParamDisNew where distrito = ParamDisOld, with all three
            // conditions joined by AND.
            Move("AtualizarLiderSupCoo", "distrito", "ParamDis", "coordenacao", "ParamCoo", "supervisao", "ParamSup");
        }
    }
}
