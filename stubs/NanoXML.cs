// Stand-in for the NanoXML parser: hands parsing on to System.Xml.Linq.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TObject.Shared {

    public class NanoXMLDocument {
        public NanoXMLNode RootNode { get; }

        public NanoXMLDocument(string xml) {
            RootNode = new NanoXMLNode(XElement.Parse(xml));
        }
    }

    public class NanoXMLNode {
        private XElement element;

        public NanoXMLNode(XElement element) {
            this.element = element;
        }

        public string Value => element.Value;

        public IEnumerable<NanoXMLNode> SubNodes => element.Elements().Select(e => new NanoXMLNode(e));
    }
}
