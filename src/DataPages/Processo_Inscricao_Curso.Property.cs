/*
 * Holds six request parameters that OnInit resolves and GetScreenFieldsValues passes to the
 * provider as strings.
 */
using Telerik.Web.UI;
using PROJETO.DataProviders;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
///
///Lógica de controle para Processo_Inscricao_Curso.aspx.
///
namespace PROJETO.DataPages {
    ///
    ///Classe Processo_Inscricao_Curso.
    ///
    public partial class Processo_Inscricao_Curso : GeneralDataProcess {
        public string ParamIDTurma = "";
        public string ParamRolMembro = "";
        public string ParamStatus = "";
        public string ParamValorPagamento = "";
        /// <summary>
        /// This field gets no fallback default, so it can end up null.
        /// </summary>
        public string ParamDataPagamento = "";
        public string ParamFormaPagamento = "";
    }
}
