<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_TB_Celula_Sup_x_Coo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_TB_Celula_Sup_x_Coo</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
