<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Celula_Sp" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Celula_Sp</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
