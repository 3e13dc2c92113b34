<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Atualizar_Email" %>
<!DOCTYPE html>
<html>
<head><title>Processo_Atualizar_Email</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
