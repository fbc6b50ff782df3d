using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;

namespace CoachLib
{
	/// <summary>
	/// Static helpers that copy pictures into the user data folder, make thumbnails and convert
	/// images to and from byte arrays and Base64 text.
	/// </summary>
	public class ImageWorker
	{
		#region image import arrangements

		/// <summary>
		/// Returns the new path of the copied picture, or an empty string when the source file does
		/// not exist; entryHash is not used here.
		/// </summary>
		public static string ImportImage(string importPath, string entryHash)
		{
			if(System.IO.File.Exists(importPath)) 
			{
				string newImagepath="";
				UsersettingsManager usManager = UsersettingsManager.GetInstance();
				// With a user hash the copy goes into a per-user subfolder, otherwise straight
				// into the application data folder.
				if(usManager.US.Hash != "")
				{
					string userhash = usManager.US.Hash;
					if(!Directory.Exists(Application.UserAppDataPath+"\\"+userhash)) Directory.CreateDirectory(Application.UserAppDataPath+"\\"+userhash);
					// The file gets a fresh random name but keeps the source extension, so two
					// imports of the same file never overwrite each other.
					newImagepath = Application.UserAppDataPath+"\\"+userhash+"\\"+IdGenerator.GenerateHash()+System.IO.Path.GetExtension(importPath);
				}
				else newImagepath = Application.UserAppDataPath+"\\"+IdGenerator.GenerateHash()+System.IO.Path.GetExtension(importPath);

				File.Copy(importPath,newImagepath,true);

				// The thumbnail result is ignored; a failed thumbnail still leaves the imported
				// picture in place.
				createThumb(newImagepath);

				return newImagepath;
			}
			else 
				return "";
		}

		private static string createThumb(string filePath)
		{
			try
			{
				if(File.Exists(filePath))
				{
					// Read and written through streams: GDI+ under Mono can't open paths written with backslashes.
					Image bigImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
					// ConvertImage only shrinks, so a picture already within 100x75 is saved
					// unchanged as its own thumbnail.
					Image tImage = ConvertImage(bigImage, 100, 75);
					if(File.Exists(filePath+".thumb")) File.Delete(filePath+".thumb");
					// The thumbnail sits next to the image as "<path>.thumb".
					using (FileStream fs = File.Create(filePath+".thumb")) tImage.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
					return filePath+".thumb";
				}
				else return "";
			}
			catch
			{
				return "";
			}
		}

		public static Image ConvertImage(Image source, int MaxWidth, int MaxHeight)
		{
			// Limits under 20 pixels or a null source yield null rather than an image.
			if(MaxWidth < 20 || MaxHeight < 20 || source == null)
			{
				return null;
			} 
			else 
			{
				// The side that exceeds its limit by more decides; e.g. 400x300 with max 100x75 gives
				// 100x75, and a portrait 300x400 gives 56x75.
				float aspect = source.Width / (float)source.Height;
				if(source.Width > MaxWidth && source.Width / (float)MaxWidth >= source.Height / (float)MaxHeight)
				{
					return new Bitmap(source, new Size(MaxWidth, (int)Math.Round(MaxWidth / aspect)));
				}
				else if(source.Height > MaxHeight)
				{
					return new Bitmap(source, new Size((int)Math.Round(MaxHeight * aspect), MaxHeight));
				}
				else
					return source;
			}
		}

		#endregion imageimport

		#region imageutils

		public static Image	ImageFromByteArray(byte[] arr)
		{
			try 
			{
				MemoryStream ms = new MemoryStream(arr, false);
				Image img = Image.FromStream(ms);
				return img;
			}
			catch(Exception)
			{
				return null;
			}
		}

		public static   string			StringFromByteArray(byte[] arr)
		{
			try 
			{
				// Base64 text lets the picture bytes go into an XML attribute.
				string instr   = Convert.ToBase64String(arr);
				return instr;
			}
			catch(Exception)
			{
				return null;
			}
		}

		public static byte[] ArrayFromString(string str)
		{
			try 
			{
				byte[] buffer = Convert.FromBase64String(str);
				return buffer;
			}
			catch(Exception)
			{
				return null;
			}
		}

		public static byte[] ArrayFromImage(Image img)
		{
			try 
			{
				MemoryStream ms = new MemoryStream();
				// Images are always re-encoded as JPEG, whatever their source format.
				img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
				byte[] buffer = new byte[ms.Length];
				ms.Position = 0;
				ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
				return buffer;
			}
			catch(Exception)
			{
				return null;
			}
		}

		public static byte[] ArrayFromFilePath(string filepath)
		{
			if(File.Exists(filepath))
			{
				using (Image img = Image.FromFile(filepath))
					return ArrayFromImage(img);
			}
			else
				return null;
		}

		#endregion imageutils
	}
}
