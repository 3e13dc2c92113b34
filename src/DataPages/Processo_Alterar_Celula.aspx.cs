/*
 * Runs a predefined data process as soon as the page initialises, with no input of its own. OnInit
 * resolves five parameters, each from the query string, else the session, else "0", and after base
 * initialisation calls ExecutePreDefProcess. That method copies the parameters into the provider's
 * AliasVariables through GetScreenFieldsValues and validates. It then either runs the provider's
 * process or shows the errors. GetDataProviderItem supplies the item that the provider named
 * "Alterar_Celula" works on.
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

public class Processo_Alterar_Celula : GeneralDataProcess, IRequiresSessionState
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
    /// Each parameter holds its resolved value as a string, and OnInit replaces the empty initial
    /// value before anything reads it.
    /// </summary>
    public string ParamRolMembro = "";
    
    public string ParamDistrito = "";
    
    public string ParamCoordenacao = "";
    
    public string ParamSupervisao = "";
    
    public string ParamCelula = "";
    
    /// <summary>
    /// Set by CreateProvider. GetScreenFieldsValues dereferences it, so if it is null when the
    /// process runs, the resulting exception is caught and shown by ExecutePreDefProcess.
    /// </summary>
    private Processo_Alterar_CelulaProcessProvider PageProvider;
    #endregion


	#region Page Properties

	public override string FormID
	{
		get { return "35076"; }
	}

	public override string PageName
	{
		get { return "Processo_Alterar_Celula.aspx"; }
	}

	public override void CreateProvider()
	{
		PageProvider = new Processo_Alterar_CelulaProcessProvider(this);
	}

	#endregion
		
		
	#region Event Acttions

    protected override void OnInit(EventArgs e)
    {
        // The query string wins over the session: ?ParamRolMembro=15 gives "15", no query value
        // with 7 in the session gives "7", and neither gives "0". A missing session key yields
        // null, so ToString throws, and the empty catch leaves the value empty for the default
        // line.
        ParamRolMembro = HttpContext.Current.Request.QueryString["ParamRolMembro"];
        try
        { if (String.IsNullOrEmpty(ParamRolMembro)) ParamRolMembro = HttpContext.Current.Session["ParamRolMembro"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamRolMembro)) ParamRolMembro = "0";
        
        ParamDistrito = HttpContext.Current.Request.QueryString["ParamDistrito"];
        try
        { if (String.IsNullOrEmpty(ParamDistrito)) ParamDistrito = HttpContext.Current.Session["ParamDistrito"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamDistrito)) ParamDistrito = "0";
        
        ParamCoordenacao = HttpContext.Current.Request.QueryString["ParamCoordenacao"];
        try
        { if (String.IsNullOrEmpty(ParamCoordenacao)) ParamCoordenacao = HttpContext.Current.Session["ParamCoordenacao"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamCoordenacao)) ParamCoordenacao = "0";
        
        ParamSupervisao = HttpContext.Current.Request.QueryString["ParamSupervisao"];
        try
        { if (String.IsNullOrEmpty(ParamSupervisao)) ParamSupervisao = HttpContext.Current.Session["ParamSupervisao"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamSupervisao)) ParamSupervisao = "0";
        
        ParamCelula = HttpContext.Current.Request.QueryString["ParamCelula"];
        try
        { if (String.IsNullOrEmpty(ParamCelula)) ParamCelula = HttpContext.Current.Session["ParamCelula"].ToString(); }
        catch {  }
        if (String.IsNullOrEmpty(ParamCelula)) ParamCelula = "0";
        
		// The parameters must be resolved before the process reads them. The process then runs
		// during initialisation on every request, postbacks included.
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
		// A new dictionary on each call means Add never meets a duplicate key on repeated runs.
		// The keys match the query and session names.
		PageProvider.AliasVariables = new Dictionary<string, object>();
		PageProvider.AliasVariables.Clear();
		
		PageProvider.AliasVariables.Add("ParamRolMembro", ParamRolMembro);

		PageProvider.AliasVariables.Add("ParamDistrito", ParamDistrito);

		PageProvider.AliasVariables.Add("ParamCoordenacao", ParamCoordenacao);

		PageProvider.AliasVariables.Add("ParamSupervisao", ParamSupervisao);

		PageProvider.AliasVariables.Add("ParamCelula", ParamCelula);
    }
	
	#endregion
	
	#region Process DataProvider
	
		
	#region ExecutePreDefProcess Method

    
    /// <summary>
    /// Validation errors stop the process and are shown instead. With none, the error label is
    /// blanked, the process runs and OnProcessSucceeded fires. Any exception, from validation or
    /// the process, calls OnProcessFailed and shows its message under the key "Error".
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
		// Only this provider name gets an item; any other name yields null.
		if(Provider.Name == "Alterar_Celula")
		{
			return new bririvik_cafinpi_membrosItem("bririvik_cafinpi");
		}

	return null;	
	}	
	
	#endregion
	
}

#endregion

}
