<%@ Page Language="C#" AutoEventWireup="false" Inherits="biblio.WebForm1" %>
<html>
	<head>
		<title>biblio</title>
	</head>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:TextBox id="TextBox1" runat="server"></asp:TextBox>
			<asp:Button id="Button1" runat="server" Text="Search"></asp:Button>
			<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox1" ErrorMessage="Please enter part of a title"></asp:RequiredFieldValidator>
			<br>
			<asp:DataGrid id="DataGrid1" runat="server"></asp:DataGrid>
			<asp:Label id="Label1" runat="server"></asp:Label>
		</form>
	</body>
</html>
