/*
 * Runs a predefined data process only when Button1 is clicked, not at init. OnInit resolves three
 * parameters from the query string, else the session, else a default, and ShowFormulas puts
 * ParamNomeCoordenacao into Label2. The click handler calls ExecutePreDefProcess, which passes the
 * parameters to the provider, validates and runs. Only when that succeeds does the handler
 * register client scripts that refresh the calling window and then close this one.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

using PROJETO.DataProviders;
using PROJETO.DataPages;


#endregion

namespace PROJETO.DataPages
{
#region Process Class

public class Processo_Deletar_Coordenacao : GeneralDataProcess, IRequiresSessionState
{
	#region Controls

	protected RadStyleSheetManager styleSheetManager;
	protected RadCodeBlock HeaderCodeBlock;
	protected RadCodeBlock BodyCodeBlock;
	protected ScriptManager MainScriptManager;
	/// <summary>
	/// Label2 receives ParamNomeCoordenacao in ShowFormulas, and Button1 starts the process.
	/// </summary>
	protected RadLabel Label1;
	protected RadLabel Label2;
	protected HtmlGenericControl Div1;
	protected RadButton Button1;
	protected RadButton Button2;
	protected HtmlGenericControl LayoutContainer1;
	protected HtmlForm Form1;
	protected RadCodeBlock EndCodeBlock;

	#endregion

	#region Variable Declarations

    
    public string ParamCoodernacao = "";
    
    public string ParamNomeCoordenacao = "";
    
    public string ParamDistrito = "";
    
    private Processo_Deletar_CoordenacaoProcessProvider PageProvider;
    #endregion


	#region Page Properties

	public override string FormID
	{
		get { return "35184"; }
	}

	public override string PageName
	{
		get { return "Processo_Deletar_Coordenacao.aspx"; }
	}

	public override void CreateProvider()
	{
		PageProvider = new Processo_Deletar_CoordenacaoProcessProvider(this);
	}

	#endregion
		
		
	#region Event Acttions

    protected override void OnInit(EventArgs e)
    {
        // Query string first, then session, then default: with no ParamCoodernacao in the URL and
        // 9 in the session, the value is "9". A missing session key yields null, and the empty
        // catch absorbs the ToString failure.
        ParamCoodernacao = HttpContext.Current.Request.QueryString["ParamCoodernacao"];
        try
        { if (String.IsNullOrEmpty(ParamCoodernacao)) ParamCoodernacao = HttpContext.Current.Session["ParamCoodernacao"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamCoodernacao)) ParamCoodernacao = "0";
        
        ParamNomeCoordenacao = HttpContext.Current.Request.QueryString["ParamNomeCoordenacao"];
        try
        { if (String.IsNullOrEmpty(ParamNomeCoordenacao)) ParamNomeCoordenacao = HttpContext.Current.Session["ParamNomeCoordenacao"].ToString(); }
        catch {  }
        // The display name defaults to an empty string, so Label2 is blank when neither source
        // supplies it.
        if (String.IsNullOrEmpty(ParamNomeCoordenacao)) ParamNomeCoordenacao = "";
        
        ParamDistrito = HttpContext.Current.Request.QueryString["ParamDistrito"];
        try
        { if (String.IsNullOrEmpty(ParamDistrito)) ParamDistrito = HttpContext.Current.Session["ParamDistrito"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamDistrito)) ParamDistrito = "0";
        
		// Initialisation here does not run the process; only Button1's click does.
		base.OnInit(e);
    }

	#endregion
	
	
	#region Show Formulas
	
	public override void ShowFormulas()
	{
		// Angle brackets in both labels are turned into entities so the text renders literally: a
		// name of "A<B>" is emitted as "A&lt;B&gt;".
		Label1.Text = Label1.Text.Replace("<", "&lt;");
		Label1.Text = Label1.Text.Replace(">", "&gt;");
		
			try
			{
				Label2.Text = ParamNomeCoordenacao.ToString();
			}
			catch
			{
				Label2.Text = "";
			}
			// Removes the current culture's text for double.NaN from the label.
			Label2.Text = Label2.Text.Replace(double.NaN.ToString(), ""); 

		Label2.Text = Label2.Text.Replace("<", "&lt;");
		Label2.Text = Label2.Text.Replace(">", "&gt;");

	}
	
	#endregion
	
	#region Get Controls Values
		
	public override void GetScreenFieldsValues()
    {
		// A new dictionary on each call means a repeated click cannot cause a duplicate-key error
		// from Add.
		PageProvider.AliasVariables = new Dictionary<string, object>();
		PageProvider.AliasVariables.Clear();
		
		PageProvider.AliasVariables.Add("ParamCoodernacao", ParamCoodernacao);

		PageProvider.AliasVariables.Add("ParamNomeCoordenacao", ParamNomeCoordenacao);

		PageProvider.AliasVariables.Add("ParamDistrito", ParamDistrito);
    }
	
	#endregion
	
	#region Process DataProvider
	
		
	#region ExecutePreDefProcess Method

    
    /// <summary>
    /// Validation errors block the process and are shown. With none, the error label is cleared
    /// before running, which is what lets the click handler read an empty label as success.
    /// Exceptions call OnProcessFailed and show one "Error" entry.
    /// </summary>
    public void ExecutePreDefProcess()
    {
        GeneralDataProviderItem _Item;
        NameValueCollection _Error;
        
        try
        {
            GetScreenFieldsValues();
            _Item = new GeneralDataProviderItem();

            PageProvider.Validate(_Item);

            if (_Item.Errors.Count == 0)
            {
                if (ErrorLabel != null) ErrorLabel.Text = "";
                PageProvider.ExecutePreDefinedProcess();
                OnProcessSucceeded();
            }
            else
                ShowErrors(_Item.Errors);
        }
        catch (Exception ex)
        {
            OnProcessFailed();
            _Error = new NameValueCollection();
            _Error.Add("Error", ex.Message);
            ShowErrors(_Error);
        }
    }
    
	#endregion
	
	#endregion
	#region GetDataProviderItem
	
	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		// Only this provider name gets an item; others get null.
		if(Provider.Name == "Deletetar_Coordencao")
		{
			return new bririvik_cafinpi_cordenacaoItem("bririvik_cafinpi");
		}

	return null;	
	}	
	
	#endregion
	
	/// <summary>
	/// Runs the process, then registers two startup scripts only if it succeeded, so a failed run
	/// leaves the window open with its errors visible.
	/// </summary>
	protected void ___Button1_OnClick(Object sender, EventArgs e)
	{
		
		
			// Success here means ErrorLabel ends empty, which ExecutePreDefProcess ensures by
			// blanking it just before running the process.
			bool _ExecutePreDefProcessSuccess = true;
			try
			{
				//  Execute the process ExecutePreDefProcess
				ExecutePreDefProcess();
				// ExecutePreDefProcess shows its errors in ErrorLabel and throws none
				_ExecutePreDefProcessSuccess = ErrorLabel.Text == "";
			}
			catch(Exception Exc)
			{
				_ExecutePreDefProcessSuccess = false;
				NameValueCollection _ErrorP = new NameValueCollection();
				_ErrorP.Add("Error", Exc.Message);
				ShowErrors(_ErrorP);
			}
		
		
			bool _RegisterStartupScriptSuccess = true;
			// Register Refresh Caller Page Client Script Block
			if (_ExecutePreDefProcessSuccess)
			try
			{
				// Registered before the close script, so the caller refreshes first. The
				// client-side try/catch keeps a missing RadWindow from raising a script error.
				Page.ClientScript.RegisterStartupScript(GetType(), "RefreshCallerPage", "<script>try { GetRadWindow().Caller.Refresh(); } catch (e) {}</script>");
			}
			catch(Exception Exc)
			{
				_RegisterStartupScriptSuccess = false;
				NameValueCollection _ErrorP = new NameValueCollection();
				_ErrorP.Add("Error", Exc.Message);
				ShowErrors(_ErrorP);
			}
		
		
			bool _RegisterCloseScriptSuccess = true;
			// Register CloseWindow Client Script Block
			if (_ExecutePreDefProcessSuccess)
			try
			{
				// A distinct key is needed here, since a second registration under the same type
				// and key would be ignored.
				Page.ClientScript.RegisterStartupScript(GetType(), "CloseWindow", "<script>try { GetRadWindow().close();} catch (e) {}</script>");
			}
			catch(Exception Exc)
			{
				_RegisterCloseScriptSuccess = false;
				NameValueCollection _ErrorP = new NameValueCollection();
				_ErrorP.Add("Error", Exc.Message);
				ShowErrors(_ErrorP);
			}
		
	}

}

#endregion

}
