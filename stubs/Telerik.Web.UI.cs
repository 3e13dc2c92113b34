// Stand-in for Telerik.Web.UI (commercial, not served): only the controls that the pages declare.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Registers nothing, unlike Telerik's manager.
    /// </summary>
    public class RadStyleSheetManager : Control { }

    public class RadCodeBlock : Control { }

    public class RadLabel : Label { }

    public class RadButton : Button { }
}
