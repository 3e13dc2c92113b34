using Telerik.Web.UI;
using PROJETO.DataProviders;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
///
///Lógica de controle para Processo_Inserir_Distrito.aspx.
///
namespace PROJETO.DataPages {
    ///
    ///Classe Processo_Inserir_Distrito.
    ///
    public partial class Processo_Inserir_Distrito : GeneralDataProcess {
        /// <summary>
        /// OnInit replaces an empty value with "0" before it reaches the provider's alias
        /// variables.
        /// </summary>
        public string ParamIdIgreja = "";
    }
}
