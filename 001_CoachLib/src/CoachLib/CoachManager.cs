/*
 * Keeps one shared CoachManager that loads and saves training plans as XML and gzips or unzips
 * files. trainingplans scans the plans folder beside the executable and hands each .mco file to
 * openXML, which builds a TrainingPlan with its trainings and exercises; saveXML writes the same
 * attribute layout back. Both openXML and saveXML can change the shared lastTPPath, and saveXML
 * clears dirty only after a successful write. The gzip helpers and saveXML show errors in a
 * message box instead of rethrowing, while openXML signals failure by returning null.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.GZip;
using System.Collections;

namespace CoachLib
{
	public class CoachManager
	{
		/// <summary>
		/// Single shared instance handed out by GetInstance and replaced by CreateNew.
		/// </summary>
		private static CoachManager _this = null;

   		public bool dirty = false;
  		public bool deleted = false;

		public TrainingPlan TP=new TrainingPlan();
  		public Training TR=new Training();
		/// <summary>
		/// Set by saveXML to its target path and by openXML under the TPLIST rule described there.
		/// </summary>
		public string lastTPPath = "";

		/// <summary>
		/// Returns an empty list when the plans folder is missing, skips files openXML cannot read,
		/// and stores each file's path in clientPath. Both flags go straight to openXML, so they
		/// decide how much of each file is read and whether lastTPPath changes.
		/// </summary>
		public ArrayList trainingplans(bool informativeLoad, bool treeLoad)
		{
			ArrayList aL = new ArrayList();

			string plansFolder = Application.StartupPath + "\\plans";
			if(Directory.Exists(plansFolder))
			{
				foreach(string s in Directory.GetFiles(plansFolder,"*.mco"))
				{
					TrainingPlan tpp = openXML(s,informativeLoad,treeLoad);
					if(tpp != null)
					{
						tpp.clientPath=s;
						aL.Add(tpp);
					}
				}
			}
			return aL;
		}

  		public static CoachManager GetInstance()
		{
			if(_this == null)
				_this = new CoachManager();

			return _this;
		}

		/// <summary>
		/// Replaces the shared instance with a new one; the object this is called on keeps its
		/// fields, and only later GetInstance calls see the fresh state.
		/// </summary>
		public void CreateNew()
		{
			_this = new CoachManager();
		}
		public CoachManager()
		{
			TP = new TrainingPlan();
		}

		/// <summary>
		/// Reads the whole source into one buffer, then writes it through a GZip stream to the
		/// destination, which File.Create overwrites if present.
		/// </summary>
		public void compressFile(string srcfilepath, string destfilepath)
		{
			System.IO.Stream destinationFile = null;
			System.IO.FileStream sourceStream = null;

			try 
			{
				destinationFile = new GZipOutputStream(File.Create(destfilepath));
				sourceStream = File.OpenRead(srcfilepath);
				byte[] fileBuffer = new byte[sourceStream.Length];
				sourceStream.Read(fileBuffer, 0, (int) sourceStream.Length);
				destinationFile.Write(fileBuffer, 0, fileBuffer.Length);
			} 
			catch (Exception exc) 
			{
				MessageBox.Show(exc.Message+exc.StackTrace);
			}
			finally 
			{
				if (destinationFile != null) destinationFile.Close();
				if (sourceStream != null) sourceStream.Close();
			}
		}

		/// <summary>
		/// Wraps the stream for reading gzip data with a 4096-byte buffer; the caller owns the
		/// returned stream and must close it. Returns null after a message if wrapping fails.
		/// </summary>
		public System.IO.Stream DecompressStream (System.IO.Stream inputstream)
		{
			try
			{
				ICSharpCode.SharpZipLib.GZip.GZipInputStream gis = new GZipInputStream(inputstream, 4096);
				return gis;
			}
			catch (Exception exc) 
			{
				MessageBox.Show(exc.Message+exc.StackTrace);
				return null;
			}
		}

		public void decompressFile(string srcFilepath, string destFilepath)
		{
			System.IO.Stream sourceFile = null;
			System.IO.FileStream destinationFile = null;

			try 
			{
				sourceFile = new GZipInputStream(File.OpenRead(srcFilepath));
				destinationFile = File.Create(destFilepath);

				int size = 4096;
				byte[] writeData = new byte[size];
				while (true) 
				{
					size = sourceFile.Read(writeData, 0, size);
					if (size > 0) destinationFile.Write(writeData, 0, size);
					else break;
				}
			} 
			catch (Exception exc) 
			{
				MessageBox.Show(exc.Message+exc.StackTrace);
			}
			finally 
			{
				// close finally
				if (sourceFile != null) sourceFile.Close();
				if (destinationFile != null) destinationFile.Close();
			}
		}
		/// <summary>
		/// lastTPPath changes even when the write then fails. The output is UTF-16 XML: one root
		/// element holding the plan attributes, a TRAINING child per training and an EXERCISE child
		/// per exercise inside it, with images as Base64 text.
		/// </summary>
		public void saveXML(string filepath, TrainingPlan tplan)
		{
			lastTPPath = filepath;
			XmlTextWriter tw = null;
			try 
			{
				tw = new XmlTextWriter(filepath,System.Text.Encoding.Unicode);
				tw.WriteStartElement("root");

				tw.WriteAttributeString("KEYWORDS",tplan.Keywords);
				tw.WriteAttributeString("TPDESC",tplan.description.Serialized);
				tw.WriteAttributeString("TPHASH",tplan.hash);
				tw.WriteAttributeString("TPNAME",tplan.name.Serialized);
				tw.WriteAttributeString("TPDURATION",tplan.duration.ToString());
				tw.WriteAttributeString("TPAUTH",tplan.author);
				tw.WriteAttributeString("TPAUTHINTRO",tplan.authorIntroduction);
				tw.WriteAttributeString("TPAUTHWEB",tplan.authorWebsite);
				tw.WriteAttributeString("TPDESCHASH",tplan.descriptiveHash);
				// Boolean ToString gives True or False, the form Convert.ToBoolean reads back in
				// openXML.
				tw.WriteAttributeString("TPLIST",tplan.TrainingList.ToString());

				tw.WriteAttributeString("IMAGEDATA",ImageWorker.StringFromByteArray(tplan.trainImage));

				foreach(Training tr in tplan.trainings)
				{
					tw.WriteStartElement("TRAINING");
					tw.WriteAttributeString("DESCRIPTION",tr.description.Serialized);
					tw.WriteAttributeString("HASH",tr.hash);
					tw.WriteAttributeString("NAME",tr.name.Serialized);
					tw.WriteAttributeString("RECURRENCE",tr.recurrenceInDays.ToString());
					tw.WriteAttributeString("IMAGEDATA",ImageWorker.StringFromByteArray(tr.trainImage));

					foreach(Exercise e in tr.exercises)
					{
						tw.WriteStartElement("EXERCISE");

						tw.WriteAttributeString("DESCRIPTION",e.description.Serialized);
						tw.WriteAttributeString("IMAGEDATA",ImageWorker.StringFromByteArray(e.exerciseImage));
						tw.WriteAttributeString("HASH",e.hash);
						tw.WriteAttributeString("NAME",e.name.Serialized);
						tw.WriteAttributeString("DISABLED",e.disabled.ToString());
						tw.WriteAttributeString("REPETITIONS",e.repetitions);

						tw.WriteEndElement();
					}
		
					tw.WriteEndElement();
				}
		
				tw.WriteEndElement();
				tw.Close();

				// Reached only after the writer closed, so a failed save leaves dirty unchanged.
				dirty=false;
			}
			catch (Exception exc) 
			{
				if (tw != null) tw.Close();
				MessageBox.Show(exc.Message+exc.StackTrace);
			}
		}


		/// <summary>
		/// Streams through the XML and handles only elements that carry attributes, so closing tags
		/// are passed over. Returns null if the file is missing or anything throws, for example a
		/// non-numeric TPDURATION.
		/// </summary>
		public TrainingPlan openXML(string filepath, bool informativeLoad, bool treeLoad)
		{
			XmlTextReader tr = null;
			try 
			{
				if(!File.Exists(filepath)) return null;
				tr = new XmlTextReader(filepath);
				tr.XmlResolver = null;
				TrainingPlan tplan = new TrainingPlan();
				// Placeholder that receives any EXERCISE before the first TRAINING; it is never
				// added to the plan, so such exercises are dropped.
				Training t = new Training();	
				while(tr.Read())
				{
					if (tr.HasAttributes)
					{
						switch (tr.Name)
						{

							case "root":
								tplan.description.Serialized = tr.GetAttribute("TPDESC");
								tplan.hash = tr.GetAttribute("TPHASH");
								tplan.Keywords = tr.GetAttribute("KEYWORDS");
								tplan.name.Serialized = tr.GetAttribute("TPNAME");
								tplan.duration=Convert.ToInt32(tr.GetAttribute("TPDURATION"));
								tplan.author = tr.GetAttribute("TPAUTH");
								if(tr.GetAttribute("TPAUTHINTRO")!=null) tplan.authorIntroduction = tr.GetAttribute("TPAUTHINTRO");
								if(tr.GetAttribute("TPAUTHWEB")!=null) tplan.authorWebsite = tr.GetAttribute("TPAUTHWEB");
								tplan.trainImage = ImageWorker.ArrayFromString(tr.GetAttribute("IMAGEDATA"));
								tplan.descriptiveHash = tr.GetAttribute("TPDESCHASH");
								// lastTPPath is set when TPLIST is missing or empty, or when it
								// parses to False and neither informativeLoad nor treeLoad is set;
								// a plan marked as a training list never changes it.
								string tplist = tr.GetAttribute("TPLIST");
								if(tplist != null && tplist.Length>0) 
								{
									tplan.TrainingList = System.Convert.ToBoolean(tplist);
									if(!tplan.TrainingList)
										if(!informativeLoad)
											if(!treeLoad) 
												lastTPPath = filepath;
								}
								else 
									lastTPPath = filepath;

								// An informative load stops after the root attributes, so the plan
								// comes back without trainings.
								if(informativeLoad) return tplan;

								break;

							case "EXERCISE":

								Exercise ex = new Exercise();
								ex.description.Serialized = tr.GetAttribute("DESCRIPTION");
								ex.exerciseImage = ImageWorker.ArrayFromString(tr.GetAttribute("IMAGEDATA"));
								ex.hash = tr.GetAttribute("HASH");
								ex.name.Serialized = tr.GetAttribute("NAME");
								// A missing DISABLED gives null, which passes this test and
								// converts to false; an empty value leaves disabled as a new
								// Exercise has it, and text other than True or False throws and
								// fails the whole load.
								if(tr.GetAttribute("DISABLED") != "") ex.disabled = System.Convert.ToBoolean(tr.GetAttribute("DISABLED"));
								ex.repetitions = tr.GetAttribute("REPETITIONS");
								t.exercises.Add(ex);

								break;

							case "TRAINING":

								Training tr1 = new Training();
								tr1.description.Serialized = tr.GetAttribute("DESCRIPTION");
								tr1.hash = tr.GetAttribute("HASH");
								tr1.name.Serialized = tr.GetAttribute("NAME");
								tr1.recurrenceInDays = System.Convert.ToInt32(tr.GetAttribute("RECURRENCE"));
								tr1.trainImage = ImageWorker.ArrayFromString(tr.GetAttribute("IMAGEDATA"));
								
								// Makes this training the target for the EXERCISE elements that
								// follow it in document order.
								t = tr1;
								tplan.trainings.Add(tr1);

								break;

						}

					}
				}
				return tplan;
			} 
			catch (Exception exc) 
			{
				System.Diagnostics.Trace.Write(exc.Message);
				return null;
			}
			finally 
			{
				if (tr != null) tr.Close();
			}
		}
	}
}
