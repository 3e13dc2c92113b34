/*
 * Base page for process pages. At init it has the subclass build its provider and then adds an
 * error label to the form. Before rendering it has the subclass show its formulas. ShowErrors
 * writes validation messages into that label. The two empty virtual hooks are there for subclasses
 * to override.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

///
///Classe base das páginas de processo.
///
namespace PROJETO.DataProviders
{
    public abstract class GeneralDataProcess : Page
    {
        ///
        ///Rótulo onde a página mostra os erros do processo.
        ///
        public Label ErrorLabel;

        public abstract string FormID { get; }

        public abstract string PageName { get; }

        public abstract void CreateProvider();

        public abstract void ShowFormulas();

        public abstract void GetScreenFieldsValues();

        public abstract GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider);

        protected override void OnInit(EventArgs e)
        {
            CreateProvider();
            ErrorLabel = new Label();
            // Page.Form must exist when this runs, since the label is added to the page's form.
            Form.Controls.Add(ErrorLabel);
            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            ShowFormulas();
            base.OnPreRender(e);
        }

        ///
        ///Mostra as mensagens de erro em ErrorLabel.
        ///
        public void ShowErrors(NameValueCollection Errors)
        {
            // Every message of every key is HTML-encoded and then joined, so the only markup in
            // the label is the <br /> separators; for example, two messages on one key become two
            // lines.
            ErrorLabel.Text = String.Join("<br />", Errors.AllKeys.SelectMany(Errors.GetValues).Select(HttpUtility.HtmlEncode));
        }

        public virtual void OnProcessSucceeded()
        {
        }

        public virtual void OnProcessFailed()
        {
        }
    }
}
