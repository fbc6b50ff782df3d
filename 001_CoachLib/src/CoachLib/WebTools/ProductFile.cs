/*
 * A serializable description of one downloadable file: name, three-part version, size, location,
 * checksum, hash, description, type, author and language, each exposed through a plain property.
 * DownloadInfoBinder admits this type when DownloadInfo data is deserialized. BinaryFormatter
 * writes the private fields by name, so renaming or retyping them stops saved data from loading.
 */
using System;

namespace CoachLib.WebTools
{
    [Serializable]
    public class ProductFile
    {
        string _name = "";
        /// <summary>
        /// A new instance reports version 1.0.0.
        /// </summary>
        int _majorversion = 1;
        int _minorversion = 0;
        int _buildnumber = 0;
        /// <summary>
        /// Size is held as a long; the class neither computes nor checks it.
        /// </summary>
        long _size = 0;
        string _url = "";
        /// <summary>
        /// Checksum and Hash are both plain strings; nothing in this class computes or compares
        /// them.
        /// </summary>
        string _checksum = "";
        string _description = "";
        /// <summary>
        /// Starts at the default value of ProductFileType until FileType is set.
        /// </summary>
        ProductFileType _filetype;

        string _author = "";
        string _language = "";
        string _hash = "";
        public ProductFile()
        {
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Hash
        {
            get
            {
                return _hash;
            }
            set
            {
                _hash = value;
            }
        }

        public string Author
        {
            get
            {
                return _author;
            }
            set
            {
                _author = value;
            }
        }

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }

        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        public int MajorVersion
        {
            get
            {
                return _majorversion;
            }
            set
            {
                _majorversion = value;
            }
        }

        public int MinorVersion
        {
            get
            {
                return _minorversion;
            }
            set
            {
                _minorversion = value;
            }
        }

        public int BuildNumber
        {
            get
            {
                return _buildnumber;
            }
            set
            {
                _buildnumber = value;
            }
        }

        public long Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        public string Checksum
        {
            get
            {
                return _checksum;
            }
            set
            {
                _checksum = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public ProductFileType FileType
        {
            get
            {
                return _filetype;
            }
            set
            {
                _filetype = value;
            }
        }

        /// <summary>
        /// Returns only the name, without the version that Version formats.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
        /// <summary>
        /// Built from the three fields: major 2, minor 0 and build 15 give "2.0.15".
        /// </summary>
        public string Version
        {
            get
            {
                return _majorversion + "." + _minorversion + "." + _buildnumber;
            }
        }
    }
}
