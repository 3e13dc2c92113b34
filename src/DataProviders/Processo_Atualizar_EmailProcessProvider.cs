///
///Muda o email da liderança do membro ParamRolMembro.
///
namespace PROJETO.DataProviders
{
    public class Processo_Atualizar_EmailProcessProvider : GeneralProcessProvider
    {
        public Processo_Atualizar_EmailProcessProvider(GeneralDataProcess Page) : base(Page, "ParamRolMembro") { }

        protected override void Execute()
        {
            // Writes ParamEmail into every row with the given rol; only ParamRolMembro is checked
            // as a number.
            Provider("AtualizarEmailLider").Update(Values("email", Text("ParamEmail")), Values("rol", Number("ParamRolMembro")));
        }
    }
}
