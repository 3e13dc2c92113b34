/*
 * Each test seeds one row holding every old value and one that differs in a single column. It
 * requests the page with its ...Old and ...New parameters and checks that only the first row
 * changed. Processo_Coo_Distrito does this through GeneralProcessProvider.Move, which reads each
 * "<prefix>Old" and "<prefix>New" parameter as a number and passes the new values to Update with
 * the old ones as the match. The last two tests cover a page that moves two tables in one request.
 */
using Xunit;

namespace Program.Tests
{
    // The welvilix pages that move rows that hold the old values to the new ones.
    public class MoveTests
    {
        [Fact]
        public void AtualizarEmail_ChangesTheEmailOfTheMembersLideranca()
        {
            // Row 11 shows that the email changes only for the given rol.
            Site.Execute(Site.Welvilix, "DELETE FROM lideranca; INSERT INTO lideranca (rol, email) VALUES (10, 'a@x'), (11, 'b@x')");

            Site.Get("Processo_Atualizar_Email.aspx?ParamRolMembro=10&ParamEmail=novo@x");

            Assert.Equal(new[] { "10|novo@x", "11|b@x" }, Site.Rows(Site.Welvilix, "SELECT rol, email FROM lideranca ORDER BY rol"));
        }

        [Fact]
        public void EnviarSupervisaoParaCoordenacao_MovesTheMembrosOfTheOldSupervisao()
        {
            // Row 2 differs only in supervisao (4).
            Site.Execute(Site.Welvilix, "DELETE FROM membros; INSERT INTO membros (rol, distrito, coordenacao, supervisao) VALUES (1, 1, 2, 3), (2, 1, 2, 4)");

            Site.Get("Processo_Enviar_Supervisao_Para_Coordenacao.aspx?ParamDistritoOld=1&ParamCooOld=2&ParamSupOld=3&ParamDistritoNew=5&ParamCooNew=6&ParamSupNew=7");

            Assert.Equal(new[] { "1|5|6|7", "2|1|2|4" }, Site.Rows(Site.Welvilix, "SELECT rol, distrito, coordenacao, supervisao FROM membros ORDER BY rol"));
        }

        [Fact]
        public void CooDistrito_MovesTheSupervisoesOfTheOldCoordenacao()
        {
            Site.Execute(Site.Welvilix, "DELETE FROM supervisao; INSERT INTO supervisao (id, distrito, coordenacao) VALUES (1, 1, 2), (2, 1, 3)");

            Site.Get("Processo_Coo_Distrito.aspx?ParamDisOld=1&ParamCooOld=2&ParamDisNew=5&ParamCooNew=6");

            // Move builds New {distrito 5, coordenacao 6} and Old {distrito 1, coordenacao 2} from
            // the query string; row 2 has coordenacao 3, so only row 1 matches Old.
            Assert.Equal(new[] { "1|5|6", "2|1|3" }, Site.Rows(Site.Welvilix, "SELECT id, distrito, coordenacao FROM supervisao ORDER BY id"));
        }

        [Fact]
        public void AtualizarLiderancaSupCoo_MovesTheLiderancaOfTheOldSupervisao()
        {
            // Row 2 differs only in distrito (9).
            Site.Execute(Site.Welvilix, "DELETE FROM lideranca; INSERT INTO lideranca (id, distrito, coordenacao, supervisao) VALUES (1, 1, 2, 3), (2, 9, 2, 3)");

            Site.Get("Processo_Atualizar_Lideranca_Sup_Coo.aspx?ParamDisOld=1&ParamCooOld=2&ParamSupOld=3&ParamDisNew=5&ParamCooNew=6&ParamSupNew=7");

            Assert.Equal(new[] { "1|5|6|7", "2|9|2|3" }, Site.Rows(Site.Welvilix, "SELECT id, distrito, coordenacao, supervisao FROM lideranca ORDER BY id"));
        }

        [Fact]
        public void TBCelulaSupXCoo_MovesTheCelulasOfTheOldSupervisao()
        {
            // Row 2 differs only in coordenacao (9).
            Site.Execute(Site.Welvilix, "DELETE FROM celulas; INSERT INTO celulas (id, distrito, coordenacao, supervisao) VALUES (1, 1, 2, 3), (2, 1, 9, 3)");

            Site.Get("Processo_TB_Celula_Sup_x_Coo.aspx?ParamDisOld=1&ParamCooOld=2&ParamSupOld=3&ParamDisNew=5&ParamCooNew=6&ParamSupNew=7");

            Assert.Equal(new[] { "1|5|6|7", "2|1|9|3" }, Site.Rows(Site.Welvilix, "SELECT id, distrito, coordenacao, supervisao FROM celulas ORDER BY id"));
        }

        const string CelulaSp = "Processo_Celula_Sp.aspx?ParamDisOld=1&ParamCooOld=2&ParamSupOld=3&ParamCelOld=4&ParamDisNew=5&ParamCooNew=6&ParamSupNew=7&ParamCelNew=8";

        [Fact]
        public void CelulaSp_MovesTheMembrosAndTheLiderancaOfTheOldCelula()
        {
            // Both tables get the same rows, one in celula 4 and one in celula 9, so one expected
            // list checks both.
            Site.Execute(Site.Welvilix, "DELETE FROM membros; DELETE FROM lideranca; INSERT INTO membros (rol, distrito, coordenacao, supervisao, celula) VALUES (1, 1, 2, 3, 4), (2, 1, 2, 3, 9);"
                + " INSERT INTO lideranca (id, distrito, coordenacao, supervisao, celula) VALUES (1, 1, 2, 3, 4), (2, 1, 2, 3, 9)");

            Site.Get(CelulaSp);

            string[] Moved = { "1|5|6|7|8", "2|1|2|3|9" };
            Assert.Equal(Moved, Site.Rows(Site.Welvilix, "SELECT rol, distrito, coordenacao, supervisao, celula FROM membros ORDER BY rol"));
            Assert.Equal(Moved, Site.Rows(Site.Welvilix, "SELECT id, distrito, coordenacao, supervisao, celula FROM lideranca ORDER BY id"));
        }

        [Fact]
        public void CelulaSp_RollsBackTheMembrosWhenTheLiderancaUpdateFails_AndShowsTheError()
        {
            // The trigger makes each update of lideranca fail with 'lideranca falhou'.
            Site.Execute(Site.Welvilix, "DELETE FROM membros; DELETE FROM lideranca; INSERT INTO membros (rol, distrito, coordenacao, supervisao, celula) VALUES (1, 1, 2, 3, 4);"
                + " INSERT INTO lideranca (id, distrito, coordenacao, supervisao, celula) VALUES (1, 1, 2, 3, 4);"
                + " CREATE TRIGGER lideranca_falha BEFORE UPDATE ON lideranca FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'lideranca falhou'");
            // The finally drops the trigger even when an assertion fails, since left in place it
            // would make every later lideranca update in this database fail.
            try
            {
                Assert.Contains("lideranca falhou", Site.Get(CelulaSp));
                // membros keeps its old values because GeneralProcessProvider opens one
                // transaction on the first Provider call and shares it with later ones, and
                // ExecutePreDefinedProcess rolls it back when the update throws.
                Assert.Equal(new[] { "1|1|2|3|4" }, Site.Rows(Site.Welvilix, "SELECT rol, distrito, coordenacao, supervisao, celula FROM membros"));
            }
            finally
            {
                Site.Execute(Site.Welvilix, "DROP TRIGGER lideranca_falha");
            }
        }
    }
}
