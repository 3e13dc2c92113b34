/*
 * Unlike the sibling pages, this page does not run its process at initialization: OnInit only
 * resolves five parameters from the query string, the session or defaults. ShowFormulas fills
 * Label2 with ParamCelulaNome for display. Clicking Button1 runs ExecutePreDefProcess, which
 * passes all five values to the provider through AliasVariables, validates and executes. When that
 * leaves ErrorLabel empty, the click registers client scripts that refresh the caller of the
 * hosting RadWindow and then close it.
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


public class Processo_Deletar_Celula : GeneralDataProcess, System.Web.SessionState.IRequiresSessionState
{	
	#region Web Form Designer
	protected Telerik.Web.UI.RadStyleSheetManager styleSheetManager;
	protected Telerik.Web.UI.RadCodeBlock HeaderCodeBlock;
	protected Telerik.Web.UI.RadCodeBlock BodyCodeBlock;
	protected System.Web.UI.ScriptManager MainScriptManager;
	protected Telerik.Web.UI.RadLabel Label1;
	protected Telerik.Web.UI.RadLabel Label2;
	protected System.Web.UI.HtmlControls.HtmlGenericControl Div1;
	protected Telerik.Web.UI.RadButton Button1;
	protected Telerik.Web.UI.RadButton Button2;
	protected System.Web.UI.HtmlControls.HtmlGenericControl LayoutContainer1;
	protected System.Web.UI.HtmlControls.HtmlForm Form1;
	protected Telerik.Web.UI.RadCodeBlock EndCodeBlock;

	public override string FormID 
	{
		get
		{
			return "35188";
		}
	}
	
	public override string PageName 
	{
		get
		{
			return "Processo_Deletar_Celula.aspx";
		}
	}
	
	public override void CreateProvider()
	{
		PageProvider = new PROJETO.DataProviders.Processo_Deletar_CelulaProcessProvider(this);
	}

	DataProviders.Processo_Deletar_CelulaProcessProvider PageProvider;
	#endregion Web Form Designer
	#region Custom Variables
	public String ParamDistrito = "";
	public String ParamCoordencao = "";
	public String ParamSupervisao = "";
	public String ParamCelula = "";
	public String ParamCelulaNome = "";
	#endregion 
	
	#region Page Events
	protected override void OnInit(EventArgs e)
	{
		
	{
			{
				// The numeric parameters fall back to "0", while ParamCelulaNome falls back to an
				// empty string. A query value wins over the session, and a missing session entry
				// throws inside the try and is ignored.
				ParamDistrito = Request.QueryString["ParamDistrito"];
				try
				{	
					if (String.IsNullOrEmpty(ParamDistrito))
						ParamDistrito = Session["ParamDistrito"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamDistrito)) 
					ParamDistrito = "0";
			} 
			{
				ParamCoordencao = Request.QueryString["ParamCoordencao"];
				try
				{	
					if (String.IsNullOrEmpty(ParamCoordencao))
						ParamCoordencao = Session["ParamCoordencao"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamCoordencao)) 
					ParamCoordencao = "0";
			} 
			{
				ParamSupervisao = Request.QueryString["ParamSupervisao"];
				try
				{	
					if (String.IsNullOrEmpty(ParamSupervisao))
						ParamSupervisao = Session["ParamSupervisao"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamSupervisao)) 
					ParamSupervisao = "0";
			} 
			{
				ParamCelula = Request.QueryString["ParamCelula"];
				try
				{	
					if (String.IsNullOrEmpty(ParamCelula))
						ParamCelula = Session["ParamCelula"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamCelula)) 
					ParamCelula = "0";
			} 
			{
				ParamCelulaNome = Request.QueryString["ParamCelulaNome"];
				try
				{	
					if (String.IsNullOrEmpty(ParamCelulaNome))
						ParamCelulaNome = Session["ParamCelulaNome"].ToString();
				}
				catch 
				{
				}
				if (String.IsNullOrEmpty(ParamCelulaNome)) 
					ParamCelulaNome = "";
			} 
        	
            
            }
		
			
		// No process call here: the process runs only from ___Button1_OnClick.
		base.OnInit(e);
	}
	
	public override void ShowFormulas()
	{
		
        	
            // Escapes angle brackets so the label text is shown literally rather than parsed as
            // markup.
            Label1.Text = Label1.Text.Replace("<", "&lt;");
            Label1.Text = Label1.Text.Replace(">", "&gt;");
            {
                try
                {
                    // After OnInit, ParamCelulaNome holds either text or an empty string; the
                    // catch falls back to empty text if the assignment fails.
                    Label2.Text=ParamCelulaNome.ToString();
                }
                catch
                {
                    Label2.Text="";
                }
            }
            // Strips the current culture's text for NaN before escaping. Example: the name "A<B"
            // becomes "A&lt;B", and a name equal to that NaN text becomes empty.
            Label2.Text = Label2.Text.Replace(double.NaN.ToString(), "");
            Label2.Text = Label2.Text.Replace("<", "&lt;");
            Label2.Text = Label2.Text.Replace(">", "&gt;");
        
	}
	
	public override void GetScreenFieldsValues()
	{
		
			
		this.PageProvider.AliasVariables = new Dictionary<string, object>();
        this.PageProvider.AliasVariables.Clear();
		this.PageProvider.AliasVariables.Add("ParamDistrito",ParamDistrito);
		this.PageProvider.AliasVariables.Add("ParamCoordencao",ParamCoordencao);
		this.PageProvider.AliasVariables.Add("ParamSupervisao",ParamSupervisao);
		this.PageProvider.AliasVariables.Add("ParamCelula",ParamCelula);
		this.PageProvider.AliasVariables.Add("ParamCelulaNome",ParamCelulaNome);
        
        
    }
        
    public void ExecutePreDefProcess()
    {
        try
        {
            GetScreenFieldsValues();
            GeneralDataProviderItem __Item = new GeneralDataProviderItem();
            // Validation runs against a fresh item; only its Errors collection is consulted.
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
        // Case-sensitive match; any other provider name gets null.
        if (Provider.Name == "DeletarCelula")
		{
		
		 	return new PROJETO.DataProviders.bririvik_welvilix_celulasItem("bririvik_welvilix");
		
		}
        return null;
    }
        

                
	/// <summary>
	/// Success of the process is read from ErrorLabel afterwards, and an empty label counts as
	/// success. If ErrorLabel is null, reading Text throws, the catch sets __Success1 to false, and
	/// nothing is registered.
	/// </summary>
	protected void ___Button1_OnClick(Object sender, EventArgs e)
	{
		bool __Success1=true;
		// ExecutePreDefProcess shows its errors in ErrorLabel and throws none
		try { ExecutePreDefProcess(); __Success1=ErrorLabel.Text=="";}
		catch (Exception ex)
		{
			__Success1=false;
			NameValueCollection __e = new NameValueCollection();
			__e.Add("Error",ex.Message);
			ShowErrors(__e);
		}
			
		
		bool __Success2=true;
		// The refresh and close scripts are registered only when the process succeeded, so on
		// failure the window stays open showing the errors.
		if (__Success1)
		try 
	{ 
		// Distinct keys let both scripts register, since a second registration with the same type
		// and key is ignored. The JavaScript try/catch keeps the page from failing when it is not
		// inside a RadWindow.
		ClientScript.RegisterStartupScript(GetType(), "RefreshCallerPage", "<script>try { GetRadWindow().Caller.Refresh(); } catch (e) {}</script>");
	}
		catch (Exception ex)
		{
			__Success2=false;
			NameValueCollection __e = new NameValueCollection();
			__e.Add("Error",ex.Message);
			ShowErrors(__e);
		}
			
		
		bool __Success3=true;
		if (__Success1)
		try 
	{ 
		// Registered after the refresh script, so the caller reloads before the window closes.
		ClientScript.RegisterStartupScript(GetType(), "CloseWindow", "<script>try { GetRadWindow().close();} catch (e) {}</script>");
	}
		catch (Exception ex)
		{
			__Success3=false;
			NameValueCollection __e = new NameValueCollection();
			__e.Add("Error",ex.Message);
			ShowErrors(__e);
		}
	}
	#endregion
}



}
