using System;
using System.Globalization;

///
///Inscreve o membro ParamRolMembro na turma ParamIDTurma, se ele ainda não concluiu o curso dela.
///
namespace PROJETO.DataProviders
{
    public class Processo_Inscricao_CursoProcessProvider : GeneralProcessProvider
    {
        public Processo_Inscricao_CursoProcessProvider(GeneralDataProcess Page) : base(Page, "ParamIDTurma", "ParamRolMembro") { }

        public override void Validate(GeneralDataProviderItem Item)
        {
            base.Validate(Item);
            decimal Valor;
            if (!decimal.TryParse(Text("ParamValorPagamento"), NumberStyles.Number, CultureInfo.InvariantCulture, out Valor))
                Item.Errors.Add("ParamValorPagamento", "ParamValorPagamento: valor inválido.");
            DateTime Data;
            if (Text("ParamDataPagamento") != "" && !DateTime.TryParse(Text("ParamDataPagamento"), CultureInfo.InvariantCulture, DateTimeStyles.None, out Data))
                Item.Errors.Add("ParamDataPagamento", "ParamDataPagamento: data inválida.");
        }

        protected override void Execute()
        {
            foreach (var Turma in Provider("ItemInscricaoCurso").Select(Values("id", Number("ParamIDTurma"))))
            {
                foreach (var Membro in Provider("AUX_membros").Select(Values("rol", Number("ParamRolMembro"))))
                {
                    if (Provider("AUX_cursosConcluidos").Select(Values("rol", Membro["rol"], "curso", Turma["curso"])).Count > 0)
                        throw new Exception("O membro já concluiu este curso.");
                    Provider("AUX_inscritosCursos").Insert(Values("turma", Turma["id"], "curso", Turma["curso"], "rol", Membro["rol"], "nome", Membro["nome"],
                        "status", Text("ParamStatus"), "valorPagamento", decimal.Parse(Text("ParamValorPagamento"), NumberStyles.Number, CultureInfo.InvariantCulture),
                        "dataPagamento", Text("ParamDataPagamento") == "" ? (object)null : DateTime.Parse(Text("ParamDataPagamento"), CultureInfo.InvariantCulture), "formaPagamento", Text("ParamFormaPagamento")));
                }
            }
        }
    }
}
