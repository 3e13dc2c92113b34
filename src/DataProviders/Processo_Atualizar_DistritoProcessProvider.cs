///
///Dá o nome ParamNome aos distritos da igreja ParamIdIgreja.
///
namespace PROJETO.DataProviders
{
    public class Processo_Atualizar_DistritoProcessProvider : GeneralProcessProvider
    {
        public Processo_Atualizar_DistritoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamIdIgreja") { }

        protected override void Execute()
        {
            // Sets nome to ParamNome in each row whose igreja is ParamIdIgreja; ParamNome is text,
            // so it is not in the number list.
            Provider("AtualizarDistrito").Update(Values("nome", Text("ParamNome")), Values("igreja", Number("ParamIdIgreja")));
        }
    }
}
