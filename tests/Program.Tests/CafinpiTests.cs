/*
 * Each test empties and seeds a cafinpi table with Site.Execute, then requests a page with its
 * parameters in the query string. It then reads the table back through Site.Rows as '|'-joined
 * strings. Pages that only ask for confirmation are rendered with Site.Get and act only through
 * Site.Confirm, which posts the button back.
 */
using Xunit;

namespace Program.Tests
{
    // The pages that work on bririvik_cafinpi.
    public class CafinpiTests
    {
        [Fact]
        public void CooDis_MovesTheSupervisoesOfTheOldCoordenacao()
        {
            // Row 2 shares coordenacao 2 but has distrito 9, so it shows that a row moves only
            // when both old values match.
            Site.Execute(Site.Cafinpi, "DELETE FROM supervisao; INSERT INTO supervisao (id, distrito, coordenacao) VALUES (1, 1, 2), (2, 9, 2)");

            Site.Get("Processo_Coo_Dis.aspx?ParamDisOld=1&ParamCooOld=2&ParamDisNew=5&ParamCooNew=6");

            // Move builds New {distrito 5, coordenacao 6} and Old {distrito 1, coordenacao 2};
            // only row 1 matches Old, so row 2 keeps 9|2.
            Assert.Equal(new[] { "1|5|6", "2|9|2" }, Site.Rows(Site.Cafinpi, "SELECT id, distrito, coordenacao FROM supervisao ORDER BY id"));
        }

        [Fact]
        public void AlterarCelula_MovesOnlyThatMember()
        {
            // Both members share the same placement, so only the rol can tell them apart.
            Site.Execute(Site.Cafinpi, "DELETE FROM membros; INSERT INTO membros (rol, distrito, coordenacao, supervisao, celula) VALUES (10, 1, 2, 3, 4), (11, 1, 2, 3, 4)");

            Site.Get("Processo_Alterar_Celula.aspx?ParamRolMembro=10&ParamDistrito=5&ParamCoordenacao=6&ParamSupervisao=7&ParamCelula=8");

            Assert.Equal(new[] { "10|5|6|7|8", "11|1|2|3|4" }, Site.Rows(Site.Cafinpi, "SELECT rol, distrito, coordenacao, supervisao, celula FROM membros ORDER BY rol"));
        }

        [Fact]
        public void DeletarCoordenacao_ShowsTheName_AndDeletesOnlyWhenConfirmed()
        {
            Site.Execute(Site.Cafinpi, "DELETE FROM cordenacao; INSERT INTO cordenacao (id, distrito, nome) VALUES (5, 1, 'Leste'), (6, 1, 'Oeste')");
            const string Page = "Processo_Deletar_Coordenacao.aspx?ParamCoodernacao=5&ParamDistrito=1&ParamNomeCoordenacao=Leste";

            // Label2 shows the name taken from ParamNomeCoordenacao, and the unchanged count shows
            // that a GET alone deletes nothing.
            Assert.Contains("<span id=\"Label2\">Leste</span>", Site.Get(Page));
            Assert.Equal(2, Site.Rows(Site.Cafinpi, "SELECT id FROM cordenacao").Count);

            // Row 6 belongs to distrito 1, so this confirmation with distrito 2 must leave it in
            // place.
            Site.Confirm("Processo_Deletar_Coordenacao.aspx?ParamCoodernacao=6&ParamDistrito=2");
            Site.Confirm(Page);
            Assert.Equal(new[] { "6" }, Site.Rows(Site.Cafinpi, "SELECT id FROM cordenacao"));
        }

        [Fact]
        public void CadastrarLideranca_InsertsTheMemberWithItsParametersAndTheIgreja_AndNothingForAnUnknownMember()
        {
            Site.Execute(Site.Cafinpi, "DELETE FROM lideranca; DELETE FROM membros; DELETE FROM igreja; INSERT INTO igreja (id, nome) VALUES (4, 'Central');"
                + " INSERT INTO membros (rol, nome, email) VALUES (10, 'Ana', 'ana@x')");
            const string Parameters = "&ParamFuncao=Lider&ParamDistrito=1&ParamCoordenacao=2&ParamSupervisao=3&ParamCelula=5&ParamNucleo=6&ParamTurma=7";

            Site.Get("Processo_Cadastrar_Lideranca.aspx?ParamRolMembro=10" + Parameters);
            // Rol 99 has no membros row, so this request must add nothing.
            Site.Get("Processo_Cadastrar_Lideranca.aspx?ParamRolMembro=99" + Parameters);

            // Rol, nome and email come from membros, funcao and the six numbers come from the
            // query string, and igreja 4 comes from the only igreja row.
            Assert.Equal(new[] { "10|Ana|Lider|ana@x|1|2|3|5|6|7|4" },
                Site.Rows(Site.Cafinpi, "SELECT rol, nome, funcao, email, distrito, coordenacao, supervisao, celula, nucleo, turma, igreja FROM lideranca"));
        }
    }
}
