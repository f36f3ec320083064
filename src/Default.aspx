<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Jquery_Asp.Net._Default" %>
<!DOCTYPE html>
<html>
<head>
    <title>Jquery_Asp.Net</title>
    <script src="Scripts/jquery.min.js"></script>
    <script>
        $(function () {
            $("#btnAdd").click(function () {
                $.post("Default.aspx", { name: $("#frmAdd").serialize() }, function (data) {
                    $("#result").text("Name: " + data.Name + ", Age: " + data.Age);
                }, "json");
            });
        });
    </script>
</head>
<body>
    <form id="frmAdd" runat="server">
        Name: <input type="text" id="txtName" runat="server" />
        Age: <input type="text" id="txtAge" runat="server" />
        <input type="button" id="btnAdd" value="Add" />
    </form>
    <div id="result"></div>
</body>
</html>
