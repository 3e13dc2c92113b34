/*
 * Runs a process during page initialization that takes an old and a new value for two parameter
 * pairs, ParamDisOld/ParamDisNew and ParamCooOld/ParamCooNew. OnInit resolves each one from the
 * query string, then the session, then "0", and calls ExecutePreDefProcess at once. That method
 * hands the four values to the provider through AliasVariables, validates, and then executes or
 * reports errors. The provider named AtualizarSup gets its item from GetDataProviderItem.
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


public class Processo_Coo_Distrito : GeneralDataProcess, System.Web.SessionState.IRequiresSessionState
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
			return "36439";
		}
	}
	
	public override string PageName 
	{
		get
		{
			return "Processo_Coo_Distrito.aspx";
		}
	}
	
	public override void CreateProvider()
	{
		PageProvider = new PROJETO.DataProviders.Processo_Coo_DistritoProcessProvider(this);
	}

	DataProviders.Processo_Coo_DistritoProcessProvider PageProvider;
	#endregion Web Form Designer
	#region Custom Variables
	public String ParamDisOld = "";
	public String ParamCooOld = "";
	public String ParamDisNew = "";
	public String ParamCooNew = "";
	#endregion 
	
	#region Page Events
	protected override void OnInit(EventArgs e)
	{
		
	{
			{
				// All four parameters are resolved the same way: the query value first, the
				// session only when that value is null or empty, and "0" when neither gives text.
				// A missing session entry throws on ToString and is swallowed. Example:
				// ?ParamDisOld=7 with session ParamDisOld=9 yields "7".
				ParamDisOld = Request.QueryString["ParamDisOld"];
				try
				{	
					if (String.IsNullOrEmpty(ParamDisOld))
						ParamDisOld = Session["ParamDisOld"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamDisOld)) 
					ParamDisOld = "0";
			} 
			{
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
				ParamDisNew = Request.QueryString["ParamDisNew"];
				try
				{	
					if (String.IsNullOrEmpty(ParamDisNew))
						ParamDisNew = Session["ParamDisNew"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamDisNew)) 
					ParamDisNew = "0";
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
        	
            
            }
		
			
		base.OnInit(e);
		// Executes as soon as initialization finishes, on every request including postbacks, since
		// nothing checks IsPostBack.
		ExecutePreDefProcess();
	}
	
	public override void ShowFormulas()
	{
		
        	
        
	}
	
	public override void GetScreenFieldsValues()
	{
		
			
		// Builds a fresh dictionary on each call, so values from an earlier call never linger; Add
		// throws on a repeated key, so each name must appear once.
		this.PageProvider.AliasVariables = new Dictionary<string, object>();
        this.PageProvider.AliasVariables.Clear();
		this.PageProvider.AliasVariables.Add("ParamDisOld",ParamDisOld);
		this.PageProvider.AliasVariables.Add("ParamCooOld",ParamCooOld);
		this.PageProvider.AliasVariables.Add("ParamDisNew",ParamDisNew);
		this.PageProvider.AliasVariables.Add("ParamCooNew",ParamCooNew);
        
        
    }
        
    public void ExecutePreDefProcess()
    {
        try
        {
            // Inside the try, so a failure while filling AliasVariables is reported through the
            // catch just like a failure in the process itself.
            GetScreenFieldsValues();
            GeneralDataProviderItem __Item = new GeneralDataProviderItem();
            this.PageProvider.Validate(__Item);
                
            // Executes only when Validate recorded no errors; otherwise the validation errors are
            // shown, and both the process and OnProcessSucceeded are skipped.
            if (__Item.Errors.Count == 0)
            {
				if (ErrorLabel != null) ErrorLabel.Text = "";
                this.PageProvider.ExecutePreDefinedProcess();
                OnProcessSucceeded();
            }
            else
                ShowErrors(__Item.Errors);
        }
        catch (Exception e)
        {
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
        // Exact, case-sensitive match on the provider name; any other provider gets null.
        if (Provider.Name == "AtualizarSup")
		{
		
		 	return new PROJETO.DataProviders.bririvik_welvilix_supervisaoItem("bririvik_welvilix");
		
		}
        return null;
    }
        

	#endregion
}



}
