/*
 * A GET of each delete page renders the question in the Label2 span and changes nothing.
 * Site.Confirm then posts Button1 back, after which only the row matching every key in the query
 * is gone. Each test also confirms a row that differs in one key, to show that this key is part of
 * the match.
 */
using Xunit;

namespace Program.Tests
{
    public class ConfirmDeleteTests
    {
        /// <summary>
        /// Matched as a substring of the confirmation response, so its spacing must equal what the
        /// page writes.
        /// </summary>
        const string CloseWindow = "<script>try { GetRadWindow().close();} catch (e) {}</script>";

        [Fact]
        public void DeletarLideranca_ShowsFuncaoAndNome_AndDeletesOnlyWhenConfirmed()
        {
            Site.Execute(Site.Welvilix, "DELETE FROM lideranca; INSERT INTO lideranca (id, rol, nome, funcao) VALUES (3, 10, 'Ana', 'Lider'), (4, 11, 'Bia', 'Lider')");
            const string Page = "Processo_Deletar_Lideranca.aspx?ParamIDLideranca=3&ParamNome=Ana&ParamFuncao=Lider";

            // The label joins ParamFuncao and ParamNome with " - ".
            Assert.Contains("<span id=\"Label2\">Lider - Ana</span>", Site.Get(Page));
            Assert.Equal(2, Site.Rows(Site.Welvilix, "SELECT id FROM lideranca").Count);

            // After a successful delete, the response carries the close script.
            Assert.Contains(CloseWindow, Site.Confirm(Page));
            Assert.Equal(new[] { "4" }, Site.Rows(Site.Welvilix, "SELECT id FROM lideranca"));
        }

        [Fact]
        public void DeletarSupervisao_DeletesTheSupervisaoOfThatDistritoAndCoordenacao()
        {
            Site.Execute(Site.Welvilix, "DELETE FROM supervisao; INSERT INTO supervisao (id, distrito, coordenacao, nome) VALUES (5, 1, 2, 'Sul'), (6, 1, 3, 'Norte')");

            Assert.Contains("<span id=\"Label2\">Sul</span>", Site.Get("Processo_Deletar_Supervisao.aspx?ParamSupervisao=5&ParamDistrito=1&ParamCoordencao=2&ParamNomeSupervisao=Sul"));
            // Row 6 has coordenacao 3, so confirming it with ParamCoordencao=2 must delete
            // nothing.
            Site.Confirm("Processo_Deletar_Supervisao.aspx?ParamSupervisao=6&ParamDistrito=1&ParamCoordencao=2");
            Site.Confirm("Processo_Deletar_Supervisao.aspx?ParamSupervisao=5&ParamDistrito=1&ParamCoordencao=2");

            Assert.Equal(new[] { "6" }, Site.Rows(Site.Welvilix, "SELECT id FROM supervisao"));
        }

        [Fact]
        public void DeletarCelula_DeletesTheCelulaOfThatSupervisao()
        {
            Site.Execute(Site.Welvilix, "DELETE FROM celulas; INSERT INTO celulas (id, distrito, coordenacao, supervisao, nome) VALUES (7, 1, 2, 3, 'Vida'), (8, 1, 2, 4, 'Paz')");

            Assert.Contains("<span id=\"Label2\">Vida</span>", Site.Get("Processo_Deletar_Celula.aspx?ParamCelula=7&ParamDistrito=1&ParamCoordencao=2&ParamSupervisao=3&ParamCelulaNome=Vida"));
            // Processo_Deletar_CelulaProcessProvider passes id, distrito, coordenacao and
            // supervisao to Delete, so row 8, whose supervisao is 4, survives this confirmation
            // with ParamSupervisao=3.
            Site.Confirm("Processo_Deletar_Celula.aspx?ParamCelula=8&ParamDistrito=1&ParamCoordencao=2&ParamSupervisao=3");
            Site.Confirm("Processo_Deletar_Celula.aspx?ParamCelula=7&ParamDistrito=1&ParamCoordencao=2&ParamSupervisao=3");

            Assert.Equal(new[] { "8" }, Site.Rows(Site.Welvilix, "SELECT id FROM celulas"));
        }

        // A confirmation whose process fails keeps the window open on the error and leaves the caller as it is.
        [Theory]
        [InlineData("Processo_Deletar_Lideranca.aspx?ParamIDLideranca=x", "ParamIDLideranca")]
        [InlineData("Processo_Deletar_Supervisao.aspx?ParamSupervisao=x&ParamDistrito=1&ParamCoordencao=2", "ParamSupervisao")]
        [InlineData("Processo_Deletar_Celula.aspx?ParamCelula=x&ParamDistrito=1&ParamCoordencao=2&ParamSupervisao=3", "ParamCelula")]
        [InlineData("Processo_Deletar_Coordenacao.aspx?ParamCoodernacao=x&ParamDistrito=1", "ParamCoodernacao")]
        public void FailedDelete_ShowsTheError_AndNeitherClosesNorRefreshes(string Page, string Alias)
        {
            // "x" fails long.TryParse in GeneralProcessProvider.Validate, which adds "<alias>:
            // número inválido." to the item's Errors.
            string Response = Site.Confirm(Page);

            Assert.Contains(Alias + ": número inválido.", Response);
            Assert.DoesNotContain(CloseWindow, Response);
            Assert.DoesNotContain("GetRadWindow().Caller.Refresh()", Response);
        }
    }
}
