/*
 * Walks a NanoXML tree like a forward-only reader, keeping a stack of child enumerators whose top
 * marks the current node.
 */
using System.Collections.Generic;
using System.Collections;

using TObject.Shared;

public class ImpactReaderToNanoWrapper {

    private NanoXMLDocument coreDocument;
    private NanoXMLNode currentRoot;
    private Stack<IEnumerator<NanoXMLNode>> nodeStack;

    public ImpactReaderToNanoWrapper(NanoXMLDocument doc) {
        coreDocument = doc;
        currentRoot = coreDocument.RootNode;
        nodeStack = new Stack<IEnumerator<NanoXMLNode>>();

        IEnumerator<NanoXMLNode> enumerator = currentRoot.SubNodes.GetEnumerator();
        // Starts before the first child, so Read must come before any content read.
        nodeStack.Push(enumerator);
    }

    public void Read() {
        IEnumerator<NanoXMLNode> enumerator = nodeStack.Peek();
        // The false result at the end of the siblings is ignored.
        enumerator.MoveNext();
    }

    public string ReadElementContentAsString() {
        IEnumerator<NanoXMLNode> enumerator = nodeStack.Peek();
        string value = enumerator.Current.Value;
        enumerator.MoveNext();
        return value;
    }

    public int ReadElementContentAsInt() {
        IEnumerator<NanoXMLNode> enumerator = nodeStack.Peek();
        // int.Parse throws on non-numeric text, leaving the enumerator unadvanced.
        int value = int.Parse(enumerator.Current.Value);
        enumerator.MoveNext();
        return value;
    }

    public void ReadStartElement() {
        // Descends into the current node's children, already positioned on the first child.
        IEnumerator<NanoXMLNode> enumerator = nodeStack.Peek().Current.SubNodes.GetEnumerator();
        enumerator.MoveNext();
        nodeStack.Push(enumerator);
    }
}
