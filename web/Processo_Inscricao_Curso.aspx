<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Inscricao_Curso" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Inscricao_Curso</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
