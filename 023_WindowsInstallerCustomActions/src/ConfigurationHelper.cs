using System;
using System.Xml;

namespace WindowsInstaller.CustomActions
{
    public static class ConfigurationHelper
    {
        /// <summary>
        /// Adds an add key setting
        /// </summary>
        /// <param name="node">The xml node container.</param>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        public static Boolean AddAppSetting(this XmlNode node, String key, String value)
        {
            // Always appends a new add element without checking for an existing key, so callers
            // must look for duplicates first. The result is true whenever the append succeeds.
            XmlElement self = node.OwnerDocument.CreateElement("add");
            self.SetAttribute("key", key);
            self.SetAttribute("value", value);
            return node.AppendChild(self) != null;
        }

        /// <summary>
        /// Adds the path.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="path">The path.</param>
        public static XmlNode AddPath(this XmlElement node, String path)
        {
            // Walks or builds the slash-separated path below node and returns the deepest node, so
            // "a/b" reuses an existing a and creates b only if it is missing.
            string[] paths = path.Split('/');

            XmlNode parent = node;
            foreach (String name in paths)
            {
                XmlNode target = null;
                foreach (XmlNode child in parent.ChildNodes)
                {
                    // Names must match exactly, case included, and only the first matching child
                    // is followed.
                    if (child.Name.Equals(name))
                    {
                        target = child;
                        break;
                    }
                }
                if (target != null)
                {
                    parent = target;
                    continue;
                }

                parent = AddElement(parent, name);
            }
            return parent;
        }

        /// <summary>
        /// Adds the element.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        public static XmlNode AddElement(this XmlNode node, String name)
        {
            // Always creates a new child, even when one with the same name already exists.
            XmlElement self = node.OwnerDocument.CreateElement(name);
            return node.AppendChild(self);
        }
    }
}
