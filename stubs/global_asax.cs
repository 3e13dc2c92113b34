// Stand-in for ASP.global_asax, the type that ASP.NET generates from Global.asax: the pages only name it.
namespace ASP
{
    public class global_asax : System.Web.HttpApplication
    {
    }
}
