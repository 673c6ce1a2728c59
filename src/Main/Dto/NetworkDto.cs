/*
 * Carries one network profile's values between the registry and the UI. It holds the name,
 * description, category, creation date and last connection date. The GUID and last-connected
 * setters normalise or reject what they are given.
 */
using NetworkChanger2.Main.Services;
using System;
using System.Linq;

namespace NetworkChanger2.Main.Dto
{
    public partial class NetworkDto
    {
        private string guid;

        public string GUID
        {
            get { return guid; }

            set
            {
                // Checks only that both braces are present and the length is 38, the 36-character
                // GUID plus two braces. Brace positions and hex digits are not checked. A null
                // value throws from Contains.
                if (value.Contains("{") == false ||
                    value.Contains("}") == false ||
                    value.Length != 38)
                {
                    throw new Exception("Not a valid GUID value");
                }
                guid = value;
            }
        }

        public int Category { get; set; }

        public int NameType { get; set; }

        public DateTime GetLastConnectedDate()
        {
            return DateLastConnected;
        }

        private DateTime dateLastConnected;

        /// <summary>
        /// These are the two Category values that RegistryServices reads and writes.
        /// </summary>
        public const int NETWORK_CATEGORY_PUBLIC = 0;

        public const int NETWORK_CATEGORY_PRIVATE = 1;

        public string ProfileName { get; set; }

        public string Description { get; set; }



        public DateTime DateCreated { get; set; }

        public DateTime DateLastConnected
        {
            get { return dateLastConnected; }
            // The kind is relabelled Local without conversion, so a UTC value keeps its clock
            // fields but becomes Local.
            set
            {
                // milliseconds are dropped
                dateLastConnected = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, DateTimeKind.Local);
            }
        }

       
    }
}
