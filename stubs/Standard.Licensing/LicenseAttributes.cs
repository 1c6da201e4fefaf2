// Stands in for Standard.Licensing.LicenseAttributes of the Standard.Licensing package:
// a list of <childName name="key">value</childName> elements (ProductFeatures/Feature, LicenseAttributes/Attribute).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Standard.Licensing
{
    public class LicenseAttributes
    {
        private readonly XElement _element;
        private readonly XName _childName;

        internal LicenseAttributes(XElement element, XName childName)
        {
            _element = element;
            _childName = childName;
        }

        public string Get(string key)
        {
            return _element.Elements(_childName).FirstOrDefault(e => (string)e.Attribute("name") == key)?.Value;
        }

        public bool Contains(string key)
        {
            return _element.Elements(_childName).Any(e => (string)e.Attribute("name") == key);
        }

        public IDictionary<string, string> GetAll()
        {
            var all = new Dictionary<string, string>();
            foreach (var e in _element.Elements(_childName))
            {
                var name = (string)e.Attribute("name");
                if (name != null)
                    all[name] = e.Value;
            }
            return all;
        }
    }
}
