/*
 * Loads a settings file, passes its text through StringCry.DecryptString with Auth.PasswordSalt,
 * and parses the result as XML. Setting elements are then read or edited by their name attribute.
 * Edits stay in memory until SaveChanges encrypts the whole document and overwrites the same file.
 */
using System;
using System.IO;
using System.Xml;
using School.Utilities;

namespace School
{
    public class Configuration
    {
        private readonly XmlDocument _settings;
        private readonly string _settingsPath;

        public Configuration(string settingsPath)
        {
            // A missing file stops construction, so no instance can exist without loaded settings.
            if (!File.Exists(settingsPath)) throw new Exception("Settings file not found");
            _settingsPath = settingsPath;
            var settingContent = StringCry.DecryptString(File.ReadAllText(settingsPath), Auth.PasswordSalt);
            // A null XmlResolver stops the parser from fetching external resources that the XML
            // refers to.
            _settings = new XmlDocument { XmlResolver = null };
            _settings.LoadXml(settingContent);
        }

        public string GetValue(string settingName)
        {
            var xpath = "//setting[@name='" + settingName + "']";
            var xmlNode = _settings.SelectSingleNode(xpath) as XmlElement;
            if (xmlNode == null) throw new Exception("Setting not found with name '" + settingName + "'");
            // GetAttribute returns an empty string when the element has no value attribute.
            return xmlNode.GetAttribute("value");
        }

        public void SetValue(string settingName, string settingValue)
        {
            var xpath = "//setting[@name='" + settingName + "']";
            var xmlNode = _settings.SelectSingleNode(xpath) as XmlElement;
            if (xmlNode == null) throw new Exception("Setting not found with name '" + settingName + "'");
            // Only existing settings can change: the element must already carry a value attribute,
            // and no new settings or attributes are created.
            xmlNode.Attributes["value"].Value = settingValue;
        }

        public void SaveChanges()
        {
            var settingsXml = StringCry.EncryptString(_settings.OuterXml, Auth.PasswordSalt);
            System.IO.File.WriteAllText(_settingsPath, settingsXml);
        }
    }
}
