<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Deletar_Celula" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Deletar_Celula</title></head>
<body>
<form id="Form1" runat="server">
<telerik:RadLabel ID="Label1" runat="server" Text="Deseja excluir esta célula?" />
<telerik:RadLabel ID="Label2" runat="server" />
<telerik:RadButton ID="Button1" runat="server" Text="Sim" OnClick="___Button1_OnClick" />
<telerik:RadButton ID="Button2" runat="server" Text="Não" OnClientClick="try { GetRadWindow().close(); } catch (e) {} return false;" />
</form>
</body>
</html>
