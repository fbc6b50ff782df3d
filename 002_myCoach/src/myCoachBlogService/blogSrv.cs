// Client proxy of the blog web service (001_CoachLib/web/blogSrv.asmx): one SOAP call a method the program calls.
namespace myCoach.myCoachBlogService
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	/// <summary>
	/// SOAP actions and element names are qualified with this namespace and must match the
	/// service's.
	/// </summary>
	[WebServiceBinding(Name = "blogSrvSoap", Namespace = "http://tempuri.org/")]
	public class blogSrv : SoapHttpClientProtocol
	{
		public blogSrv()
		{
			// The app setting keyed by this class's full name overrides the endpoint; without that
			// key, a local default is used.
			string url = System.Configuration.ConfigurationManager.AppSettings["myCoach.myCoachBlogService.blogSrv"];
			this.Url = url != null ? url : "http://127.0.0.1:8080/blogSrv.asmx";
		}

		[SoapDocumentMethod("http://tempuri.org/CreateBlog")]
		public string CreateBlog(string loginName, string encodedPass, string culture)
		{
			// Invoke returns the return value followed by any out parameters; [0] is cast to the
			// declared return type. A SOAP fault surfaces as a SoapException.
			return (string)this.Invoke("CreateBlog", new object[] { loginName, encodedPass, culture })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/ValidateAccess")]
		public bool ValidateAccess(string loginName, string auth)
		{
			return (bool)this.Invoke("ValidateAccess", new object[] { loginName, auth })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/AddEntry")]
		public string AddEntry(string loginName, string auth, string dateadded, string dateto, bool deleted, string entryhash, string exercisehash, string exercisename, string notes, string path, bool published, string type, string userhash, float value)
		{
			// Invoke serializes the arguments by this method's parameter list, so the array order
			// must match the signature exactly.
			return (string)this.Invoke("AddEntry", new object[] { loginName, auth, dateadded, dateto, deleted, entryhash, exercisehash, exercisename, notes, path, published, type, userhash, value })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/ModifyEntry")]
		public string ModifyEntry(string loginName, string auth, string dateadded, string dateto, bool deleted, string entryhash, string exercisehash, string exercisename, string notes, string path, bool published, string type, string userhash, float value)
		{
			return (string)this.Invoke("ModifyEntry", new object[] { loginName, auth, dateadded, dateto, deleted, entryhash, exercisehash, exercisename, notes, path, published, type, userhash, value })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/DeleteEntry")]
		public string DeleteEntry(string loginName, string auth, string entryHash)
		{
			return (string)this.Invoke("DeleteEntry", new object[] { loginName, auth, entryHash })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/UploadFile")]
		public string UploadFile(string loginName, string auth, [XmlElement(DataType = "base64Binary")] byte[] file, string filename)
		{
			return (string)this.Invoke("UploadFile", new object[] { loginName, auth, file, filename })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/SetUserInfo")]
		public string SetUserInfo(string loginName, string auth, string userInfo)
		{
			return (string)this.Invoke("SetUserInfo", new object[] { loginName, auth, userInfo })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/SetDesign")]
		public string SetDesign(string loginName, string auth, string design)
		{
			return (string)this.Invoke("SetDesign", new object[] { loginName, auth, design })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/SetLinks")]
		public string SetLinks(string loginName, string auth, string links)
		{
			return (string)this.Invoke("SetLinks", new object[] { loginName, auth, links })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/GetDesigns")]
		[return: XmlArray("designs")]
		public string[] GetDesigns(out string[] images)
		{
			// Sends no arguments; results[0] holds the design names and results[1] fills the
			// images out parameter.
			object[] results = this.Invoke("GetDesigns", new object[0]);
			images = (string[])results[1];
			return (string[])results[0];
		}
	}
}
