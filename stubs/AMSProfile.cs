// Stand-in for the AMS.Profile library: a small working replacement that reads settings from an XML file
// laid out as <profile><section name="..."><entry name="...">value</entry></section></profile>.
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AMS.Profile
{
    public abstract class Profile
    {
        public string Name { get; set; }

        /// <summary>
        /// The value of the entry, or null when the file, the section or the entry is missing.
        /// </summary>
        public abstract object GetValue(string section, string entry);

        public string GetValue(string section, string entry, string defaultValue)
        {
            object value = GetValue(section, entry);
            return value == null ? defaultValue : value.ToString();
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int iValue;
            object value = GetValue(section, entry);
            return value != null && int.TryParse(value.ToString(), out iValue) ? iValue : defaultValue;
        }
    }

    public class Xml : Profile
    {
        public override object GetValue(string section, string entry)
        {
            if (Name == null || !File.Exists(Name))
                return null;

            XDocument doc;
            using (Stream stream = File.OpenRead(Name))
                doc = XDocument.Load(stream);

            XElement element = doc.Root.Elements("section")
                .Where(s => (string)s.Attribute("name") == section)
                .Elements("entry")
                .FirstOrDefault(e => (string)e.Attribute("name") == entry);

            return element == null ? null : element.Value;
        }
    }
}
