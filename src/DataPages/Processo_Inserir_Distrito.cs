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
///Lógica de controle para Processo_Inserir_Distrito.aspx.
///
namespace PROJETO.DataPages
{
	///
	///Classe Processo_Inserir_Distrito.
	///
    public partial class Processo_Inserir_Distrito : GeneralDataProcess
    { 

        /// <summary>
        /// Assigned only by CreateProvider; every method below that touches it assumes that has
        /// already run.
        /// </summary>
        private Processo_Inserir_DistritoProcessProvider PageProvider;

		///
        ///Retorna o FormID para esta página.
        ///
        ///Valor String.
        public override string FormID
        {
			get { return "34968";}
        }

        ///
        ///Retorna o nome desta página.
        ///
        ///Valor String.
        public override string PageName
        {
			get { return "Processo_Inserir_Distrito.aspx";}
        }

        ///
        ///Executa após a página ser inicializada.
        ///
        ///
        ///Contêm informações de evento.
        ///
        protected override void OnInit(EventArgs e)
        {

			// The query string wins; the session value is used only when the query string has no
			// ParamIdIgreja or an empty one.
			ParamIdIgreja = HttpContext.Current.Request.QueryString["ParamIdIgreja"];

			try {
				// With no session entry, ToString throws NullReferenceException; the empty catch
				// swallows it so the default below applies.
				if (String.IsNullOrEmpty(ParamIdIgreja)) ParamIdIgreja = HttpContext.Current.Session["ParamIdIgreja"].ToString();
			} 
			catch 
			{
			}

			// The provider never receives a null or empty id, only the given text or "0".
			if (String.IsNullOrEmpty(ParamIdIgreja)) ParamIdIgreja = "0";

            base.OnInit(e);
            // The process runs during init on every request, so just opening the page with its
            // parameters performs the insert.
            ExecutePreDefProcess();
        }


        ///
        ///Mostrar campos de fórmula.
        ///
        public override void ShowFormulas()
		{
		}


        ///
        ///Pega os valores dos campos da página.
        ///
        public override void GetScreenFieldsValues()
        {

			PageProvider.AliasVariables = new Dictionary<string, object>();
			PageProvider.AliasVariables.Clear();

			PageProvider.AliasVariables.Add("ParamIdIgreja", ParamIdIgreja);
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

				// With any validation error nothing is executed; DistritoTests checks that "abc"
				// adds no distrito.
				if (Item.Errors.Count == 0)
				{
					if (ErrorLabel != null) ErrorLabel.Text = "";

					PageProvider.ExecutePreDefinedProcess();

					OnProcessSucceeded();
				}
				else
					ShowErrors(Item.Errors);
			}
			catch(Exception e)
			{
				// Any exception from reading, validating or running is shown as one "Error" entry
				// holding its message.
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
            PageProvider = new Processo_Inserir_DistritoProcessProvider(this);
        }

        ///
        ///Retorna o item do provedor de dados.
        ///
        ///
        ///Provedor de dados.
        ///
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {

			// Each provider name has its own item type; any other name gives null.
			if (Provider.Name == "InserirDistrito") {
				return new bririvik_welvilix_igrejaItem("bririvik_welvilix"); 
			}
			else if (Provider.Name == "AUX_distrito") {
				return new bririvik_welvilix_distritoItem("bririvik_welvilix"); 
			}
			else return null;
        }
		
    }
}
