/*
 * Gives file-configured plugin types a shared file check: subclasses decide in CanHandleThis
 * whether a file is theirs, and IsPluginConfig lets them read the PluginConfigHeader element from
 * a candidate XML file without throwing.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Toolbox.General.Plugin;

namespace RENDALOR.Toolbox
{
    public abstract class BaseFileConfigurable
    {
       public abstract bool CanHandleThis(string filename, out string caption);

        protected static bool IsPluginConfig(string filename, out PluginConfigHeader header)
        {
            header = null;

            try
            {
                // The whole file is read into a string first, so the file is closed before XML
                // parsing begins.
                using (var reader = XmlReader.Create(new StringReader(File.ReadAllText(filename))))
                {
                    if (!reader.ReadToDescendant("PluginConfigHeader"))
                           return false;

                    // The root namespace is taken from the element just found, so the header
                    // deserializes whatever namespace it is declared in.
                    var serializer = new DataContractSerializer(typeof(PluginConfigHeader), "PluginConfigHeader", reader.NamespaceURI);
                    header = (PluginConfigHeader)serializer.ReadObject(reader);
                    return true;
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing file, malformed XML or a header that does not fit
                // the contract, returns false, and header stays null.
                return false;
            }

        }
    }
}
