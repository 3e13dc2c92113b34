/*
 * Runs a server-side process once during page initialization, with no button or form input
 * involved. OnInit resolves two parameters, taking the query string first, then the session, then
 * a default, and immediately calls ExecutePreDefProcess. That method copies the parameters into
 * the provider's AliasVariables and validates. It then either executes the provider's predefined
 * process or shows the errors. GetDataProviderItem supplies the item for the provider named
 * AtualizarEmailLider.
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


public class Processo_Atualizar_Email : GeneralDataProcess, System.Web.SessionState.IRequiresSessionState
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
			return "35202";
		}
	}
	
	public override string PageName 
	{
		get
		{
			return "Processo_Atualizar_Email.aspx";
		}
	}
	
	public override void CreateProvider()
	{
		PageProvider = new PROJETO.DataProviders.Processo_Atualizar_EmailProcessProvider(this);
	}

	/// <summary>
	/// Assigned only in CreateProvider; ExecutePreDefProcess and GetScreenFieldsValues dereference
	/// it without a null check.
	/// </summary>
	DataProviders.Processo_Atualizar_EmailProcessProvider PageProvider;
	#endregion Web Form Designer
	#region Custom Variables
	public String ParamRolMembro = "";
	public String ParamEmail = "";
	#endregion 
	
	#region Page Events
	protected override void OnInit(EventArgs e)
	{
		
	{
			{
				// The query string wins over the session: the session value is read only when the
				// query value is null or empty. A missing session key makes Session[...] null, so
				// ToString throws and the empty catch swallows it, leaving the default below.
				// Example: no query value and no session entry gives "0".
				ParamRolMembro = Request.QueryString["ParamRolMembro"];
				try
				{	
					if (String.IsNullOrEmpty(ParamRolMembro))
						ParamRolMembro = Session["ParamRolMembro"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamRolMembro)) 
					ParamRolMembro = "0";
			} 
			{
				ParamEmail = Request.QueryString["ParamEmail"];
				try
				{	
					if (String.IsNullOrEmpty(ParamEmail))
						ParamEmail = Session["ParamEmail"].ToString();
				}
				catch 
				{
				}
				// ParamEmail defaults to an empty string rather than "0", so an absent email
				// reaches the provider as empty text.
				if (String.IsNullOrEmpty(ParamEmail)) 
					ParamEmail = "";
			} 
        	
            
            }
		
			
		// Parameters are resolved before base.OnInit, and the process runs right after it; with no
		// IsPostBack check, it runs on every request to this page.
		base.OnInit(e);
		ExecutePreDefProcess();
	}
	
	public override void ShowFormulas()
	{
		
        	
        
	}
	
	public override void GetScreenFieldsValues()
	{
		
			
		this.PageProvider.AliasVariables = new Dictionary<string, object>();
        this.PageProvider.AliasVariables.Clear();
		this.PageProvider.AliasVariables.Add("ParamRolMembro",ParamRolMembro);
		this.PageProvider.AliasVariables.Add("ParamEmail",ParamEmail);
        
        
    }
        
    public void ExecutePreDefProcess()
    {
        try
        {
            GetScreenFieldsValues();
            GeneralDataProviderItem __Item = new GeneralDataProviderItem();
            this.PageProvider.Validate(__Item);
                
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
        if (Provider.Name == "AtualizarEmailLider")
		{
		
		 	return new PROJETO.DataProviders.bririvik_welvilix_liderancaItem("bririvik_welvilix");
		
		}
        return null;
    }
        

	#endregion
}



}
