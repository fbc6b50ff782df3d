/*
 * Defines the HTML template items that the blog renderer fills in. Each TemplateItem loads its
 * body from a .template file under Config.ROOT and keeps a table mapping placeholder names to
 * values. It produces output by replacing each placeholder in the body. Placeholders whose name
 * contains TITLE get a localized string instead of a stored value. Each subclass loads its own
 * file, registers its placeholders in the constructor and offers typed properties over the table.
 */
using System;
using System.IO;
using System.Collections;

namespace BlogEngine {
    /// <summary>
    /// Describes a selectable design; ToString returns Name, so the design shows by its name
    /// wherever it is converted to text.
    /// </summary>
    public class TemplateDesign {
        public string CssName = "";
        public string Name = "";
        public string HeaderImage = "";
        public string PreviewPicture = null;
        public override string ToString() {
            return Name;
        }
    }
    
    #region templates
    
    public abstract class TemplateItem {

        public string Name = "";
        string m_templateBody = "";

        public string Language = "en";

        /// <summary>
        /// Maps placeholder names to values. Subclasses must add every placeholder they use,
        /// because Implementation replaces only keys that are present here.
        /// </summary>
        protected internal Hashtable Variables = new Hashtable();
        /// <summary>
        /// Taken from the LocalizationManager singleton when the template is created. A later
        /// LocalizationManager.Refresh creates a new instance, which existing templates do not see.
        /// </summary>
        LocalizationManager lm = LocalizationManager.GetInstance();
        public TemplateItem() {
            
        }
        /// <summary>
        /// If the templates folder or the file is missing, the body stays empty and Implementation
        /// returns an empty string.
        /// </summary>
        public void Init(string mfileName) {
            string work_dir = Config.ROOT + "\\templates\\";
            if (Directory.Exists(work_dir)) {
                string file = work_dir + mfileName + ".template";
                if (File.Exists(file)) {
                    TextReader sr = File.OpenText(file);
                    m_templateBody = sr.ReadToEnd();
                    sr.Close();
                }
            }
        }

        public void Reset() {
            // Keys are copied out first and the values are written after the enumeration ends,
            // because changing the Hashtable while enumerating its keys is not allowed.
            string[] keys = new string[Variables.Keys.Count];
            int i = 0;
            foreach (string s in Variables.Keys)
                keys[i++] = s;
            foreach (string k in keys)
                Variables[k] = "";

        }
        /// <summary>
        /// gets the value of the template where every value is changed to the correct one (if it isn't emppty)
        /// </summary>
        public string Implementation {
            get {
                string id = m_templateBody;
                if (id != "") {
                    // Each key is replaced wherever it occurs in the body. IndexOf > 0 means TITLE
                    // appears after the first character: "%EXERCISETITLE%" becomes
                    // lm.GetKey(Language, "%EXERCISETITLE%"), which is an empty string for an
                    // unknown language or key. Replacement follows Hashtable order, which is not
                    // fixed.
                    foreach (String key in Variables.Keys)
                        if (key.IndexOf("TITLE") > 0)
                            id = id.Replace(key, lm.GetKey(Language, key));
                        else
                            id = id.Replace(key, Variables[key].ToString());

                    return id;
                }
                else
                    return "";
            }
        }
    }

    public class ArticleHeaderTemplate : TemplateItem {
        
        public ArticleHeaderTemplate() {
            Init("ArticleHeader");
            Variables.Add("%ARTICLEHEADER%", "");
            
        }


        public string ArticleHeader {
            get { return Variables["%ARTICLEHEADER%"].ToString(); }
            set { Variables["%ARTICLEHEADER%"] = value; }
        }
    }

    public class ExerciseRowTemplate : TemplateItem {

        public ExerciseRowTemplate() {
            Init("ExerciseRow");
            Variables.Add("%EXERCISEITEMNAME%", "");
            Variables.Add("%EXERCISERESULT%", "");
            Variables.Add("%EXERCISENOTES%", "");
        }


        public string ExerciseItemName {
            get { return Variables["%EXERCISEITEMNAME%"].ToString(); }
            set { Variables["%EXERCISEITEMNAME%"] = value; }
        }

        public string ExerciseValue {
            get { return Variables["%EXERCISERESULT%"].ToString(); }
            set { Variables["%EXERCISERESULT%"] = value; }
        }

        public string ExerciseNotes {
            get { return Variables["%EXERCISENOTES%"].ToString(); }
            set { Variables["%EXERCISENOTES%"] = value; }
        }
    }

    public class ExerciseTable : TemplateItem {

        public ExerciseTable() {
            Init("ExerciseTable");
            // The three TITLE placeholders have no properties; Implementation fills them from the
            // localization files.
            Variables.Add("%EXERCISETITLE%", "");
            Variables.Add("%RESULTSTITLE%", "");
            Variables.Add("%NOTESTITLE%", "");
            Variables.Add("%ROWS%", "");
        }
        
        public string Rows {
            get { return Variables["%ROWS%"].ToString(); }
            set { Variables["%ROWS%"] = value; }
        }
    }

    public class ImageTableTemplate : TemplateItem {
        
        public ImageTableTemplate() {
            Init("ImageTable");
            
            Variables.Add("%IMAGEPATH%", "");
            // Like the exercise table titles, this placeholder is filled by localization rather
            // than through a property.
            Variables.Add("%VIEWFULLPICTURETITLE%", "");
           
            Variables.Add("%IMAGENOTES%", "");
        }

        
        public string ImagePath {
            get { return Variables["%IMAGEPATH%"].ToString(); }
            set { Variables["%IMAGEPATH%"] = value; }
        }
        public string ImageNotes {
            get { return Variables["%IMAGENOTES%"].ToString(); }
            set { Variables["%IMAGENOTES%"] = value; }
        }
    }
    #endregion
}
