/*
 * Holds the request parameters that OnInit fills, with ParamIDLideranca defaulting to "0" and the
 * other two to an empty string.
 */
using Telerik.Web.UI;
using PROJETO.DataProviders;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
///
///Lógica de controle para Processo_Deletar_Lideranca.aspx.
///
namespace PROJETO.DataPages {
    ///
    ///Classe Processo_Deletar_Lideranca.
    ///
    public partial class Processo_Deletar_Lideranca : GeneralDataProcess {
        /// <summary>
        /// Label2 shows ParamFuncao and ParamNome joined as "ParamFuncao - ParamNome".
        /// </summary>
        public string ParamIDLideranca = "";
        public string ParamNome = "";
        public string ParamFuncao = "";
    }
}
