<%@ Application Language="C#" %>
<%@ Import Namespace="System.IO" %>
<script runat="server">
	// Every BlogManager and TemplateManager call runs under this lock: both keep shared statics.
	public static readonly object Gate = new object();

	// Config.ROOT is set here, in a method of its own, because TemplateManager reads it when the
	// type is first touched.
	void Application_Start(object sender, EventArgs e)
	{
		BlogEngine.Config.ROOT = Server.MapPath("~").TrimEnd('/', '\\');
		Directory.CreateDirectory(BlogEngine.Config.ROOT + "\\App_Data");
		BlogEngine.TopBlogs.GetInstance().filepath = BlogEngine.Config.ROOT + "\\App_Data\\hits.txt";
		BlogEngine.TopBlogs.GetInstance().LoadResults();
	}
</script>
