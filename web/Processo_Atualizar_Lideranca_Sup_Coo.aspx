<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Atualizar_Lideranca_Sup_Coo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Atualizar_Lideranca_Sup_Coo</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
