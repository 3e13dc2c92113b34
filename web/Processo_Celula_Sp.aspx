<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Celula_Sp" %>
<!DOCTYPE html>
<html>
<head><title>Processo_Celula_Sp</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
