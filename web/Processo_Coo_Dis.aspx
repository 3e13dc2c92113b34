<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Coo_Dis" %>
<!DOCTYPE html>
<html>
<head><title>Processo_Coo_Dis</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
