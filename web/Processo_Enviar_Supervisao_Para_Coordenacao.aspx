<%@ Page Language="C#" Inherits="PROJETO.DataPages.Processo_Enviar_Supervisao_Para_Coordenacao" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Processo_Enviar_Supervisao_Para_Coordenacao</title></head>
<body><form id="Form1" runat="server"></form></body>
</html>
