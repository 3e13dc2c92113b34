/*
 * Runs a predefined data process while the page initializes, with no button involved. OnInit fills
 * six parameters and calls base.OnInit, then ExecutePreDefProcess. ExecutePreDefProcess copies the
 * parameters into the provider's alias variables and validates. It then either runs the provider's
 * process or shows the errors. GetDataProviderItem maps four provider names to the item types the
 * provider works with.
 */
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
///Lógica de controle para Processo_Inscricao_Curso.aspx.
///
namespace PROJETO.DataPages
{
	///
	///Classe Processo_Inscricao_Curso.
	///
    public partial class Processo_Inscricao_Curso : GeneralDataProcess
    { 

        /// <summary>
        /// Assigned only in CreateProvider; GetScreenFieldsValues and ExecutePreDefProcess
        /// dereference it, so it must be set before either runs.
        /// </summary>
        private Processo_Inscricao_CursoProcessProvider PageProvider;

		///
        ///Retorna o FormID para esta página.
        ///
        ///Valor String.
        public override string FormID
        {
			get { return "35088";}
        }

        ///
        ///Retorna o nome desta página.
        ///
        ///Valor String.
        public override string PageName
        {
			get { return "Processo_Inscricao_Curso.aspx";}
        }

        ///
        ///Executa após a página ser inicializada.
        ///
        ///
        ///Contêm informações de evento.
        ///
        protected override void OnInit(EventArgs e)
        {

			// Each parameter is resolved in this order: query string, then session, then a
			// default; an empty query value counts as missing.
			ParamIDTurma = HttpContext.Current.Request.QueryString["ParamIDTurma"];

			// A missing session key gives null, so ToString throws; the empty catch swallows that
			// and leaves the value unchanged.
			try {
				if (String.IsNullOrEmpty(ParamIDTurma)) ParamIDTurma = HttpContext.Current.Session["ParamIDTurma"].ToString();
			} 
			catch 
			{
			}

			// Example: ParamIDTurma absent from both query string and session ends as "0".
			if (String.IsNullOrEmpty(ParamIDTurma)) ParamIDTurma = "0";

			ParamRolMembro = HttpContext.Current.Request.QueryString["ParamRolMembro"];

			try {
				if (String.IsNullOrEmpty(ParamRolMembro)) ParamRolMembro = HttpContext.Current.Session["ParamRolMembro"].ToString();
			} 
			catch 
			{
			}

			if (String.IsNullOrEmpty(ParamRolMembro)) ParamRolMembro = "0";

			ParamStatus = HttpContext.Current.Request.QueryString["ParamStatus"];

			try {
				if (String.IsNullOrEmpty(ParamStatus)) ParamStatus = HttpContext.Current.Session["ParamStatus"].ToString();
			} 
			catch 
			{
			}

			// ParamStatus falls back to an empty string, not "0".
			if (String.IsNullOrEmpty(ParamStatus)) ParamStatus = "";

			ParamValorPagamento = HttpContext.Current.Request.QueryString["ParamValorPagamento"];

			try {
				if (String.IsNullOrEmpty(ParamValorPagamento)) ParamValorPagamento = HttpContext.Current.Session["ParamValorPagamento"].ToString();
			} 
			catch 
			{
			}

			if (String.IsNullOrEmpty(ParamValorPagamento)) ParamValorPagamento = "0";

			ParamDataPagamento = HttpContext.Current.Request.QueryString["ParamDataPagamento"];

			try {
				if (String.IsNullOrEmpty(ParamDataPagamento)) ParamDataPagamento = HttpContext.Current.Session["ParamDataPagamento"].ToString();
			} 
			catch 
			{
			}

			// No default line follows ParamDataPagamento, so if neither source supplies it, it
			// stays null and is added to the alias variables as null.
			ParamFormaPagamento = HttpContext.Current.Request.QueryString["ParamFormaPagamento"];

			try {
				if (String.IsNullOrEmpty(ParamFormaPagamento)) ParamFormaPagamento = HttpContext.Current.Session["ParamFormaPagamento"].ToString();
			} 
			catch 
			{
			}

			if (String.IsNullOrEmpty(ParamFormaPagamento)) ParamFormaPagamento = "";

            // ExecutePreDefProcess runs after base.OnInit, once every parameter is set; nothing
            // here checks IsPostBack, so it runs on every request to this page.
            base.OnInit(e);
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

			// A new dictionary on each call keeps Add from throwing on keys left by an earlier
			// call.
			PageProvider.AliasVariables = new Dictionary<string, object>();
			PageProvider.AliasVariables.Clear();

			// Keys equal the field names and values stay strings; for example, ParamValorPagamento
			// is passed as the text "0", not a number.
			PageProvider.AliasVariables.Add("ParamIDTurma", ParamIDTurma);
			PageProvider.AliasVariables.Add("ParamRolMembro", ParamRolMembro);
			PageProvider.AliasVariables.Add("ParamStatus", ParamStatus);
			PageProvider.AliasVariables.Add("ParamValorPagamento", ParamValorPagamento);
			PageProvider.AliasVariables.Add("ParamDataPagamento", ParamDataPagamento);
			PageProvider.AliasVariables.Add("ParamFormaPagamento", ParamFormaPagamento);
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

				// Validate fills Item.Errors; only an empty collection lets the process run.
				PageProvider.Validate(Item);

				if (Item.Errors.Count == 0)
				{
					// Clears earlier error text; the null check covers the case where ErrorLabel
					// is not set.
					if (ErrorLabel != null) ErrorLabel.Text = "";

					// If this throws, OnProcessSucceeded is skipped and the catch below reports
					// the exception message.
					PageProvider.ExecutePreDefinedProcess();

					OnProcessSucceeded();
				}
				else
					ShowErrors(Item.Errors);
			}
			catch(Exception e)
			{
				// Any exception from the try block ends here; it is shown through ShowErrors under
				// the key "Error" and is not rethrown to OnInit.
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
            // The provider receives the page itself.
            PageProvider = new Processo_Inscricao_CursoProcessProvider(this);
        }

        ///
        ///Retorna o item do provedor de dados.
        ///
        ///
        ///Provedor de dados.
        ///
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {

			// Provider names are compared exactly, case included; any name other than these four
			// yields null.
			if (Provider.Name == "ItemInscricaoCurso") {
				return new bririvik_welvilix_turmaItem("bririvik_welvilix"); 
			}
			else if (Provider.Name == "AUX_membros") {
				return new bririvik_welvilix_membrosItem("bririvik_welvilix"); 
			}
			else if (Provider.Name == "AUX_inscritosCursos") {
				return new bririvik_welvilix_inscritosCursosItem("bririvik_welvilix"); 
			}
			else if (Provider.Name == "AUX_cursosConcluidos") {
				return new bririvik_welvilix_cursosConcluidosItem("bririvik_welvilix"); 
			}
			else return null;
        }
		
    }
}
