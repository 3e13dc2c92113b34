using System.CodeDom.Compiler;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using PROJETO.DataProviders;
///
///Lógica de controle para Processo_Deletar_Supervisao.aspx.
///
namespace PROJETO.DataPages {
    ///
    ///Classe Processo_Deletar_Supervisao.
    ///
    public partial class Processo_Deletar_Supervisao : GeneralDataProcess {
        ///
        ///Controle formulários de estilo.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadStyleSheetManager styleSheetManager;
        
        ///
        ///Controle cabeçalho.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadCodeBlock HeaderCodeBlock;
        
        ///
        ///Controle HtmlContent.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadCodeBlock BodyCodeBlock;
        
        ///
        ///Controle MainScriptManager.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::System.Web.UI.ScriptManager MainScriptManager;
        
        ///
        ///Controle Label1.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadLabel Label1;
        
        ///
        ///Controle Label2.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadLabel Label2;
        
        ///
        ///Controle Div1.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;
        
        ///
        ///Controle Button1.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadButton Button1;
        
        ///
        ///Controle Button2.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadButton Button2;
        
        ///
        ///Controle LayoutContainer1.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LayoutContainer1;
        
        ///
        ///Controle Form1.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        ///
        ///Controle footer.
        ///
        ///
        ///Campo declarado automaticamente.
        ///Modifique a declaração do campo de &apos;private&apos; para &apos;protected&apos;.
        ///
        protected global::Telerik.Web.UI.RadCodeBlock EndCodeBlock;
        
        ///
        ///Fornece acesso fortemente tipado ao profile do ASP.NET.
        ///
        protected new DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        ///
        ///Acessa a instância fortemente tipada do objeto HttpApplication gerado para/por ASP.NET.
        ///
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
