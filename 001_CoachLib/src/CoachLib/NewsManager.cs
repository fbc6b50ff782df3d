/*
 * Downloads the user's selected news feeds into a news folder under the program's start directory,
 * one XML file per feed named by its hash, and reads them back as NewsSource objects. One shared
 * instance from GetInstance holds the parsed sources and a count of cached files. Reading starts
 * one thread per file, and each thread adds exactly one source, so callers wait for the source
 * count to reach FeedCount.
 */
using System;
using System.Threading;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CoachLib
{
	public class NewsManager
	{
		private static NewsManager _this = null;
		/// <summary>
		/// Reader threads add to this under its SyncRoot lock, and sources arrive in the order the
		/// threads finish, not in file order.
		/// </summary>
		public ArrayList NewsSources = new ArrayList();
		public string message = "";
		/// <summary>
		/// The number of .xml files in the news folder. It is set at first creation and by
		/// RefreshFeedCount, never by downloading or clearing.
		/// </summary>
		public int FeedCount = 0;

		/// <summary>
		/// Downloads feeds one by one on the calling thread. Feeds that are not selected, or have
		/// no URL, keep any file they already have.
		/// </summary>
		public void DownloadNews()
		{
			UsersettingsManager um = UsersettingsManager.GetInstance();
			string feedpath = Application.StartupPath + "\\news\\";			
			foreach(FeedSourceItem feed in um.US.FeedSources.Values)
			{
				if (feed.Selected && feed.Url != "")
				{
					if (File.Exists(feedpath + feed.Hash + ".xml"))
						File.Delete(feedpath + feed.Hash + ".xml");
					// Lets the window handle pending messages between downloads, since this loop
					// blocks its thread.
					Application.DoEvents();
					WebTools.Downloader.DownloadFile(feed.Url,feedpath + feed.Hash + ".xml");
				}
			}
		}
		/// <summary>
		/// Only the first call counts the cached .xml files. Later calls return the same instance.
		/// </summary>
		public static NewsManager GetInstance()
		{
			if (_this == null)
			{
				_this = new NewsManager();
				string feedpath = Application.StartupPath + "\\news\\";
				_this.FeedCount = Directory.GetFiles(feedpath, "*.xml").Length;
			}
			return _this;
		}
		public void RefreshFeedCount()
		{
			string feedpath = Application.StartupPath + "\\news\\";
			FeedCount = Directory.GetFiles(feedpath, "*.xml").Length;
		}
		public bool IsCacheEmpty
		{
			get
			{
				string feedpath = Application.StartupPath + "\\news\\";
				// Counts every file, not only .xml ones, so any leftover file makes the cache look
				// non-empty.
				if(Directory.GetFiles(feedpath).Length == 0)
					return true;
				else
					return false;
			}
		}
		/// <summary>
		/// Returns as soon as the threads are started. The list was just cleared, so it grows to
		/// one entry per .xml file.
		/// </summary>
		public void ReadLocalFeeds()
		{
			NewsSources.Clear();
			string feedpath = Application.StartupPath + "\\news\\";
			if (Directory.Exists(feedpath))
				foreach (string path in Directory.GetFiles(feedpath, "*.xml"))
				{
					FeedReader fR = new FeedReader(this, path);
					Thread newThread = new Thread(new ThreadStart(fR.readLocalFeed));
					newThread.Start();
				}
		}
		/// <summary>
		/// Deletes every file in the folder, whatever its extension. FeedCount stays unchanged
		/// until RefreshFeedCount runs.
		/// </summary>
		public void ClearLocalFeeds()
		{
			NewsSources.Clear();
			string feedpath = Application.StartupPath + "\\news\\";
			if(Directory.Exists(feedpath))
				foreach (string path in Directory.GetFiles (feedpath)) 	
					File.Delete(path);
		}

		private class FeedReader
		{
			public NewsManager Destination = null;
			public string path = "";
			private string channelNodeName = "channel";
			private string rootNodeName = "rss";
		
			public FeedReader(){}
			public FeedReader(NewsManager nm, string feedpath)
			{
				Destination = nm;
				path = feedpath;
			}
			private NewsArticle getRssItem(XmlNode xmlNode)
			{
				NewsArticle a = new NewsArticle();
		
				for (int i=0; i < xmlNode.ChildNodes.Count; i++)
				{
					switch (xmlNode.ChildNodes[i].Name)
					{
						case "title":
							a.Title = xmlNode.ChildNodes[i].InnerText;
							break;
						case "description":
							a.Description = ParseHTMLDescription(xmlNode.ChildNodes[i].InnerText) ;
							break;
						case "link":
							a.Link = xmlNode.ChildNodes[i].InnerText;
							break;
						case "author":
							a.Author = xmlNode.ChildNodes[i].InnerText;
							break;
						case "comments":
							a.Comments = xmlNode.ChildNodes[i].InnerText;
							break;
						case "pubDate":
						case "pubdate":
							a.Published = xmlNode.ChildNodes[i].InnerText ;
							break;
						case "guid":
							a.GUID = xmlNode.ChildNodes[i].InnerText ;
							break;
					}
				}
				return a ;
			}
			// Every file adds one source, an empty one when it cannot be read as RSS, because
			// the news page waits until there are as many sources as files.
			public void readLocalFeed()
			{
				// Created before the try, so the finally always has a source to add, even when
				// loading throws.
				NewsSource ns = new NewsSource();
				try
				{
					if(File.Exists(path))
					{
						XmlDocument xmldoc = new XmlDocument();
						// With no resolver, loading does not fetch external DTDs or entities named
						// in the feed.
						xmldoc.XmlResolver = null;
						xmldoc.Load(path);
						XmlNode xmlRootNode = null ;
			
						//Find the RSS Node
						for(int i=0; i < xmldoc.ChildNodes.Count ; i++)
						{
							if (xmldoc.ChildNodes[i].Name == this.rootNodeName && xmldoc.ChildNodes[i].ChildNodes.Count > 0)
							{
								xmlRootNode = xmldoc.ChildNodes[i] ;
								break ;
							}
						}
						// Returning here still runs the finally, so a file without a non-empty rss
						// element adds an empty source.
						if (xmlRootNode == null) return;
			
						//Create NODE for the Channel
						XmlNode xmlChannelNode = null;
						for(int i=0; i < xmlRootNode.ChildNodes.Count ; i++)
						{
							if (xmlRootNode.ChildNodes[i].Name == this.channelNodeName && xmlRootNode.ChildNodes[i].ChildNodes.Count > 0)
							{
								xmlChannelNode = xmlRootNode.ChildNodes[i] ;
								break ;
							}
						}
						if (xmlChannelNode == null) return;
			
						for(int i=0; i < xmlChannelNode.ChildNodes.Count ; i++)
						{
							switch (xmlChannelNode.ChildNodes[i].Name)
							{
								case "copyright":
									ns.Copyright = xmlChannelNode.ChildNodes[i].InnerText ;
									break;
								case "description":
									ns.Description = xmlChannelNode.ChildNodes[i].InnerText ;
									break;
								case "link":
									ns.Link = xmlChannelNode.ChildNodes[i].InnerText ;
									break;
								case "title":
									ns.Title = xmlChannelNode.ChildNodes[i].InnerText ;
									break;
								case "item":
									ns.Articles.Add(this.getRssItem(xmlChannelNode.ChildNodes[i]));
									break;
							}
						}
					}
				}
				catch{}
				finally
				{
					lock (Destination.NewsSources.SyncRoot)
						Destination.NewsSources.Add(ns);
				}
			}
			/// <summary>
			/// Removes bold, italic, anchor and image tags from an item's HTML description, keeps
			/// its line breaks, and wraps lines longer than 100 characters.
			/// </summary>
			private string ParseHTMLDescription(string html)
			{
				string description = html ;
				string returnstr = "";

				description = description.Replace("<br>" + Environment.NewLine, Environment.NewLine);
				description = description.Replace("<BR>" + Environment.NewLine, Environment.NewLine);
				description = description.Replace("<b>","");
				description = description.Replace("</b>","");
				description = description.Replace("<i>","");
				description = description.Replace("</i>","");
				description = description.Replace("</a>","");
				int index1 = 0, index2 = 0;
				while (description.IndexOf("<a ") > -1)
				{
					index1 = description.IndexOf("<a ");
					index2 = description.IndexOf(">",index1);
					// An opening tag with no closing > cuts off the rest of the text, which also
					// ends the loop.
					if (index2 < 0)
						description = description.Substring(0,index1);
					else
						description = description.Substring(0,index1) + description.Substring(index2 + 1);
				}
				index1 = 0; index2 = 0;
				while (description.IndexOf("<img ") > -1)
				{
					index1 = description.IndexOf("<img ");
					index2 = description.IndexOf(">",index1);
					if (index2 < 0)
						description = description.Substring(0,index1);
					else
						description = description.Substring(0,index1) + description.Substring(index2 + 1);
				}
				index1 = 0; index2 = 0;
				while (description.IndexOf("<IMG ") > -1)
				{
					index1 = description.IndexOf("<IMG ");
					index2 = description.IndexOf(">",index1);
					if (index2 < 0)
						description = description.Substring(0,index1);
					else
						description = description.Substring(0,index1) + description.Substring(index2 + 1);
				}

				// Lines are joined with ^ only to split them again, so a ^ already in the text
				// also starts a new line.
				description = description.Replace(Environment.NewLine, "^");

				foreach (string part in description.Split('^'))
				{
					string s = part;
					int a;
					while (s.Length > 100)
					{
						// Breaks at the first space at or after index 100. Example: a
						// 250-character line with spaces at 105 and 210 becomes pieces of 105, 105
						// and 40 characters, the later pieces starting with that space. A line
						// with no such space is kept whole.
						a = s.IndexOf(" ", 100);
						if (a > 0)
						{
							returnstr += s.Substring(0, a) + Environment.NewLine;
							s = s.Substring(a);
						}
						else
						{
							// we did not find any spaces. just leave it
							break;
						}
					}
					returnstr += s + Environment.NewLine;
				}
				return returnstr;
			}
		}
	}
}
