using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Telerik.Web.UI;
using PROJETO.DataProviders;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

///
///Lógica de controle para Processo_Deletar_Supervisao.aspx.
///
namespace PROJETO.DataPages
{
	///
	///Classe Processo_Deletar_Supervisao.
	///
    public partial class Processo_Deletar_Supervisao : GeneralDataProcess
    { 

        private Processo_Deletar_SupervisaoProcessProvider PageProvider;

		///
        ///Retorna o FormID para esta página.
        ///
        ///Valor String.
        public override string FormID
        {
			get { return "35186";}
        }

        ///
        ///Retorna o nome desta página.
        ///
        ///Valor String.
        public override string PageName
        {
			get { return "Processo_Deletar_Supervisao.aspx";}
        }

        ///
        ///Executa após a página ser inicializada.
        ///
        ///
        ///Contêm informações de evento.
        ///
        protected override void OnInit(EventArgs e)
        {

			// Each parameter is resolved in the same order: query string first, then Session, then
			// a default. An empty query value falls through to Session just as a missing one does.
			ParamDistrito = HttpContext.Current.Request.QueryString["ParamDistrito"];

			try {
				// A missing Session key makes ToString throw. The empty catch swallows that, so
				// the default below applies.
				if (String.IsNullOrEmpty(ParamDistrito)) ParamDistrito = HttpContext.Current.Session["ParamDistrito"].ToString();
			} 
			catch 
			{
			}

			// Numeric-looking parameters default to "0". ParamNomeSupervisao alone defaults to ""
			// because it is only displayed.
			if (String.IsNullOrEmpty(ParamDistrito)) ParamDistrito = "0";

			ParamCoordencao = HttpContext.Current.Request.QueryString["ParamCoordencao"];

			try {
				if (String.IsNullOrEmpty(ParamCoordencao)) ParamCoordencao = HttpContext.Current.Session["ParamCoordencao"].ToString();
			} 
			catch 
			{
			}

			if (String.IsNullOrEmpty(ParamCoordencao)) ParamCoordencao = "0";

			ParamSupervisao = HttpContext.Current.Request.QueryString["ParamSupervisao"];

			try {
				if (String.IsNullOrEmpty(ParamSupervisao)) ParamSupervisao = HttpContext.Current.Session["ParamSupervisao"].ToString();
			} 
			catch 
			{
			}

			if (String.IsNullOrEmpty(ParamSupervisao)) ParamSupervisao = "0";

			ParamNomeSupervisao = HttpContext.Current.Request.QueryString["ParamNomeSupervisao"];

			try {
				if (String.IsNullOrEmpty(ParamNomeSupervisao)) ParamNomeSupervisao = HttpContext.Current.Session["ParamNomeSupervisao"].ToString();
			} 
			catch 
			{
			}

			if (String.IsNullOrEmpty(ParamNomeSupervisao)) ParamNomeSupervisao = "";

            // Called after all four parameters are resolved, so they are already set when base
            // initialization starts.
            base.OnInit(e);
        }


        ///
        ///Mostrar campos de fórmula.
        ///
        public override void ShowFormulas()
		{

			// Angle brackets are encoded so the label text renders as literal characters rather
			// than markup.
			Label1.Text = Label1.Text.Replace("<", "&lt;");
			Label1.Text = Label1.Text.Replace(">", "&gt;");

			try
			{
				// The catch covers a null ParamNomeSupervisao and leaves the label blank.
				Label2.Text = ParamNomeSupervisao.ToString();
			}
			catch
			{
				Label2.Text = "";
			}

			// Removes the culture's NaN text, so a NaN value shows as blank instead.
			Label2.Text = Label2.Text.Replace(double.NaN.ToString(), "");
			Label2.Text = Label2.Text.Replace("<", "&lt;");
			Label2.Text = Label2.Text.Replace(">", "&gt;");

		}


        ///
        ///Pega os valores dos campos da página.
        ///
        public override void GetScreenFieldsValues()
        {

			// A fresh dictionary on every call keeps the Add calls below from throwing on
			// duplicate keys when this runs again.
			PageProvider.AliasVariables = new Dictionary<string, object>();
			PageProvider.AliasVariables.Clear();

			// The key strings must match the alias names the provider looks up.
			PageProvider.AliasVariables.Add("ParamDistrito", ParamDistrito);
			PageProvider.AliasVariables.Add("ParamCoordencao", ParamCoordencao);
			PageProvider.AliasVariables.Add("ParamSupervisao", ParamSupervisao);
			PageProvider.AliasVariables.Add("ParamNomeSupervisao", ParamNomeSupervisao);
		}


        ///
        ///Executa o processo para processo pré-definido.
        ///
        public void ExecutePreDefProcess()
        {

			try
			{
				GetScreenFieldsValues();

				GeneralDataProviderItem Item = new GeneralDataProviderItem();

				PageProvider.Validate(Item);

				if (Item.Errors.Count == 0)
				{
					// Clearing the label here means the button handler's empty-label check
					// reflects only this run.
					if (ErrorLabel != null) ErrorLabel.Text = "";

					// Runs only when Validate added no errors to Item.
					PageProvider.ExecutePreDefinedProcess();

					OnProcessSucceeded();
				}
				else
					ShowErrors(Item.Errors);
			}
			catch(Exception e)
			{
				// Any exception from validation or the process ends up here, and its message is
				// shown as an "Error" entry.
				OnProcessFailed();
				
				//
				// Alert the user there was an error running the procedures
				//
				NameValueCollection newError = new NameValueCollection();
				newError.Add("Error", e.Message);

				ShowErrors(newError);
			}
        }


        ///
        ///Cria um provedor de dados.
        ///
        public override void CreateProvider()
        {
            PageProvider = new Processo_Deletar_SupervisaoProcessProvider(this);
        }

        ///
        ///Retorna o item do provedor de dados.
        ///
        ///
        ///Provedor de dados.
        ///
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {

			if (Provider.Name == "Item_de_processo_Deletar") {
				// Only the "Item_de_processo_Deletar" provider gets an item; every other name gets
				// null.
				return new bririvik_welvilix_supervisaoItem("bririvik_welvilix"); 
			}
			else return null;
        }
		
        ///
        ///Manipulador de eventos OnClick.
        ///
        ///
        ///Fonte.
        ///
        ///
        ///Contêm informações de evento.
        ///
        protected void ___Button1_OnClick(object sender, EventArgs e)
		{
			bool successButton1 = true;
            
			try {
				ExecutePreDefProcess();
				// ExecutePreDefProcess shows its errors in ErrorLabel and throws none
				successButton1 = ErrorLabel.Text == "";
			}
			catch (Exception ex) {
				successButton1 = false;
				
				//
				// Alert the user there was an error running the procedures
				//
				NameValueCollection NewError = new NameValueCollection();
				NewError.Add("Error", ex.Message);

				ShowErrors( NewError );
			}
            
			bool successRegisterStartupScript1 = true;
            
			// The refresh and close scripts are registered only when the process ran without
			// errors. Otherwise the window stays open with its messages.
			if (successButton1)
			try {
				// The script-side try/catch keeps the page free of script errors when it is not
				// hosted in a RadWindow or the caller has no Refresh.
				Page.ClientScript.RegisterStartupScript(GetType(), "RefreshCallerPage", "<script>try { GetRadWindow().Caller.Refresh(); } catch (e) {}</script>");
			}
			catch (Exception ex) {
				successRegisterStartupScript1 = false;
				
				//
				// Alert the user there was an error running the procedures
				//
				NameValueCollection NewError = new NameValueCollection();
				NewError.Add("Error", ex.Message);

				ShowErrors( NewError );
			}
            
			bool successRegisterStartupScript2 = true;
            
			if (successButton1)
			try {
				// Registered after the refresh script, so the caller refreshes before this window
				// closes.
				Page.ClientScript.RegisterStartupScript(GetType(), "CloseWindow", "<script>try { GetRadWindow().close();} catch (e) {}</script>");
			}
			catch (Exception ex) {
				successRegisterStartupScript2 = false;
				
				//
				// Alert the user there was an error running the procedures
				//
				NameValueCollection NewError = new NameValueCollection();
				NewError.Add("Error", ex.Message);

				ShowErrors( NewError );
			}
		}
    }
}
