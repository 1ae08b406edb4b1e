<%@ Page Language="C#" %>
<%@ Register TagPrefix="xg" Namespace="DRASATRO.XGantt.Web" Assembly="DRASATRO.XGantt" %>
<!DOCTYPE html>
<html>
<head><title>VcGantt</title></head>
<body>
	<form runat="server">
		<xg:VcGantt ID="Gantt" runat="server" Width="600" Height="300" TmpImageDir="~/tmp" />
	</form>
</body>
</html>
