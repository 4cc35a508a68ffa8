using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace WindowsInstaller.CustomActions
{
    /// <summary>
    /// Defines a class that is capable of operating on a configuration file.
    /// </summary>
    public class ModifyConfiguration
    {
        /// <summary>
        /// The app config.
        /// </summary>
        public readonly XmlDocument _appConfig;

        /// <summary>
        /// The file name.
        /// </summary>
        public string _fileName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the ModifyConfiguration class.
        /// </summary>
        /// <param name="fileName">A string that contains the full name of the configuration file to operate on.</param>
        /// <exception cref="System.ArgumentException">fileName is null or empty.</exception>
        public ModifyConfiguration(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("The parameter fileName is null or empty.", nameof(fileName));
            }

            _fileName = fileName;
            _appConfig = new XmlDocument();

            // The file is loaded immediately, so a missing file makes the constructor throw.
            GetAppConfig();
        }

        /// <summary>
        /// Initializes a new instance of the ModifyConfiguration class.
        /// </summary>
        /// <param name="xmlDoc">The XmlDoc that contains the application configuration.</param>
        /// <exception cref="System.ArgumentNullException">xmlDoc is null.</exception>
        public ModifyConfiguration(XmlDocument xmlDoc)
        {
            // This constructor leaves _fileName empty, so Save returns true without writing
            // anything.
            _appConfig = xmlDoc ?? throw new ArgumentNullException(nameof(xmlDoc), "xmlDoc cannot be null");
        }

        /// <summary>
        /// Gets the application configuration from the file defined by the fileName.
        /// </summary>
        public void GetAppConfig()
        {
            if (File.Exists(_fileName))
            {
                _appConfig.Load(_fileName);
            }
            else
            {
                throw new Exception($"app config file {_fileName} not found.");
            }
        }

        public string GetInstallEnvironment()
        {
            try
            {
                // AddPath creates appSettings in memory when it is missing, so even this read can
                // change the document that is saved later.
                XmlNode xmlNode = _appConfig.DocumentElement
                    .AddPath("appSettings")
                    .SelectSingleNode("./add[@key=\"InstallEnvironment\"]");

                if (xmlNode is null)
                {
                    return string.Empty;
                }

                // A matching element without a value attribute throws here, and the catch turns
                // that into an empty string.
                return xmlNode.Attributes["value"].Value;
            }
            catch
            {
                return string.Empty;
            }


        }

        /// <summary>
        /// Adds the key and value.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        /// <returns>
        /// true if the key and value were added, otherwise false.
        /// </returns>
        public bool TryAddAppSetting(string key, string value)
        {
            var result = false;
            try
            {
                XmlNode appSettingsNode = _appConfig.DocumentElement.AddPath("appSettings");

                // The key is placed inside a double-quoted XPath literal. A key that contains a
                // double quote makes the query invalid, and the method returns false.
                if (appSettingsNode.SelectNodes("./add[@key=\"" + key + "\"]").Count > 0)
                {
                    // Every element with this key is updated, duplicates included. Updating leaves
                    // result false, so true means only that a new element was appended.
                    foreach (XmlNode item in appSettingsNode.ChildNodes)
                    {
                        // Attributes is null for comment and text nodes, and the null checks skip
                        // them.
                        if (item.Attributes?.GetNamedItem("key")?.Value.Equals(key) == true)
                            item.Attributes.GetNamedItem("value").Value = value;
                    }
                }
                else
                {
                    result = appSettingsNode.AddAppSetting(key, value);
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Tries to remove appsetting.
        /// </summary>
        /// <param name="key">The key</param>
        public bool TryRemoveAppSetting(string key)
        {
            var result = false;
            try
            {
                XmlNode appSettingsNode = _appConfig.DocumentElement.AddPath("appSettings");

                XmlNodeList matches = appSettingsNode.SelectNodes("./add[@key=\"" + key + "\"]");
                if (matches.Count > 0)
                {
                    // The matches are copied to a list first, because removing nodes while
                    // enumerating the live XmlNodeList would disturb the enumeration.
                    foreach (XmlNode item in matches.Cast<XmlNode>().ToList())
                    {
                        appSettingsNode.RemoveChild(item);
                        // True once at least one element was removed. All duplicates with the key
                        // are removed.
                        result = true;
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Looks for an element using the path from the xpath argument, delegating the responsibility for locating the element to the System.Xml.XmlNodeList.
        /// </summary>
        /// <param name="elementPath">The path to the parent of the element to remove.</param>
        /// <param name="elementName">The name of the element to remove</param>
        /// <returns>true if the element was removed; otherwise false.</returns>
        public bool TryRemoveElement(string elementPath, string elementName)
        {
            try
            {
                // Leading and trailing slashes are dropped, so "appSettings/" with elementName
                // "add" queries "appSettings/add" relative to the root.
                string fullElementPath = elementPath.Trim('/');

                XmlNode elementToRemove = null;
                if (string.IsNullOrEmpty(fullElementPath) || _appConfig.DocumentElement.Name.Equals(elementPath))
                {
                    // An empty path, or one equal to the root name, searches the root's direct
                    // children.
                    elementToRemove = _appConfig.DocumentElement.SelectSingleNode(elementName);
                }
                else
                {
                    elementToRemove = _appConfig.DocumentElement.SelectSingleNode(fullElementPath + "/" + elementName);
                }

                if (elementToRemove == null)
                {
                    return false;
                }

                // Only the first matching element is removed.
                return elementToRemove.ParentNode.RemoveChild(elementToRemove) is null ? false : true;
            }
            catch
            {
                return false;
            }
        }

        public bool Save()
        {
            var result = false;
            // With no file name the document came from memory, and saving counts as success.
            if (string.IsNullOrWhiteSpace(_fileName))
            {
                return true;
            }

            try
            {
                // The file is never created here. If it has disappeared since loading, the result
                // stays false.
                if (File.Exists(_fileName))
                {
                    _appConfig.Save(_fileName);
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
