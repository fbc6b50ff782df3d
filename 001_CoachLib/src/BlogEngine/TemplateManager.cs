/*
 * Renders a user's training blog as HTML from the statistics stored in that user's settings file.
 * GenerateDay and GeneratePage load the file and group its entries by short date string into a
 * Hashtable of ArrayLists. They then take the newest remaining day before a bound with GetLastDay
 * and render it with generateDay. generateDay fills the shared static template instances and joins
 * their Implementation output. GeneratePage then wraps the articles in the main page template with
 * the user's links, design paths and introduction.
 */
using System;
using System.IO;
using System.Collections;
using CoachLib;




namespace BlogEngine
{
    #region NOTES-------------------------------------------------------------
    
    /// <summary>
    /// Fills the Notes template through a single body placeholder; generateDay uses it for each
    /// notes entry on Journal and Notes pages.
    /// </summary>
    public class NotesTemplate : TemplateItem
    {
        #region ------------------------< Constants >

        #endregion
        #region ------------------------< Internal Fields >


        #endregion

        #region ------------------------< Constructors >

        public NotesTemplate()
            : base()
        {
            Init("Notes");

            Variables.Add("%NOTESBODY%", "");
        }


        #endregion
        #region ------------------------< Public Methods >


        #endregion

        #region ------------------------< Public Properties >

        /// <summary>
        /// Reads and writes the %NOTESBODY% value that Implementation puts into the template body;
        /// Reset sets it back to an empty string.
        /// </summary>
        public string NotesBody{ get{ return this.Variables["%NOTESBODY%"].ToString();}set{this.Variables["%NOTESBODY%"] = value;} }
        #endregion
    }

    #endregion
    #region USERLINK----------------------------------------------------------

    /// <summary>
    /// Fills the Userlink template through two placeholders, one for the link target and one for
    /// its text.
    /// </summary>
    public class UserlinkTemplate : TemplateItem
    {
        #region ------------------------< Constants >

        #endregion
        #region ------------------------< Internal Fields >


        #endregion

        #region ------------------------< Constructors >

        public UserlinkTemplate()
            : base()
        {
            Init("Userlink");

            Variables.Add("%LINK%", "");
            Variables.Add("%LINKTEXT%", "");
        }


        #endregion
        #region ------------------------< Public Methods >


        #endregion

        #region ------------------------< Public Properties >

        public string Link{ get{ return this.Variables["%LINK%"].ToString();}set{this.Variables["%LINK%"] = value;} }
        public string Linktext{ get{ return this.Variables["%LINKTEXT%"].ToString();}set{this.Variables["%LINKTEXT%"] = value;} }
        #endregion
    }
    #endregion


    /// <summary>
    /// Handles all html-rendering.
    /// </summary>
    public class TemplateManager
    {
        #region NESTED TYPES------------------------------------------------------
        //--------------------------------------------------------------------------
        public enum Pages
        {
            /// <summary>
            /// Chooses which entry types generateDay renders. Journal shows exercise rows, notes
            /// and images; Trainings, Notes and Images show one kind each. Results and
            /// Trainingplans match no case there, so each of their days renders to an empty string.
            /// </summary>
            Journal,
            Trainings,
            Results,
            Images,
            Notes,
            Trainingplans
        }


        #endregion
        #region CONSTANTS---------------------------------------------------------
        //--------------------------------------------------------------------------

        const int DAYSPERPAGE = 10;
        #endregion
        #region PUBLIC FIELDS-----------------------------------------------------
        //--------------------------------------------------------------------------

          public static ArticleHeaderTemplate tmpArticleHeader = new ArticleHeaderTemplate();
          /// <summary>
          /// These instances are static and shared by every call, so each use calls Reset before
          /// setting values. Each constructor reads its template file from Config.ROOT when the
          /// instance is created.
          /// </summary>
          public static ExerciseRowTemplate   tmpExerciseRow   = new ExerciseRowTemplate();
          public static ExerciseTable         tmpExerciseTable = new ExerciseTable();
          public static ImageTableTemplate    tmpImageTable    = new ImageTableTemplate();
          public static MainPageTemplate      tmpMainPage      = new MainPageTemplate();
          public static NotesTemplate         tmpNotes         = new NotesTemplate();
          public static UserlinkTemplate      tmpUserlink      = new UserlinkTemplate();

        #endregion


        #region PUBLIC METHODS----------------------------------------------------
        //--------------------------------------------------------------------------

        public TemplateManager()
        {

        }
      
        /// <summary>
        /// Renders only the newest day dated before DateTime.Now as a Journal article, without the
        /// main page around it. The settings file is read directly from blogPath, while
        /// GeneratePage appends userLogin to the path. Returns an empty string when the file is
        /// missing or holds no entries.
        /// </summary>
        public static string GenerateDay(string userLogin, string blogPath, string blogWWWPath)
        {

            string language = "";
            string file = blogPath + "\\userdata.mycoach";
            Hashtable blogData = new Hashtable();

            if (File.Exists(file))
            {
                CoachLib.UsersettingsManager us = new UsersettingsManager();
                us.openUserSettingsXML(file);
                language = us.Gui.guilang;
                
                // Groups entries into lists keyed by dateadded.ToShortDateString(), so all entries
                // on one calendar day share a list whatever their time. The key is a
                // culture-formatted string that GetLastDay later parses back into a date.
                foreach (StatisticsEntry stat in us.US.statistics)
                {
                    if (!blogData.ContainsKey(stat.dateadded.ToShortDateString()))
                    {
                        ArrayList stats = new ArrayList();
                        stats.Add(stat);
                        blogData.Add(stat.dateadded.ToShortDateString(), stats);
                    }else
                    {
                        ArrayList al = (ArrayList)blogData[stat.dateadded.ToShortDateString()];
                        al.Add(stat);
                        blogData[stat.dateadded.ToShortDateString()] = al;
                    }
                }
                // Today's entries qualify because the key parses to midnight, which is earlier
                // than DateTime.Now during the day.
                ArrayList lastDay = GetLastDay(ref blogData, DateTime.Now);
                if (lastDay != null) return generateDay(lastDay, Pages.Journal, language, userLogin);
            }
            return "";
           
        }
        
      // -------------------------------------------------------------------------
      public static string GeneratePage(string userLogin, Pages page, DateTime startDay, string blogPath, string blogWWWPath)
      {
         // Stays English when the settings file is missing; otherwise it is replaced by the file's
         // GUI language.
         string appLanguage = "en";
         string innerHTML   = "";
         // The path is built as blogPath + userLogin, so blogPath has to end with a separator.
         string file        = blogPath + userLogin + "\\userdata.mycoach";
         Hashtable blogData = new Hashtable();
         
         if (File.Exists(file))
         {
            CoachLib.UsersettingsManager us = new UsersettingsManager();
            us.openUserSettingsXML(file);
            appLanguage = us.Gui.guilang;
            // An empty design name falls back to "california", which then selects both the header
            // image and the stylesheet below.
            if(us.US.Design == "")us.US.Design   ="california";
            foreach (StatisticsEntry stat in us.US.statistics)
            {
               if (!blogData.ContainsKey(stat.dateadded.ToShortDateString()))
               {
                  ArrayList stats = new ArrayList();
                  stats.Add(stat);
                  blogData.Add(stat.dateadded.ToShortDateString(), stats);
               }else
               {
                  ArrayList al = (ArrayList)blogData[stat.dateadded.ToShortDateString()];
                  al.Add(stat);
                  blogData[stat.dateadded.ToShortDateString()] = al;
               }
            }

            // Renders up to DAYSPERPAGE days, newest first, from the days strictly before
            // startDay. Each day that is taken is removed from blogData, so the next GetLastDay
            // call returns the next older one. A day that renders to an empty string still counts
            // toward the ten. Example: with days 1, 5 and 9 of a month and startDay on the 7th,
            // the loop gets day 5, then day 1, then null, which ends the loop.
            int daysCounter = 0;
            while(blogData.Count != 0 && daysCounter != DAYSPERPAGE)
            {
               ArrayList lastDay = GetLastDay(ref blogData, startDay);
               if (lastDay != null) innerHTML += generateDay(lastDay, page, appLanguage, userLogin);
               else break;
               daysCounter++;
            }
            
            // The main page template is shared, so it is cleared first; Implementation is read
            // only after every value has been set.
            tmpMainPage.Reset();
            tmpMainPage.Language       = appLanguage;
            tmpMainPage.BlogRoot       = blogWWWPath;
            tmpMainPage.Articles       = innerHTML;

            string links = "";
            if (us.US.Links != "")
            {
               // Links are stored as "text#address" pairs separated by '~'. Empty segments, such
               // as the one after a trailing '~', are skipped.
               string[] sLinks = us.US.Links.Split('~');

               foreach (string link in sLinks)
               {
                  if (link != "")
                  {
                     string[] sLink = link.Split('#');
                     string   up    = "";
                     if (sLink[1].ToLower().StartsWith("http:") || sLink[1].ToLower().StartsWith("https:")) up = sLink[1];
                     else up = "http://" + sLink[1];
                     links +=    "<a href=\"" + System.Web.HttpUtility.HtmlEncode(up) + "\" class=\"userLinks\">" + System.Web.HttpUtility.HtmlEncode(sLink[0]) + "</a>" + "<br>";
                  }
               }
            }
            tmpMainPage.Links          = links;
            // Design paths are relative to the page: "designs/<design>_header.jpg" for the header
            // image and "designs/<design>.css" for the stylesheet.
            tmpMainPage.HeaderImagePath = "designs/" + us.US.Design + "_header.jpg";
            tmpMainPage.Css = "designs/" + us.US.Design + ".css";
            tmpMainPage.Introduction = us.US.Introduction;

            return tmpMainPage.Implementation;
         }
         return "";
      }
      /// <summary>
      /// Sets the root folder under which template and localization files are looked up. Templates
      /// and localizations read their files when they are constructed, so the root has to be set
      /// before that.
      /// </summary>
      public static void SetRoot(string path)
      {
         Config.ROOT = path;
      }
        #endregion

        #region FileMethods
        // ------------------------------------------------------------------------
        private static string generateDay(ArrayList oneDay, Pages page, string language, string userLogin)
        {
            // Builds three separate strings, for exercise rows, notes and images. The output is
            // therefore grouped by type in a fixed order, whatever order the entries come in.
            if (oneDay.Count == 0) return "";
            string eSingleFile = "";
            string iSingleFile = "";
            string rSingleFile = "";
            string dateText = "";

            foreach (StatisticsEntry stat in oneDay)
            {
                switch (stat.Type)
                    {
                        // Goal and interval entries are not rendered on any page.
                        case StatisticsEntry.EntryType.GoalEntry:
                            break;


                        case StatisticsEntry.EntryType.ImageEntry:

                            if (page == Pages.Images || page == Pages.Journal)
                            {
                                tmpImageTable.Reset();

                                tmpImageTable.Language = language;
                                
                                // An empty note becomes a non-breaking space so the notes cell
                                // still has content.
                                if (stat.notes == "") tmpImageTable.ImageNotes = "&nbsp;";
                                else tmpImageTable.ImageNotes = stat.notes;

                                // Only the file name of the stored path is kept; the image is
                                // requested through img.aspx from blogs/<login>/files/.
                                string userPath = "blogs/" + userLogin + "/files/" + Path.GetFileName(stat.path);
                                tmpImageTable.ImagePath = "img.aspx?f=" + userPath;
                                iSingleFile += tmpImageTable.Implementation;
                            }
                            break;

                        case StatisticsEntry.EntryType.IntervalEntry:
                            break;

                        // Notes
                        case    StatisticsEntry.EntryType.NotesEntry:
                     
                            if (page == Pages.Journal || page == Pages.Notes)
                            {
                                tmpNotes.Reset();
                                tmpNotes.Language = language;
                                tmpNotes.NotesBody = stat.notes;

                                eSingleFile += tmpNotes.Implementation;
                            }
                            break;

                        case StatisticsEntry.EntryType.StatsEntry:
                            if (page == Pages.Journal || page == Pages.Trainings)
                            {
                             
                                    tmpExerciseRow.Reset();

                                    tmpExerciseRow.Language = language;
                                    tmpExerciseRow.ExerciseItemName = stat.exercisename;
                                    tmpExerciseRow.ExerciseValue = stat.value.ToString();

                                    // Same rule as for image notes: an empty note is shown as a
                                    // non-breaking space.
                                    if (stat.notes == "") tmpExerciseRow.ExerciseNotes = "&nbsp;";
                                    else tmpExerciseRow.ExerciseNotes = stat.notes;

                                    rSingleFile += tmpExerciseRow.Implementation;
                                }
                            break;
                    }
                // All entries in one list share the same short date, so the last entry sets the
                // header text.
                dateText = stat.dateadded.ToShortDateString();
            }
               tmpArticleHeader.Reset();
               tmpArticleHeader.Language = language;
               tmpArticleHeader.ArticleHeader = dateText;
               
               // Exercise rows are wrapped in the exercise table template only when at least one
               // row was rendered. TemplateItem.Implementation localizes the table's title
               // placeholders.
               if (rSingleFile != "")
               {
                  tmpExerciseTable.Reset();
                  tmpExerciseTable.Language = language;
                  tmpExerciseTable.Rows = rSingleFile;

                  rSingleFile = tmpExerciseTable.Implementation;
               }
               // A day with nothing to show returns "", so it gets no date header either.
               if (rSingleFile == "" && eSingleFile == "" && iSingleFile == "") return "";

                  // Output order is date header, exercise table, notes, images, then a line break.
                  return tmpArticleHeader.Implementation + rSingleFile + eSingleFile + iSingleFile+"<br>";
            }

        /// <summary>
        /// Finds the latest key strictly before startDate, removes that key's list from the table
        /// and returns it, or null when no key qualifies. Keys are parsed with DateTime.Parse, so
        /// they must round-trip with the culture that produced ToShortDateString.
        /// </summary>
        private static ArrayList GetLastDay(ref Hashtable m_blogData, DateTime startDate)
        {
            // MinValue serves as the not-found marker that is checked after the loop.
            DateTime last = DateTime.MinValue;
            foreach (string key in m_blogData.Keys)
            {
                DateTime t = DateTime.Parse(key);
                if (t > last && t < startDate) last = t;
            }

            if (last != DateTime.MinValue)
            {
                // The key is rebuilt from the parsed date. It matches the stored key when parsing
                // and formatting use the same culture.
                ArrayList ret = (ArrayList)m_blogData[last.ToShortDateString()];
                m_blogData.Remove(last.ToShortDateString());
                return ret;
            }
            else return null;
        }

        #endregion



    }
}
