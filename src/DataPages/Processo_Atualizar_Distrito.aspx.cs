/*
 * Runs a predefined data process as soon as the page initialises, using two parameters,
 * ParamIdIgreja and ParamNome. Each parameter is read from the query string first, then from
 * session, then from a fixed default. The values are handed to the process provider as alias
 * variables. The provider validates them, and the process executes only when validation reports no
 * errors. Any exception becomes a single error message shown on the page. GetDataProviderItem
 * supplies the item object that the provider named "AtualizarDistrito" works on.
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
    public partial class Processo_Atualizar_Distrito : PROJETO.DataProviders.GeneralDataProcess 
    {
        #region Page Base Class Members

        /// <summary>
        /// Assigned by CreateProvider. GetScreenFieldsValues and ExecutePreDefProcess dereference
        /// it, so it must be set before OnInit reaches ExecutePreDefProcess.
        /// </summary>
        PROJETO.DataProviders.Processo_Atualizar_DistritoProcessProvider PageProvider;

        public override String FormID		// FormID property to be used for access rules
        { 
            get
            {
                return "34970";
            }
        }

        public override String PageName		// PageName property
        { 
            get
            {
                return "Processo_Atualizar_Distrito.aspx";
            }
        }

        #region Provider Management

        public override void CreateProvider()	// Method to create data provider for the page.
        {
            PageProvider = new PROJETO.DataProviders.Processo_Atualizar_DistritoProcessProvider(this); 
        }

        #endregion

        #endregion

		#region Event Process

        /// <summary>
        /// Parameters are resolved before base.OnInit, and the process runs right after it. The
        /// process therefore executes on every request that initialises the page, including
        /// postbacks.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
		{
            ParamIdIgreja = System.Web.HttpContext.Current.Request.QueryString["ParamIdIgreja"];
		    try 
		    {
		        // A missing session entry makes ToString throw on null. The empty catch swallows
		        // that and keeps the query-string value. Example: with no query value and a
		        // session value of 12, the result is "12".
		        if(String.IsNullOrEmpty(ParamIdIgreja)) ParamIdIgreja = System.Web.HttpContext.Current.Session["ParamIdIgreja"].ToString();
		    } 
		    catch{}
            // With neither source set, the id becomes "0". The name below defaults to "" instead.
            if(String.IsNullOrEmpty(ParamIdIgreja)) ParamIdIgreja = "0";
		    ParamNome = System.Web.HttpContext.Current.Request.QueryString["ParamNome"];
		    try 
		    {
		        if(String.IsNullOrEmpty(ParamNome)) ParamNome = System.Web.HttpContext.Current.Session["ParamNome"].ToString();
		    } 
		    catch{}
            if(String.IsNullOrEmpty(ParamNome)) ParamNome = "";
            base.OnInit(e);
            ExecutePreDefProcess();
		}


        public override void ShowFormulas()
        {
        }


        /// <summary>
        /// The dictionary is created fresh on each call, so the Add calls never meet an existing
        /// key, which Dictionary.Add would reject with an exception.
        /// </summary>
        public override void GetScreenFieldsValues()
        {
            // Build alias variables dictionary
            PageProvider.AliasVariables = new Dictionary<string, object>();
            PageProvider.AliasVariables.Clear();
            PageProvider.AliasVariables.Add("ParamIdIgreja", ParamIdIgreja);
            PageProvider.AliasVariables.Add("ParamNome", ParamNome);
        }


        #endregion

        #region Process Execution
        public String ParamIdIgreja  = "";
        public String ParamNome  = "";

        /// <summary>
        /// Validation errors are shown without calling OnProcessSucceeded or OnProcessFailed. Only
        /// a thrown exception reaches OnProcessFailed.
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
                    // Clears any earlier message before the process runs. The null check covers
                    // pages that have no error label.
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
                // An exception from gathering values, validating or executing ends here and is
                // reported as one entry keyed "Error" holding its message.
                OnProcessFailed();
                System.Collections.Specialized.NameValueCollection Errors = new System.Collections.Specialized.NameValueCollection();
                Errors.Add("Error", ex.Message);
                ShowErrors(Errors);
            }
        }

        /// <summary>
        /// Returns a new item for the provider named "AtualizarDistrito" and null for any other
        /// name.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider.Name == "AtualizarDistrito")
            {
                return new bririvik_welvilix_distritoItem("bririvik_welvilix");
            }
            if(Provider.Name == "AtualizarDistrito")
            {
                return new bririvik_welvilix_distritoItem("bririvik_welvilix");
            }

            return null;			
        }
        #endregion

        #region Properties

        #region Members
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile 
        {
          get 
          { 
              return (System.Web.Profile.DefaultProfile)Context.Profile; 
          }
        }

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
