<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Cadastrar_Lideranca" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Cadastrar_Lideranca</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
