/*
 * The constructor runs before every test, since xUnit creates a new instance for each one, so each
 * test starts with no distrito rows and with igrejas 7 and 8.
 */
using Xunit;

namespace Program.Tests
{
    public class DistritoTests
    {
        public DistritoTests()
        {
            Site.Execute(Site.Welvilix, "DELETE FROM igreja; DELETE FROM distrito; INSERT INTO igreja (id, nome) VALUES (7, 'Igreja Central'), (8, 'Outra')");
        }

        [Fact]
        public void InserirDistrito_AddsDistritoWithTheIgrejasName_AndNothingForAnUnknownIgreja()
        {
            Site.Get("Processo_Inserir_Distrito.aspx?ParamIdIgreja=7");
            // Igreja 99 does not exist, so this request must add no row.
            Site.Get("Processo_Inserir_Distrito.aspx?ParamIdIgreja=99");

            Assert.Equal(new[] { "7|Igreja Central" }, Site.Rows(Site.Welvilix, "SELECT igreja, nome FROM distrito"));
        }

        [Fact]
        public void AtualizarDistrito_RenamesOnlyTheDistritosOfTheIgreja()
        {
            Site.Execute(Site.Welvilix, "INSERT INTO distrito (igreja, nome) VALUES (7, 'A'), (8, 'B')");

            // Only ParamIdIgreja selects the rows; ParamNome is the new name.
            Site.Get("Processo_Atualizar_Distrito.aspx?ParamIdIgreja=7&ParamNome=Norte");

            Assert.Equal(new[] { "7|Norte", "8|B" }, Site.Rows(Site.Welvilix, "SELECT igreja, nome FROM distrito ORDER BY igreja"));
        }

        [Fact]
        public void Validate_ShowsTheErrorForANumberThatDoesNotParse_AndChangesNothing()
        {
            // "abc" fails the number check of Validate, and the error appears on the page instead
            // of any insert.
            string Page = Site.Get("Processo_Inserir_Distrito.aspx?ParamIdIgreja=abc");

            Assert.Contains("ParamIdIgreja: número inválido.", Page);
            Assert.Empty(Site.Rows(Site.Welvilix, "SELECT * FROM distrito"));
        }
    }
}
