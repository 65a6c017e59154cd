/*
 * Loads an XML settings file once, in the constructor, and then answers each property with an
 * XPath lookup of the setting element carrying that name. A missing setting gives an empty string,
 * which the typed properties turn into 0 or false.
 */
using System.IO;
using System.Xml;

namespace TelreRo.Common.UserSettings
{
    /// <summary>
    /// Reads the database connection settings out of a user.config file of an earlier version of the application.
    /// A missing file gives empty values.
    /// </summary>
    public class UserConfigFile
    {
        private readonly XmlDocument document = new XmlDocument();

        public UserConfigFile(FileInfo userConfigFile)
        {
            // A null or absent file leaves the document empty, so every lookup finds nothing.
            if (userConfigFile != null && userConfigFile.Exists)
                this.document.Load(userConfigFile.FullName);
        }

        public string DBName { get { return this.GetSetting("DBName"); } }

        public string RemoteDatabase { get { return this.GetSetting("RemoteDatabase"); } }

        public string DBType { get { return this.GetSetting("DBType"); } }

        public int DBPort
        {
            get
            {
                int port;
                // An empty or non-numeric value fails TryParse and gives 0.
                return int.TryParse(this.GetSetting("DBPort"), out port) ? port : 0;
            }
        }

        public string DBPasswordHash { get { return this.GetSetting("DBPasswordHash"); } }

        /// <summary>
        /// Only the exact, case-sensitive text True gives true; true or 1 give false.
        /// </summary>
        public bool RememberPassword { get { return this.GetSetting("RememberPassword") == "True"; } }

        public string LoginName { get { return this.GetSetting("LoginName"); } }

        public string PasswordHash { get { return this.GetSetting("PasswordHash"); } }

        public string ModifyHash { get { return this.GetSetting("ModifyHash"); } }

        private string GetSetting(string name)
        {
            // The leading // searches the whole document, and the first matching setting in
            // document order wins.
            XmlNode value = this.document.SelectSingleNode("//setting[@name='" + name + "']/value");
            return value == null ? string.Empty : value.InnerText;
        }
    }
}
