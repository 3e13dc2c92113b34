/*
 * Holds four request parameters that OnInit resolves from the query string, then the session, and
 * copies into the provider's alias variables.
 */
using Telerik.Web.UI;
using PROJETO.DataProviders;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
///
///Lógica de controle para Processo_Deletar_Supervisao.aspx.
///
namespace PROJETO.DataPages {
    ///
    ///Classe Processo_Deletar_Supervisao.
    ///
    public partial class Processo_Deletar_Supervisao : GeneralDataProcess {
        /// <summary>
        /// These first three default to "0"; ParamNomeSupervisao defaults to empty and is shown in
        /// Label2.
        /// </summary>
        public string ParamDistrito = "";
        public string ParamCoordencao = "";
        public string ParamSupervisao = "";
        public string ParamNomeSupervisao = "";
    }
}
