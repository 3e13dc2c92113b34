/*
 * Copies a member into the leadership table with the function and place given on the page. For
 * each row that Item_Cadastrar_Lider finds for the rol, it inserts the member's rol, nome and
 * email together with the page values. If no row matches, nothing is inserted.
 */
using System.Linq;

///
///Cadastra o membro ParamRolMembro na liderança, com a função e o lugar dados.
///
namespace PROJETO.DataProviders
{
    public class Processo_Cadastrar_LiderancaProcessProvider : GeneralProcessProvider
    {
        public Processo_Cadastrar_LiderancaProcessProvider(GeneralDataProcess Page) : base(Page, "ParamRolMembro", "ParamDistrito", "ParamCoordenacao", "ParamSupervisao", "ParamCelula", "ParamNucleo", "ParamTurma") { }

        protected override void Execute()
        {
            foreach (var Membro in Provider("Item_Cadastrar_Lider").Select(Values("rol", Number("ParamRolMembro"))))
            {
                // Takes the id of the first AUX_igreja row, or null if there are no rows; Insert
                // stores that null as SQL NULL.
                object Igreja = Provider("AUX_igreja").Select(Values()).Select(Row => Row["id"]).FirstOrDefault();
                Provider("AUX_lideranca").Insert(Values("rol", Membro["rol"], "nome", Membro["nome"], "email", Membro["email"], "funcao", Text("ParamFuncao"),
                    "distrito", Number("ParamDistrito"), "coordenacao", Number("ParamCoordenacao"), "supervisao", Number("ParamSupervisao"), "celula", Number("ParamCelula"),
                    "nucleo", Number("ParamNucleo"), "turma", Number("ParamTurma"), "igreja", Igreja));
            }
        }
    }
}
