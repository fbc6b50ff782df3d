/*
 * A serializable description of a downloadable product, holding a name, three version parts and an
 * ArrayList of files, with Version formatted as major.minor.build.
 */
using System;
using System.Collections;

namespace CoachLib.WebTools
{
    [Serializable]
    public class Product
    {
        /// <summary>
        /// BinaryFormatter stores these private fields by name, so renaming or retyping them stops
        /// saved DownloadInfo data from loading.
        /// </summary>
        string _name = "";
        /// <summary>
        /// A new instance reports version 1.0.0.
        /// </summary>
        int _majorversion = 1;
        int _minorversion = 0;
        int _buildnumber = 0;
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        ArrayList _files;
        public Product()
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

        public ArrayList Files
        {
            get
            {
                return _files;
            }
            set
            {
                _files = value;
            }
        }

        /// <summary>
        /// Returns "Name: major.minor.build", for example "X: 1.2.3".
        /// </summary>
        public override string ToString()
        {
            return _name + ": " + Version;
        }
        public string Version
        {
            get
            {
                return _majorversion + "." + _minorversion + "." + _buildnumber;
            }
        }

    }
}
