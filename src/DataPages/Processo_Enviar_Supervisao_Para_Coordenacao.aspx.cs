/*
 * Runs a process during page initialization that takes an old and a new value for each of the
 * pairs ParamCooOld/New, ParamSupOld/New and ParamDistritoOld/New. OnInit resolves all six from
 * the query string, the session or "0", and calls ExecutePreDefProcess at once. That method copies
 * them into the provider's AliasVariables, validates, and either executes or shows errors.
 * GetDataProviderItem returns the item for the provider named EnviarSupCoo.
 */
namespace PROJETO.DataPages
{
	using System;
	using System.Data.SqlClient;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Collections.Specialized;
	
	using System.Collections.Generic;
	using Telerik.Web.UI;
	using PROJETO;
	using PROJETO.DataProviders;


public class Processo_Enviar_Supervisao_Para_Coordenacao : GeneralDataProcess, System.Web.SessionState.IRequiresSessionState
{	
	#region Web Form Designer
	protected Telerik.Web.UI.RadStyleSheetManager styleSheetManager;
	protected Telerik.Web.UI.RadCodeBlock HeaderCodeBlock;
	protected Telerik.Web.UI.RadCodeBlock BodyCodeBlock;
	protected System.Web.UI.ScriptManager MainScriptManager;
	protected System.Web.UI.HtmlControls.HtmlGenericControl __MainDiv;
	protected System.Web.UI.HtmlControls.HtmlForm Form1;
	protected Telerik.Web.UI.RadCodeBlock EndCodeBlock;

	public override string FormID 
	{
		get
		{
			return "36432";
		}
	}
	
	public override string PageName 
	{
		get
		{
			return "Processo_Enviar_Supervisao_Para_Coordenacao.aspx";
		}
	}
	
	public override void CreateProvider()
	{
		PageProvider = new PROJETO.DataProviders.Processo_Enviar_Supervisao_Para_CoordenacaoProcessProvider(this);
	}

	DataProviders.Processo_Enviar_Supervisao_Para_CoordenacaoProcessProvider PageProvider;
	#endregion Web Form Designer
	#region Custom Variables
	public String ParamCooOld = "";
	public String ParamSupOld = "";
	public String ParamDistritoOld = "";
	public String ParamCooNew = "";
	public String ParamSupNew = "";
	public String ParamDistritoNew = "";
	#endregion 
	
	#region Page Events
	protected override void OnInit(EventArgs e)
	{
		
	{
			{
				// Each of the six parameters is read from the query string first, from the session
				// only if the query value is null or empty, and otherwise set to "0". A missing
				// session key makes ToString throw, which the empty catch swallows. Example: no
				// query string and session ParamSupOld=4 gives "4"; neither gives "0".
				ParamCooOld = Request.QueryString["ParamCooOld"];
				try
				{	
					if (String.IsNullOrEmpty(ParamCooOld))
						ParamCooOld = Session["ParamCooOld"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamCooOld)) 
					ParamCooOld = "0";
			} 
			{
				ParamSupOld = Request.QueryString["ParamSupOld"];
				try
				{	
					if (String.IsNullOrEmpty(ParamSupOld))
						ParamSupOld = Session["ParamSupOld"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamSupOld)) 
					ParamSupOld = "0";
			} 
			{
				ParamDistritoOld = Request.QueryString["ParamDistritoOld"];
				try
				{	
					if (String.IsNullOrEmpty(ParamDistritoOld))
						ParamDistritoOld = Session["ParamDistritoOld"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamDistritoOld)) 
					ParamDistritoOld = "0";
			} 
			{
				ParamCooNew = Request.QueryString["ParamCooNew"];
				try
				{	
					if (String.IsNullOrEmpty(ParamCooNew))
						ParamCooNew = Session["ParamCooNew"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamCooNew)) 
					ParamCooNew = "0";
			} 
			{
				ParamSupNew = Request.QueryString["ParamSupNew"];
				try
				{	
					if (String.IsNullOrEmpty(ParamSupNew))
						ParamSupNew = Session["ParamSupNew"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamSupNew)) 
					ParamSupNew = "0";
			} 
			{
				ParamDistritoNew = Request.QueryString["ParamDistritoNew"];
				try
				{	
					if (String.IsNullOrEmpty(ParamDistritoNew))
						ParamDistritoNew = Session["ParamDistritoNew"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamDistritoNew)) 
					ParamDistritoNew = "0";
			} 
        	
            
            }
		
			
		base.OnInit(e);
		// Runs right after base initialization on every request; there is no IsPostBack check, so
		// a postback runs the process again.
		ExecutePreDefProcess();
	}
	
	public override void ShowFormulas()
	{
		
        	
        
	}
	
	public override void GetScreenFieldsValues()
	{
		
			
		// A new dictionary is built on each call; the six keys match the field names exactly, and
		// a duplicate Add would throw.
		this.PageProvider.AliasVariables = new Dictionary<string, object>();
        this.PageProvider.AliasVariables.Clear();
		this.PageProvider.AliasVariables.Add("ParamCooOld",ParamCooOld);
		this.PageProvider.AliasVariables.Add("ParamSupOld",ParamSupOld);
		this.PageProvider.AliasVariables.Add("ParamDistritoOld",ParamDistritoOld);
		this.PageProvider.AliasVariables.Add("ParamCooNew",ParamCooNew);
		this.PageProvider.AliasVariables.Add("ParamSupNew",ParamSupNew);
		this.PageProvider.AliasVariables.Add("ParamDistritoNew",ParamDistritoNew);
        
        
    }
        
    public void ExecutePreDefProcess()
    {
        try
        {
            GetScreenFieldsValues();
            GeneralDataProviderItem __Item = new GeneralDataProviderItem();
            // Validate fills the fresh item's Errors. A non-empty collection skips execution and
            // OnProcessSucceeded, and those errors are shown instead.
            this.PageProvider.Validate(__Item);
                
            if (__Item.Errors.Count == 0)
            {
				// Clears earlier error text before running; the null check covers a page where
				// ErrorLabel is not set.
				if (ErrorLabel != null) ErrorLabel.Text = "";
                this.PageProvider.ExecutePreDefinedProcess();
                OnProcessSucceeded();
            }
            else
                ShowErrors(__Item.Errors);
        }
        catch (Exception e)
        {
            // Any exception from filling parameters, validating or executing ends up here.
            // OnProcessFailed runs first, then the message is shown as a single "Error" entry.
            OnProcessFailed();
            NameValueCollection __ex = new NameValueCollection();
			__ex.Add("Error",e.Message);
            ShowErrors(__ex);
        }
    }
                
    #endregion Events
    #region Filters and resultset fields
    //Normally these methods don't need to be changed
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
        // Only the EnviarSupCoo provider gets an item; the match is exact and case-sensitive, and
        // any other name gets null.
        if (Provider.Name == "EnviarSupCoo")
		{
		
		 	return new PROJETO.DataProviders.bririvik_welvilix_membrosItem("bririvik_welvilix");
		
		}
        return null;
    }
        

	#endregion
}



}
