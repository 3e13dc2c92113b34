///
///Passa os membros da supervisão antiga para a nova.
///
namespace PROJETO.DataProviders
{
    public class Processo_Enviar_Supervisao_Para_CoordenacaoProcessProvider : GeneralProcessProvider
    {
        public Processo_Enviar_Supervisao_Para_CoordenacaoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamCooOld", "ParamSupOld", "ParamDistritoOld", "ParamCooNew", "ParamSupNew", "ParamDistritoNew") { }

        protected override void Execute()
        {
            // The prefix ParamDistrito reads ParamDistritoOld and ParamDistritoNew, matching the
            // constructor's aliases; rows with the old three values get the new ones.
            Move("EnviarSupCoo", "distrito", "ParamDistrito", "coordenacao", "ParamCoo", "supervisao", "ParamSup");
        }
    }
}
