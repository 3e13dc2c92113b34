///
///Cria um distrito com o nome da igreja ParamIdIgreja.
///
namespace PROJETO.DataProviders
{
    public class Processo_Inserir_DistritoProcessProvider : GeneralProcessProvider
    {
        public Processo_Inserir_DistritoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamIdIgreja") { }

        protected override void Execute()
        {
            // For each row matching id ParamIdIgreja, inserts a distrito carrying that igreja id
            // and its nome; with no match nothing is inserted.
            foreach (var Igreja in Provider("InserirDistrito").Select(Values("id", Number("ParamIdIgreja"))))
                Provider("AUX_distrito").Insert(Values("igreja", Igreja["id"], "nome", Igreja["nome"]));
        }
    }
}
