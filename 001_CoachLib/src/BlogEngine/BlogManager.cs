/*
 * Serves the blog operations of a file-based store: each blog is a folder under Config.ROOT\blogs
 * named after its login, holding a userdata.mycoach settings file and an optional files subfolder.
 * Public methods return an empty string on success or a short code such as "accDenied",
 * "loginExists" or "noFilename". Every method that changes an existing blog first passes
 * validateAccess, and all of them except UploadFile then open the settings file into the shared
 * UsersettingsManager instance, change one part and save it back to the same path. Path checks go
 * through isBlogFolder, so a login that would resolve outside the blogs folder is refused.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using CoachLib;
using System.Windows.Forms;

namespace BlogEngine
{
    /// <summary>
    /// Manages blog-related tasks.
    /// </summary>
    public class BlogManager
    {
        /// <summary>
        /// Fills two parallel lists from the designs folder: for each .css file, designs gets its
        /// base name and images, at the same index, the string form of the .jpg with that base
        /// name; for example, blue.css pairs with blue.jpg. If the folder does not exist, both
        /// lists come back empty.
        /// </summary>
        public static void GetDesigns(out ArrayList designs, out ArrayList images)
        {
            designs = new ArrayList();
            images = new ArrayList();

            string path = Config.ROOT + "\\designs\\";
            if (Directory.Exists(path))
            {
                foreach (string file in Directory.GetFiles(path, "*.css"))
                {
                    string s = Path.GetFileNameWithoutExtension(file);
                    // Each stylesheet needs a .jpg of the same name beside it; if that file is not
                    // there, File.ReadAllBytes throws and the whole call fails.
                    string fnImage = path + s + ".jpg";
                    
                    // The picture is decoded with Image.FromStream and then passed through
                    // ImageWorker's byte-array and string conversions, so callers receive text
                    // rather than an Image object.
                    string sImageArray = ImageWorker.StringFromByteArray(ImageWorker.ArrayFromImage(Image.FromStream(new MemoryStream(File.ReadAllBytes(fnImage)))));

                    designs.Add(s);
                    images.Add(sImageArray);
                }
              
            }

            
        }
        /// <summary>
        /// Creates a new blog by setting up a directory with the users login name.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="encodedPass">The encoded pass.</param>
        /// <returns></returns>
        public static string CreateBlog(string loginName, string encodedPass, string culture)
        {
            
            // The login name becomes the folder name directly, so it is checked by isBlogFolder
            // before anything is created; an empty name resolves to the blogs folder itself and
            // one like ..\x resolves outside it, and both yield "accDenied".
            string path = Config.ROOT + "\\blogs\\" + loginName;

            if (!isBlogFolder(path)) return "accDenied";
            // An existing folder means the login is taken; this test comes after the path check,
            // so names outside the blogs folder are refused before any existence test.
            if (Directory.Exists(path)) return "loginExists";

            Directory.CreateDirectory(path);
            // A fresh UsersettingsManager is used here rather than the shared instance; the
            // culture stored in Gui.guilang is later handed to readDate by AddEntry and
            // ModifyEntry.
            UsersettingsManager us = new UsersettingsManager();
            us.Gui.guilang = culture;
            
            us.US.LoginName    = loginName;
            // The password is stored exactly as passed, and validateAccess later compares the auth
            // argument against this value by plain string equality.
            us.US.EncodedPass  = encodedPass;
            us.saveUserSettingsXML(path + "\\userdata.mycoach");

            return "";
        }


        /// <summary>
        /// Gives the same result as the private validateAccess.
        /// </summary>
        public static bool ValidateAccess(string loginName, string auth)
        {
            if (!validateAccess(loginName, auth)) return false;
            return true;
        }
        /// <summary>
        /// Deletes the blog.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="auth">The auth.</param>
        /// <returns></returns>
        public static string DeleteBlog(string loginName, string auth)
        {
            if (!validateAccess(loginName, auth)) return "accDenied";

            string strBlogPath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";

            // GetInstance returns the shared manager that validateAccess has just loaded; the file
            // is opened again so that the instance holds this blog's settings before they are
            // changed.
            UsersettingsManager us = UsersettingsManager.GetInstance();
            us.openUserSettingsXML(strBlogPath);
            // The blog is not removed from disk: the folder and its files stay, and only the
            // deleted flag in the settings file is set and saved.
            us.US.deleted = true;
            us.saveUserSettingsXML(strBlogPath);
            
            return "";
        }

        /// <summary>
        /// Adds the an entry addition to the stats list.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="auth">The auth.</param>
        /// <param name="dateadded">The dateadded.</param>
        /// <param name="dateto">The dateto.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="entryhash">The entryhash.</param>
        /// <param name="exercisehash">The exercisehash.</param>
        /// <param name="exercisename">The exercisename.</param>
        /// <param name="notes">The notes.</param>
        /// <param name="path">The path.</param>
        /// <param name="published">if set to <c>true</c> [published].</param>
        /// <param name="type">The type.</param>
        /// <param name="userhash">The userhash.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string AddEntry
            (
            string loginName, 
            string auth, 
            string dateadded,
            string dateto,
            bool deleted,
            string entryhash,
            string exercisehash,
            string exercisename,
            string notes,
            string path,
            bool published,
            string type,
            string userhash,
            float value
            )
        {
            if (!validateAccess(loginName, auth)) return "accDenied";
            
            string filePath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";

            
            UsersettingsManager us = UsersettingsManager.GetInstance();
            us.openUserSettingsXML(filePath);

            StatisticsEntry statEntry    = new StatisticsEntry();
            // Dates arrive as strings and are passed to readDate together with the culture name
            // stored in this blog's settings when it was created.
            statEntry.dateadded    = us.readDate(dateadded, us.Gui.guilang);
            statEntry.dateTo       = us.readDate(dateto, us.Gui.guilang);
            statEntry.deleted      = deleted;  
            statEntry.entryHash    = entryhash;
            statEntry.exercisehash = exercisehash;
            statEntry.exercisename = exercisename;
            statEntry.notes        = notes;
            statEntry.path         = path;
            statEntry.published    = published;

            // Matching is exact and case-sensitive; any other type string hits no case, so Type
            // keeps whatever value a new StatisticsEntry starts with.
            switch(type)
            {
                case "GoalEntry"     : statEntry.Type = StatisticsEntry.EntryType.GoalEntry; break;
                case "ImageEntry"    : statEntry.Type = StatisticsEntry.EntryType.ImageEntry; break;
                case "IntervalEntry" : statEntry.Type = StatisticsEntry.EntryType.IntervalEntry; break;
                case "NotesEntry"    : statEntry.Type = StatisticsEntry.EntryType.NotesEntry; break;
                case "StatsEntry"    : statEntry.Type = StatisticsEntry.EntryType.StatsEntry; break;
            }

            statEntry.userhash = userhash;
            statEntry.value    = value;

            // The entry is appended without checking entryHash, so adding the same hash twice
            // stores two entries, and ModifyEntry and DeleteEntry then act only on the first of
            // them.
            us.US.statistics.Add(statEntry);
            us.saveUserSettingsXML(filePath);

            return "";
        }


        
        /// <summary>
        /// Modifies the an entry.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="auth">The auth.</param>
        /// <param name="dateadded">The dateadded.</param>
        /// <param name="dateto">The dateto.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="entryhash">The entryhash.</param>
        /// <param name="exercisehash">The exercisehash.</param>
        /// <param name="exercisename">The exercisename.</param>
        /// <param name="notes">The notes.</param>
        /// <param name="path">The path.</param>
        /// <param name="published">if set to <c>true</c> [published].</param>
        /// <param name="type">The type.</param>
        /// <param name="userhash">The userhash.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ModifyEntry
            (
            string loginName, 
            string auth, 
            string dateadded,
            string dateto,
            bool deleted,
            string entryhash,
            string exercisehash,
            string exercisename,
            string notes,
            string path,
            bool published,
            string type,
            string userhash,
            float value
            )
        {
            if (!validateAccess(loginName, auth)) return "accDenied";
            
            string filePath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";

            
            UsersettingsManager us = UsersettingsManager.GetInstance();
            us.openUserSettingsXML(filePath);
            CultureInfo ci= new CultureInfo(us.Gui.guilang, true);

            // A complete replacement entry is built from the arguments, so every field of the
            // stored entry is overwritten, not only the ones that changed.
            StatisticsEntry statEntry    = new StatisticsEntry();
            statEntry.dateadded    = us.readDate(dateadded, us.Gui.guilang);
            statEntry.dateTo       = us.readDate(dateto, us.Gui.guilang);
            statEntry.deleted      = deleted;  
            statEntry.entryHash    = entryhash;
            statEntry.exercisehash = exercisehash;
            statEntry.exercisename = exercisename;
            statEntry.notes        = notes;
            statEntry.path         = path;
            statEntry.published    = published;

            switch(type)
            {
                case "GoalEntry"     : statEntry.Type = StatisticsEntry.EntryType.GoalEntry; break;
                case "ImageEntry"    : statEntry.Type = StatisticsEntry.EntryType.ImageEntry; break;
                case "IntervalEntry" : statEntry.Type = StatisticsEntry.EntryType.IntervalEntry; break;
                case "NotesEntry"    : statEntry.Type = StatisticsEntry.EntryType.NotesEntry; break;
                case "StatsEntry"    : statEntry.Type = StatisticsEntry.EntryType.StatsEntry; break;
            }

            statEntry.userhash = userhash;
            statEntry.value    = value;

            // nCounter ends at the index of the first entry whose entryHash matches, or at Count
            // if none does; for example, with three entries and a match at index 1 the loop breaks
            // with nCounter 1, while no match leaves it at 3.
            int nCounter = 0;

            foreach (StatisticsEntry stat in us.US.statistics)
            {
                if (stat.entryHash == statEntry.entryHash) break;
                nCounter++;
            }

            // When no entry matches, nothing is saved and the method still returns an empty
            // string, so the result does not tell an update from a miss.
            if (nCounter < us.US.statistics.Count)
            {
                us.US.statistics[nCounter] = statEntry;
                us.saveUserSettingsXML(filePath);
            }
            return "";
        }

        /// <summary>
        /// Deletes the an entry.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="auth">The auth.</param>
        /// <param name="entryHash">The entry hash.</param>
        /// <returns></returns>
        public static string DeleteEntry
            (
            string loginName, 
            string auth, 
            string entryHash
            )
        {
            if (!validateAccess(loginName, auth)) return "accDenied";
            
            string filePath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";
            
            UsersettingsManager us = UsersettingsManager.GetInstance();
            us.openUserSettingsXML(filePath);
            
            int nCounter = 0;
            
            // Same search as in ModifyEntry: only the first entry with this hash is found and
            // removed.
            foreach (StatisticsEntry stat in us.US.statistics)
            {
                if (stat.entryHash == entryHash) break;
                nCounter++;
            }
            
            // A hash that is not present leaves the file untouched and still returns an empty
            // string.
            if (nCounter < us.US.statistics.Count) 
            {
                us.US.statistics.RemoveAt(nCounter);
                us.saveUserSettingsXML(filePath);
            }
            return "";
        }


        /// <summary>
        /// Uploads the file.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="auth">The auth.</param>
        /// <param name="file">The file.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        public static string UploadFile(string loginName, string auth, byte[] file, string filename)
        {
           if (!validateAccess(loginName, auth)) return "accDenied";
           // Only the empty string is refused here; the name is later reduced to its last part by
           // Path.GetFileName.
           if (filename == "") return "noFilename";

           // Uploads go to a files subfolder of the blog, which is created on the first upload.
           string uploadPath = Config.ROOT + "\\blogs\\" + loginName + "\\files\\";

           if (!Directory.Exists(uploadPath)) Directory.CreateDirectory(uploadPath);

           // Path.GetFileName drops any directory parts, so a name like ..\a\pic.jpg is saved as
           // pic.jpg inside the files folder. A file of the same name is deleted first and then
           // written anew, so an upload replaces the earlier one.
           if (File.Exists(uploadPath + Path.GetFileName(filename))) File.Delete(uploadPath + Path.GetFileName(filename));

           using (FileStream fs = new FileStream(uploadPath + Path.GetFileName(filename), FileMode.Create, FileAccess.Write))
           {
              fs.Write(file, 0, file.Length);
              fs.Close();
           }
           
           return "";
        }
        
        /// <summary>
        /// Sets the user info.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="auth">The auth.</param>
        /// <param name="userInfo">The user info.</param>
        /// <returns></returns>
        public static string SetUserInfo(string loginName, string auth, string userInfo)
        {
           if (!validateAccess(loginName, auth)) return "accDenied";

           // Follows the same load, change and save sequence as SetDesign and SetLinks, each of
           // which overwrites a single field of the settings.
           string filePath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";
           UsersettingsManager us = UsersettingsManager.GetInstance();
           us.openUserSettingsXML(filePath);
           us.US.Introduction = userInfo;
           us.saveUserSettingsXML(filePath);

           return "";
        }

      // ---------------------------------------------------------------------
      /// <summary>
      /// Sets the design.
      /// </summary>
      /// <param name="loginName">Name of the login.</param>
      /// <param name="auth">The auth.</param>
      /// <param name="design">The design.</param>
      /// <returns></returns>
      public static string SetDesign(string loginName, string auth, string design)
      {
         if (!validateAccess(loginName, auth)) return "accDenied";

         string filePath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";

         UsersettingsManager us = UsersettingsManager.GetInstance();
         us.openUserSettingsXML(filePath);

         // The design name is stored as given, with no check that a matching stylesheet exists
         // among those listed by GetDesigns.
         us.US.Design = design;

         us.saveUserSettingsXML(filePath);

         return "";
      }
      /// <summary>
      /// Replaces the stored links string with the new value; like the other setters, it reloads
      /// the file after validateAccess and saves it back.
      /// </summary>
      public static string SetLinks(string loginName, string auth, string links)
      {
         if (!validateAccess(loginName, auth)) return "accDenied";

         string filePath = Config.ROOT + "\\blogs\\" + loginName + "\\userdata.mycoach";

         UsersettingsManager us = UsersettingsManager.GetInstance();
         us.openUserSettingsXML(filePath);

         us.US.Links = links;

         us.saveUserSettingsXML(filePath);

         return "";
      }
        
        
        /// <summary>
        /// Validates the access.
        /// </summary>
        /// <param name="login">The login.</param>
        /// <param name="pass">The pass.</param>
        /// <returns></returns>
        private static bool validateAccess(string login, string pass)
        {
            // Access needs three things in this order: the blog path stays inside the blogs
            // folder, its settings file exists, and the stored login name and encoded password
            // both equal the arguments.
            if (!isBlogFolder(Config.ROOT + "\\blogs\\" + login)) return false;
            string filePath = Config.ROOT + "\\blogs\\" + login + "\\userdata.mycoach";
            if (!File.Exists(filePath)) return false;
            // This loads the blog into the shared instance, which the public methods then take
            // again through GetInstance.
            UsersettingsManager us = UsersettingsManager.GetInstance();
            us.openUserSettingsXML(filePath);

            // These are ordinal, case-sensitive comparisons while isBlogFolder ignores case, so on
            // a case-insensitive file system the login USER1 finds the folder of user1 but is
            // still refused because the stored name differs.
            if (us.US.LoginName == login && pass == us.US.EncodedPass) return true;
            return false;
        }


        /// <summary>
        /// Encodes the pass.
        /// </summary>
        /// <param name="pass">The pass.</param>
        /// <returns></returns>
        private static string encodePass(string pass)
        { 
            return pass;
        }

        private static string decodePass(string pass)
        {
            return pass;
        }

        private static bool isBlogFolder(string path)
        {
            string blogsRoot = Path.GetFullPath(Config.ROOT + "\\blogs\\");
            string fullPath  = Path.GetFullPath(path);
            return fullPath.Length > blogsRoot.Length
                && fullPath.StartsWith(blogsRoot, StringComparison.OrdinalIgnoreCase);
        }

    }
}
