<%@ Page Language="C#" %>
<%@ Import Namespace="BlogEngine" %>
<script runat="server">
	void Page_Load(object sender, EventArgs e)
	{
		string login = Request.QueryString["login"];
		if (login == null || !System.Text.RegularExpressions.Regex.IsMatch(login, "^[A-Za-z0-9_.-]+$") || login.IndexOf("..") >= 0)
		{
			Response.StatusCode = 404;
			Response.End();
		}
		TemplateManager.Pages page = TemplateManager.Pages.Journal;
		switch (Request.QueryString["p"])
		{
			case "t": page = TemplateManager.Pages.Trainings; break;
			case "i": page = TemplateManager.Pages.Images; break;
			case "n": page = TemplateManager.Pages.Notes; break;
			case "d": page = TemplateManager.Pages.Trainingplans; break;
		}
		string html;
		lock (ASP.global_asax.Gate)
		{
			html = TemplateManager.GeneratePage(login, page, DateTime.Now.AddDays(1), Config.ROOT + "\\blogs\\", "blog.aspx?login=" + login);
			if (html != "")
			{
				TopBlogs.GetInstance().AddHit(login);
				TopBlogs.GetInstance().SaveResults();
			}
		}
		if (html == "")
		{
			Response.StatusCode = 404;
			Response.End();
		}
		Response.ContentType = "text/html";
		Response.Charset = "utf-8";
		Response.Write(html);
		Response.End();
	}
</script>
