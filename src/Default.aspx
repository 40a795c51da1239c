<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="WebSite._Default" %>
<!DOCTYPE html>
<html>
<head><title>压缩与解压</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" Text="压缩文件存放目录："></asp:Label>
        <asp:TextBox ID="txtPaht" runat="server"></asp:TextBox><br />
        <asp:Label ID="Label2" runat="server" Text="压缩级别："></asp:Label>
        <asp:DropDownList ID="droplevel" runat="server">
            <asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem>
            <asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem>
            <asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem>
            <asp:ListItem>9</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="btnZip" runat="server" Text="压缩" OnClick="Button1_Click" /><br />
        <asp:Label ID="Label3" runat="server" Text="解压目录："></asp:Label>
        <asp:TextBox ID="txtUnZip" runat="server"></asp:TextBox>
        <asp:Button ID="btnUnZip" runat="server" Text="解压" OnClick="btnUnZip_Click" />
    </form>
</body>
</html>
