/*
 * Runs a predefined data process at page initialisation using four parameters: ParamDisOld,
 * ParamCooOld, ParamDisNew and ParamCooNew. OnInit takes each from the query string, else the
 * session, else "0", then calls ExecutePreDefProcess after base initialisation. That method passes
 * the parameters to the provider as AliasVariables, validates, and runs the process or shows the
 * errors. GetDataProviderItem gives the provider named "AtualizarTabSup" its item.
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

public class Processo_Coo_Dis : GeneralDataProcess, IRequiresSessionState
{
	#region Controls

	protected RadStyleSheetManager styleSheetManager;
	protected RadCodeBlock HeaderCodeBlock;
	protected RadCodeBlock BodyCodeBlock;
	protected ScriptManager MainScriptManager;
	protected HtmlGenericControl __MainDiv;
	protected HtmlForm Form1;
	protected RadCodeBlock EndCodeBlock;

	#endregion

	#region Variable Declarations

    
    /// <summary>
    /// Old and new values travel as strings, and each defaults to "0" when neither the query string
    /// nor the session supplies it.
    /// </summary>
    public string ParamDisOld = "";
    
    public string ParamCooOld = "";
    
    public string ParamDisNew = "";
    
    public string ParamCooNew = "";
    
    /// <summary>
    /// Set by CreateProvider; a null here becomes an exception that is caught and reported inside
    /// ExecutePreDefProcess.
    /// </summary>
    private Processo_Coo_DisProcessProvider PageProvider;
    #endregion


	#region Page Properties

	public override string FormID
	{
		get { return "36448"; }
	}

	public override string PageName
	{
		get { return "Processo_Coo_Dis.aspx"; }
	}

	public override void CreateProvider()
	{
		PageProvider = new Processo_Coo_DisProcessProvider(this);
	}

	#endregion
		
		
	#region Event Acttions

    protected override void OnInit(EventArgs e)
    {
        // For ?ParamDisOld=3 the value is "3". Without it the session value is used; a missing
        // session key throws on ToString, which the empty catch absorbs, so the value falls to
        // "0".
        ParamDisOld = HttpContext.Current.Request.QueryString["ParamDisOld"];
        try
        { if (String.IsNullOrEmpty(ParamDisOld)) ParamDisOld = HttpContext.Current.Session["ParamDisOld"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamDisOld)) ParamDisOld = "0";
        
        ParamCooOld = HttpContext.Current.Request.QueryString["ParamCooOld"];
        try
        { if (String.IsNullOrEmpty(ParamCooOld)) ParamCooOld = HttpContext.Current.Session["ParamCooOld"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamCooOld)) ParamCooOld = "0";
        
        ParamDisNew = HttpContext.Current.Request.QueryString["ParamDisNew"];
        try
        { if (String.IsNullOrEmpty(ParamDisNew)) ParamDisNew = HttpContext.Current.Session["ParamDisNew"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamDisNew)) ParamDisNew = "0";
        
        ParamCooNew = HttpContext.Current.Request.QueryString["ParamCooNew"];
        try
        { if (String.IsNullOrEmpty(ParamCooNew)) ParamCooNew = HttpContext.Current.Session["ParamCooNew"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamCooNew)) ParamCooNew = "0";
        
		// Runs the process during init on every request, postbacks included, after the parameters
		// above are settled.
		base.OnInit(e);
		ExecutePreDefProcess();
    }

	#endregion
	
	
	#region Show Formulas
	
	public override void ShowFormulas()
	{
	}
	
	#endregion
	
	#region Get Controls Values
		
	public override void GetScreenFieldsValues()
    {
		// A new dictionary on each call keeps Add free of duplicate-key errors across runs.
		PageProvider.AliasVariables = new Dictionary<string, object>();
		PageProvider.AliasVariables.Clear();
		
		PageProvider.AliasVariables.Add("ParamDisOld", ParamDisOld);

		PageProvider.AliasVariables.Add("ParamCooOld", ParamCooOld);

		PageProvider.AliasVariables.Add("ParamDisNew", ParamDisNew);

		PageProvider.AliasVariables.Add("ParamCooNew", ParamCooNew);
    }
	
	#endregion
	
	#region Process DataProvider
	
		
	#region ExecutePreDefProcess Method

    
    /// <summary>
    /// No process runs while Validate leaves errors in the item; those errors are shown instead.
    /// Exceptions trigger OnProcessFailed and appear as one "Error" entry.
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
		// Any provider name other than this one gets null.
		if(Provider.Name == "AtualizarTabSup")
		{
			return new bririvik_cafinpi_supervisaoItem("bririvik_cafinpi");
		}

	return null;	
	}	
	
	#endregion
	
}

#endregion

}
