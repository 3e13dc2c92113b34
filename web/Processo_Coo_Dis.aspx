<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Coo_Dis" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Coo_Dis</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
