/*
 * Tests the course enrolment page on welvilix. Each inscritosCursos row takes the curso of the
 * turma, the nome of the member and the payment values from the query string. No row is added for
 * a member who has already concluded that curso. The constructor empties the four tables and seeds
 * turma 3 and member 10 before each test.
 */
using Xunit;

namespace Program.Tests
{
    public class InscricaoCursoTests
    {
        const string Inscricao = "Processo_Inscricao_Curso.aspx?ParamIDTurma=3&ParamRolMembro=10&ParamStatus=Inscrito&ParamValorPagamento=50.25&ParamFormaPagamento=Pix";

        const string Inscritos = "SELECT turma, curso, rol, nome, status, valorPagamento, dataPagamento, formaPagamento FROM inscritosCursos";

        public InscricaoCursoTests()
        {
            Site.Execute(Site.Welvilix, "DELETE FROM turma; DELETE FROM membros; DELETE FROM inscritosCursos; DELETE FROM cursosConcluidos;"
                + " INSERT INTO turma (id, curso) VALUES (3, 'Encontro'); INSERT INTO membros (rol, nome) VALUES (10, 'Ana')");
        }

        [Fact]
        public void Inscricao_AddsOneRowWithEachValue()
        {
            Site.Get(Inscricao + "&ParamDataPagamento=2026-12-01");

            // Site.Rows writes the value and the date in the invariant culture, so the decimal
            // keeps its dot and the date reads month first with a midnight time.
            Assert.Equal(new[] { "3|Encontro|10|Ana|Inscrito|50.25|12/01/2026 00:00:00|Pix" }, Site.Rows(Site.Welvilix, Inscritos));
        }

        [Fact]
        public void Inscricao_WithoutDataPagamento_StoresNull()
        {
            Site.Get(Inscricao);

            // Without ParamDataPagamento the column holds SQL NULL, which Site.Rows writes as
            // NULL.
            Assert.Equal(new[] { "3|Encontro|10|Ana|Inscrito|50.25|NULL|Pix" }, Site.Rows(Site.Welvilix, Inscritos));
        }

        [Fact]
        public void Inscricao_OfAMemberWhoConcludedTheCurso_ShowsTheMessageAndAddsNothing()
        {
            // Matched by rol 10 and curso Encontro, the curso of turma 3.
            Site.Execute(Site.Welvilix, "INSERT INTO cursosConcluidos (rol, curso) VALUES (10, 'Encontro')");

            Assert.Contains("O membro já concluiu este curso.", Site.Get(Inscricao));
            Assert.Empty(Site.Rows(Site.Welvilix, Inscritos));
        }

        [Fact]
        public void Validate_RefusesAValorOrDataThatDoesNotParse()
        {
            // Both parameters fail, and both messages appear in the same response.
            string Page = Site.Get("Processo_Inscricao_Curso.aspx?ParamIDTurma=3&ParamRolMembro=10&ParamValorPagamento=abc&ParamDataPagamento=ontem");

            Assert.Contains("ParamValorPagamento: valor inválido.", Page);
            Assert.Contains("ParamDataPagamento: data inválida.", Page);
            Assert.Empty(Site.Rows(Site.Welvilix, Inscritos));
        }
    }
}
