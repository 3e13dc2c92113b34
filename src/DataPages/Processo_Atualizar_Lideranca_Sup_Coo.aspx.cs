/*
 * Runs a predefined data process during page initialisation with six parameters, forming the pairs
 * ParamDisOld/ParamDisNew, ParamCooOld/ParamCooNew and ParamSupOld/ParamSupNew. Each parameter
 * comes from the query string, else from session, else defaults to "0". OnInit resolves the
 * values, and GetScreenFieldsValues copies them into the provider's alias variables.
 * ExecutePreDefProcess then validates and, only when validation passes, executes the process.
 * GetDataProviderItem gives the provider named "AtualizarLiderSupCoo" a new item to work on.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using PROJETO.DataProviders;
using System.Collections.Generic;

namespace PROJETO.DataPages
{
    public partial class Processo_Atualizar_Lideranca_Sup_Coo : PROJETO.DataProviders.GeneralDataProcess 
    {
        #region Base Class Members
        /// <summary>
        /// Created by CreateProvider and used by GetScreenFieldsValues and ExecutePreDefProcess. It
        /// must exist before OnInit triggers the process.
        /// </summary>
        PROJETO.DataProviders.Processo_Atualizar_Lideranca_Sup_CooProcessProvider PageProvider;

        public override String FormID		// FormID property to be used for access rules
        { 
            get
            {
                return "36435";
            }
        }

        public override String PageName		// PageName property
        { 
            get
            {
                return "Processo_Atualizar_Lideranca_Sup_Coo.aspx";
            }
        }

        #region Provider Management

        public override void CreateProvider()	// Method to create data provider for the page.
        {
            PageProvider = new PROJETO.DataProviders.Processo_Atualizar_Lideranca_Sup_CooProcessProvider(this); 
        }

        #endregion

        #endregion


		#region Event Process

        /// <summary>
        /// Resolves all six parameters, then calls base.OnInit, then runs the process. The process
        /// therefore executes on every request that initialises the page.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
		{
            ParamDisOld = System.Web.HttpContext.Current.Request.QueryString["ParamDisOld"];
		    try 
		    {
		        // When the session key is absent, ToString on null throws. The empty catch
		        // swallows it, leaving the empty query-string value for the default below.
		        if(String.IsNullOrEmpty(ParamDisOld)) ParamDisOld = System.Web.HttpContext.Current.Session["ParamDisOld"].ToString();
		    } 
		    catch{}
            // Example: if ParamDisOld is missing from both query string and session, it becomes
            // "0". If the query string holds "7", the session is never consulted.
            if(String.IsNullOrEmpty(ParamDisOld)) ParamDisOld = "0";

		    // The remaining five parameters repeat the same query, session, "0" fallback, each
		    // under its own key.
		    ParamCooOld = System.Web.HttpContext.Current.Request.QueryString["ParamCooOld"];
		    try 
		    {
		        if(String.IsNullOrEmpty(ParamCooOld)) ParamCooOld = System.Web.HttpContext.Current.Session["ParamCooOld"].ToString();
		    } 
		    catch{}
            if(String.IsNullOrEmpty(ParamCooOld)) ParamCooOld = "0";

		    ParamSupOld = System.Web.HttpContext.Current.Request.QueryString["ParamSupOld"];
		    try 
		    {
		        if(String.IsNullOrEmpty(ParamSupOld)) ParamSupOld = System.Web.HttpContext.Current.Session["ParamSupOld"].ToString();
		    } 
		    catch{}
            if(String.IsNullOrEmpty(ParamSupOld)) ParamSupOld = "0";

		    ParamDisNew = System.Web.HttpContext.Current.Request.QueryString["ParamDisNew"];
		    try 
		    {
		        if(String.IsNullOrEmpty(ParamDisNew)) ParamDisNew = System.Web.HttpContext.Current.Session["ParamDisNew"].ToString();
		    } 
		    catch{}
            if(String.IsNullOrEmpty(ParamDisNew)) ParamDisNew = "0";

		    ParamCooNew = System.Web.HttpContext.Current.Request.QueryString["ParamCooNew"];
		    try 
		    {
		        if(String.IsNullOrEmpty(ParamCooNew)) ParamCooNew = System.Web.HttpContext.Current.Session["ParamCooNew"].ToString();
		    } 
		    catch{}
            if(String.IsNullOrEmpty(ParamCooNew)) ParamCooNew = "0";

		    ParamSupNew = System.Web.HttpContext.Current.Request.QueryString["ParamSupNew"];
		    try 
		    {
		        if(String.IsNullOrEmpty(ParamSupNew)) ParamSupNew = System.Web.HttpContext.Current.Session["ParamSupNew"].ToString();
		    } 
		    catch{}
            if(String.IsNullOrEmpty(ParamSupNew)) ParamSupNew = "0";

            // base.OnInit runs only after the parameter fields are filled.
            base.OnInit(e);
            ExecutePreDefProcess();
		}

        public override void ShowFormulas()
        {
        }

		

        /// <summary>
        /// A new dictionary is built on every call, so adding the six keys cannot collide with keys
        /// from an earlier run.
        /// </summary>
        public override void GetScreenFieldsValues()
        {
            // Build alias variables dictionary
            PageProvider.AliasVariables = new Dictionary<string, object>();
            PageProvider.AliasVariables.Clear();
            PageProvider.AliasVariables.Add("ParamDisOld", ParamDisOld);
    PageProvider.AliasVariables.Add("ParamCooOld", ParamCooOld);
    PageProvider.AliasVariables.Add("ParamSupOld", ParamSupOld);
    PageProvider.AliasVariables.Add("ParamDisNew", ParamDisNew);
    PageProvider.AliasVariables.Add("ParamCooNew", ParamCooNew);
    PageProvider.AliasVariables.Add("ParamSupNew", ParamSupNew);
        }


        #endregion

        #region Process Execution
        /// <summary>
        /// The empty initial values are always replaced in OnInit, either by a found value or by
        /// "0".
        /// </summary>
        public String ParamDisOld  = "";
        public String ParamCooOld  = "";
        public String ParamSupOld  = "";
        public String ParamDisNew  = "";
        public String ParamCooNew  = "";
        public String ParamSupNew  = "";

        /// <summary>
        /// Validation errors are displayed without calling OnProcessSucceeded or OnProcessFailed.
        /// Only an exception reaches OnProcessFailed.
        /// </summary>
        public void ExecutePreDefProcess()
        {
            try
            {
                // Get screen values
                GetScreenFieldsValues();
                // Verify valid entries first
                PROJETO.DataProviders.GeneralDataProviderItem ResultProcessItem = new PROJETO.DataProviders.GeneralDataProviderItem();
                PageProvider.Validate(ResultProcessItem);
                if (ResultProcessItem.Errors.Count == 0)
                {
                    // Removes any earlier message before executing. The null check allows for
                    // pages without an error label.
                    if (ErrorLabel != null) ErrorLabel.Text = "";
                    // Execute Process Actions
                    PageProvider.ExecutePreDefinedProcess();                             
                    OnProcessSucceeded();
                }
                else
                {
                    // Show Errors
                    ShowErrors(ResultProcessItem.Errors);
                }
            }
            catch (System.Exception ex)
            {
                // OnProcessFailed is called first. The exception's message is then shown as a
                // single entry keyed "Error".
                OnProcessFailed();
                System.Collections.Specialized.NameValueCollection Errors = new System.Collections.Specialized.NameValueCollection();
                Errors.Add("Error", ex.Message);
                ShowErrors(Errors);
            }
        }


        /// <summary>
        /// Returns a new item only for the provider named "AtualizarLiderSupCoo". Any other name
        /// gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider.Name == "AtualizarLiderSupCoo")
            {
                return new bririvik_welvilix_liderancaItem("bririvik_welvilix");
            }
            if(Provider.Name == "AtualizarLiderSupCoo")
            {
                return new bririvik_welvilix_liderancaItem("bririvik_welvilix");
            }

            return null;			
        }
        #endregion

        #region Properties

        #region Members
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile 
        {
          get 
          { 
              return (System.Web.Profile.DefaultProfile)Context.Profile; 
          }
        }

        /// <summary>
        /// The cast assumes the running application object is ASP.global_asax and throws otherwise.
        /// </summary>
        protected ASP.global_asax ApplicationInstance 
        { 
            get 
            {
                return (ASP.global_asax)Context.ApplicationInstance;
            }
        }
        #endregion
        #endregion
    }
}
