/*
 * Enrolls a member in a class unless the member has already finished that class's course. Validate
 * adds a decimal check on the payment value and a date check on the payment date to the base
 * integer checks, and both use the invariant culture. Execute loops over the class rows and member
 * rows found by id and rol, throws if a completed-course row exists, and otherwise inserts the
 * enrollment with its payment fields.
 */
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
            if (!ParseValor(out Valor))
                Item.Errors.Add("ParamValorPagamento", "ParamValorPagamento: valor inválido.");
            DateTime? Data;
            if (!ParseData(out Data))
                Item.Errors.Add("ParamDataPagamento", "ParamDataPagamento: data inválida.");
        }

        private bool ParseValor(out decimal Valor)
        {
            // Example: "150.00" parses to 150.00 under the invariant culture.
            return decimal.TryParse(Text("ParamValorPagamento"), NumberStyles.Number, CultureInfo.InvariantCulture, out Valor);
        }

        ///
        ///ParamDataPagamento vazio é uma data nula.
        ///
        private bool ParseData(out DateTime? Data)
        {
            Data = null;
            // An empty date is valid and leaves Data null, which Insert writes as NULL.
            if (Text("ParamDataPagamento") == "") return true;
            DateTime Value;
            bool Parsed = DateTime.TryParse(Text("ParamDataPagamento"), CultureInfo.InvariantCulture, DateTimeStyles.None, out Value);
            Data = Value;
            return Parsed;
        }

        protected override void Execute()
        {
            foreach (var Turma in Provider("ItemInscricaoCurso").Select(Values("id", Number("ParamIDTurma"))))
            {
                foreach (var Membro in Provider("AUX_membros").Select(Values("rol", Number("ParamRolMembro"))))
                {
                    // Throwing here makes ExecutePreDefinedProcess roll back any enrollment
                    // already inserted in this run.
                    if (Provider("AUX_cursosConcluidos").Select(Values("rol", Membro["rol"], "curso", Turma["curso"])).Count > 0)
                        throw new Exception("O membro já concluiu este curso.");
                    decimal Valor;
                    DateTime? Data;
                    // Parses the same texts that Validate checks, to get typed values for the
                    // insert.
                    ParseValor(out Valor);
                    ParseData(out Data);
                    Provider("AUX_inscritosCursos").Insert(Values("turma", Turma["id"], "curso", Turma["curso"], "rol", Membro["rol"], "nome", Membro["nome"],
                        "status", Text("ParamStatus"), "valorPagamento", Valor, "dataPagamento", Data, "formaPagamento", Text("ParamFormaPagamento")));
                }
            }
        }
    }
}
