using System;
using System.Text;
using System.Collections;
using System.IO;
using System.Net.NetworkInformation;




namespace BlogEngine {
    /// <summary>
    /// this class contains the key-value pairs of a translated set of words
    /// </summary>
    public class Localization {
        public string Name = "";
        public string ShortName = "";
        public string FileName = "";
        Hashtable m_localization = new Hashtable();

        public Localization() {
          
        }

        /// <summary>
        /// this function is used to initialize one language
        /// </summary>
        /// <param name="name">it is for the display only</param>
        /// <param name="shortName">it is used to call the language from other classes/namespaces</param>
        public void init(string name, string shortName, string filename) {
            Name = name;
            ShortName = shortName;
            FileName = filename;

            // Reads ROOT\localization\<filename>.localization. When the folder or file is missing,
            // the table stays empty and every lookup gives "".
            string work_dir = Config.ROOT + "\\localization\\";
            if (Directory.Exists(work_dir)) {
                string file = work_dir + FileName + ".localization";
                if (File.Exists(file)) {

                    // Reads UTF-16 little-endian text unless the file starts with a byte order
                    // mark naming another encoding.
                    StreamReader sr = new StreamReader(file, Encoding.Unicode);

                    string line = " ";
                    
                        
                    while (line != null) {
                        line = sr.ReadLine();
                        if (line == null) {
                            break;
                        }
                        // Only lines with exactly one '=' are kept, so "a=b=c" or a line without
                        // '=' is skipped. For a repeated key, the first line wins.
                        string[] keywords = line.Split(new char[] { '=' });
                        if (keywords.Length == 2 && !m_localization.ContainsKey(keywords[0]))
                            m_localization.Add(keywords[0], keywords[1]);
                    }
                    sr.Close();
                }
            }
        }
        
        /// <summary>
        /// get a localized word
        /// </summary>
        /// <param name="key">value identifier</param>
        public string GetKey(string key) {
            // Unknown keys give "", not null.
            if (m_localization.ContainsKey(key))
                return m_localization[key].ToString();
            else
                return "";
        }
    }

    /// <summary>
    /// this class is used to initialize the translations
    /// </summary>
    public class LocalizationManager {

        Localization m_hungarian = new Localization();
        Localization m_slovak = new Localization();
        Localization m_english = new Localization();

        Hashtable m_languages = new Hashtable();


        public static LocalizationManager GetInstance() {
            if (_this == null)
                _this = new LocalizationManager();
            return _this;
        }
        /// <summary>
        /// Builds a new instance that rereads the files. Objects holding the old instance keep the
        /// old texts.
        /// </summary>
        public static void Refresh() {
            _this = new LocalizationManager();
        }
        protected LocalizationManager() {
            // ShortName values must differ, since Hashtable.Add throws on a repeated key.
            m_hungarian.init("Magyar", "hu", "hu");
            m_slovak.init("Slovak", "sk", "sk");
            m_english.init("English", "en", "en");



            m_languages.Add(m_hungarian.ShortName, m_hungarian);
            m_languages.Add(m_slovak.ShortName, m_slovak);
            m_languages.Add(m_english.ShortName, m_english);


        }

        private static LocalizationManager _this = null;

        /// <summary>
        /// returns a localized key
        /// </summary>
        /// <param name="languageKey">which language</param>
        /// <param name="key">which key</param>
        public string GetKey(string languageKey, string key) {
            // Only the first two letters are used, lowercased, e.g. "EN-us" becomes "en". A
            // non-empty key shorter than two characters throws, and an empty key means English.
            if (languageKey != "")
                languageKey = languageKey.Substring(0, 2).ToLower();
            else
                languageKey = "en";


            // An unsupported language gives "" rather than falling back to English.
            if (m_languages.ContainsKey(languageKey)) {
                Localization lz = (Localization)m_languages[languageKey];
                return lz.GetKey(key);
            }
            else
                return "";

        }
    }
}
