using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace CoachLib.WebTools
{
    /// <summary>
    /// Top-level object of a download description file. Both lists start empty.
    /// </summary>
    [Serializable]
    public class DownloadInfo
    {
        public ArrayList Products = new ArrayList();
        public ArrayList ProductFiles = new ArrayList();
        


        //serialise function
        public static void SaveDI(string filepath, DownloadInfo di)
        {

            // FileMode.Create replaces any existing file. Errors are shown in a message box and
            // not rethrown, so callers cannot tell whether the save worked.
            try
            {
                //open file stream
                FileStream fileStream = new FileStream(filepath, FileMode.Create, FileAccess.Write, FileShare.Write);

                //serialise object
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Serialize(fileStream, di);



                //close file stream
                fileStream.Close();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
        }

       
        //deserialise function
        public static DownloadInfo OpenDI(string filepath)
        {

            // Returns null after showing a message when the file is missing or unreadable, or when
            // it holds a type the binder rejects.
            try
            {
                //open file stream
                using (FileStream fileStream = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {

                    //deserialise object
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    _serializer.Binder = new DownloadInfoBinder();
                    DownloadInfo d = (DownloadInfo)_serializer.Deserialize(fileStream);

                    //close file stream
                    fileStream.Close();
                


                
                    return d;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Closes the given stream only on success. After a failure it stays open and the caller
        /// must close it.
        /// </summary>
        public static DownloadInfo OpenDI(Stream sr)
        {

            try
            {
                //deserialise object
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                _serializer.Binder = new DownloadInfoBinder();
                DownloadInfo d = (DownloadInfo)_serializer.Deserialize(sr);

                //close stream
                sr.Close();




                return d;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
                return null;
            }
        }
    }

    // only lets the download description types through deserialization
    class DownloadInfoBinder : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Types are matched by full name only, and the assembly name is ignored. ArrayList keeps
        /// its items in an object[] field, so that array type is needed too.
        /// </summary>
        static readonly Type[] allowedTypes = new Type[] { typeof(DownloadInfo), typeof(Product), typeof(ProductFile), typeof(ProductFileType), typeof(ArrayList), typeof(object[]), typeof(string) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type t in allowedTypes)
                if (t.FullName == typeName)
                    return t;
            // Caught in OpenDI, which then returns null.
            throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
        }
    }

    public class Downloader
    {
        /// <summary>
        /// Overwrites localFilename. Returns the byte count, or 0 when no request or response was
        /// created. Errors propagate after the response and streams are closed.
        /// </summary>
        public static int DownloadFile(string remoteFilename, string localFilename)
        {
            int bytesProcessed = 0;
            Stream remoteStream = null;
            Stream localStream = null;
            WebResponse response = null;
            try
            {
                // Create a request for the specified remote file name
                WebRequest request = WebRequest.Create(remoteFilename);
                if (request != null)
                {
                    // Send the request to the server and retrieve the
                    // WebResponse object 
                    response = request.GetResponse();
                    if (response != null)
                    {
                        // Once the WebResponse object has been retrieved,
                        // get the stream object associated with the response's data
                        remoteStream = response.GetResponseStream();

                        // Create the local file
                        localStream = File.Create(localFilename);
                        // Allocate a 64k buffer
                        byte[] buffer = new byte[1024*64];
                        // A read may return fewer bytes than the buffer holds. The loop ends only
                        // on a zero read, whose empty write changes nothing.
                        int bytesRead;

                        // Simple do/while loop to read from stream until
                        // no bytes are returned
                        do
                        {
                            // Read data (up to 64k) from the stream
                            bytesRead = remoteStream.Read(buffer, 0, buffer.Length);

                            // Write the data to the local file
                            localStream.Write(buffer, 0, bytesRead);

                            // Increment total bytes processed
                            bytesProcessed += bytesRead;
                        } while (bytesRead > 0);
                        
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                // Close the response and streams objects here 
                // to make sure they're closed even if an exception
                // is thrown at some point
                if (response != null) response.Close();
                if (remoteStream != null) remoteStream.Close();
                if (localStream != null) localStream.Close();
            }

            // Return total bytes processed to caller.
            return bytesProcessed;
        }

        /// <summary>
        /// Returns "" on any failure, the same as an empty response.
        /// </summary>
        public static string DownloadString(string url)
        {
            try
            {
                WebClient client = new WebClient();
                Byte[] array = client.DownloadData(url);
                
                string s = ""; 
                // Each byte becomes the char with the same code, e.g. byte 65 gives 'A'. No text
                // decoding is applied.
                for (int i=0;i<array.Length;i++)
                    s+=Convert.ToString((char)array[i]);

                return s;

            }
            catch (Exception)
            {
                return "";
            }
        }

    }
}
