<%@ Page Language="C#" %>
<%@ Register Assembly="BRABELIA.Component" Namespace="BRABELIA.Component" TagPrefix="b" %>
<form runat="server">
<b:DateTextBox ID="From" runat="server" />
<b:DateTextBox ID="To" runat="server" Text="2026-12-14" />
<asp:Button ID="Send" runat="server" Text="Send" />
</form>
