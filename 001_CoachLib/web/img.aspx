<%@ Page Language="C#" %>
<script runat="server">
	// Serves only uploaded pictures: img.aspx?f=blogs/<login>/files/<name>.
	void Page_Load(object sender, EventArgs e)
	{
		string f = Request.QueryString["f"];
		string file = f == null ? null : BlogEngine.Config.ROOT + "/" + f;
		if (f == null || !System.Text.RegularExpressions.Regex.IsMatch(f, "^blogs/[A-Za-z0-9_.-]+/files/[^/\\\\]+$") || f.IndexOf("..") >= 0 || !System.IO.File.Exists(file))
		{
			Response.StatusCode = 404;
			Response.End();
		}
		Response.ContentType = "image/jpeg";
		Response.WriteFile(file);
		Response.End();
	}
</script>
