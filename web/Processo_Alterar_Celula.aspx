<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Alterar_Celula" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Alterar_Celula</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
