// Stand-in for AjaxControlToolkit (not served): the pages only name its namespace.
namespace AjaxControlToolkit
{
}
