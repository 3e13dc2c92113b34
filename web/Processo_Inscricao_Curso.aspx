<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Inscricao_Curso" %>
<!DOCTYPE html>
<html>
<head><title>Processo_Inscricao_Curso</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
