<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Inserir_Distrito" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Inserir_Distrito</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
