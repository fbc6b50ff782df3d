<%@ WebService Language="C#" Class="blogSrv" %>
using System.Collections;
using System.Web.Services;
using BlogEngine;

[WebService(Namespace = "http://tempuri.org/")]
public class blogSrv : WebService
{
	[WebMethod]
	public string CreateBlog(string loginName, string encodedPass, string culture)
	{
		lock (ASP.global_asax.Gate) return BlogManager.CreateBlog(loginName, encodedPass, culture);
	}

	[WebMethod]
	public bool ValidateAccess(string loginName, string auth)
	{
		lock (ASP.global_asax.Gate) return BlogManager.ValidateAccess(loginName, auth);
	}

	[WebMethod]
	public string DeleteBlog(string loginName, string auth)
	{
		lock (ASP.global_asax.Gate) return BlogManager.DeleteBlog(loginName, auth);
	}

	[WebMethod]
	public string AddEntry(string loginName, string auth, string dateadded, string dateto, bool deleted, string entryhash, string exercisehash,
		string exercisename, string notes, string path, bool published, string type, string userhash, float value)
	{
		lock (ASP.global_asax.Gate)
			return BlogManager.AddEntry(loginName, auth, dateadded, dateto, deleted, entryhash, exercisehash, exercisename, notes, path, published, type, userhash, value);
	}

	[WebMethod]
	public string ModifyEntry(string loginName, string auth, string dateadded, string dateto, bool deleted, string entryhash, string exercisehash,
		string exercisename, string notes, string path, bool published, string type, string userhash, float value)
	{
		lock (ASP.global_asax.Gate)
			return BlogManager.ModifyEntry(loginName, auth, dateadded, dateto, deleted, entryhash, exercisehash, exercisename, notes, path, published, type, userhash, value);
	}

	[WebMethod]
	public string DeleteEntry(string loginName, string auth, string entryHash)
	{
		lock (ASP.global_asax.Gate) return BlogManager.DeleteEntry(loginName, auth, entryHash);
	}

	[WebMethod]
	public string UploadFile(string loginName, string auth, byte[] file, string filename)
	{
		lock (ASP.global_asax.Gate) return BlogManager.UploadFile(loginName, auth, file, filename);
	}

	[WebMethod]
	public string SetUserInfo(string loginName, string auth, string userInfo)
	{
		lock (ASP.global_asax.Gate) return BlogManager.SetUserInfo(loginName, auth, userInfo);
	}

	[WebMethod]
	public string SetDesign(string loginName, string auth, string design)
	{
		lock (ASP.global_asax.Gate) return BlogManager.SetDesign(loginName, auth, design);
	}

	[WebMethod]
	public string SetLinks(string loginName, string auth, string links)
	{
		lock (ASP.global_asax.Gate) return BlogManager.SetLinks(loginName, auth, links);
	}

	[WebMethod]
	public void GetDesigns(out string[] designs, out string[] images)
	{
		ArrayList d, i;
		lock (ASP.global_asax.Gate) BlogManager.GetDesigns(out d, out i);
		designs = (string[])d.ToArray(typeof(string));
		images = (string[])i.ToArray(typeof(string));
	}
}
