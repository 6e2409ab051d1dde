/*
 * Drives the reader wrapper over a parsed document, checking that sibling elements under the root
 * are read in document order as strings or ints, and that ReadStartElement steps into a child
 * element's own children.
 */
using System;
using TObject.Shared;
using Xunit;

public class WrapperTests {

    [Fact]
    public void ReadsSiblingsInOrder() {
        ImpactReaderToNanoWrapper reader = new ImpactReaderToNanoWrapper(new NanoXMLDocument("<r><a>x</a><b>7</b><c>y</c></r>"));
        // After this first Read, the next content read yields "x", so the cursor sits on the
        // root's first child.
        reader.Read();
        // Non-numeric text throws and leaves the cursor on that node.
        Assert.Throws<FormatException>(() => reader.ReadElementContentAsInt());
        Assert.Equal("x", reader.ReadElementContentAsString());
        Assert.Equal(7, reader.ReadElementContentAsInt());
        Assert.Equal("y", reader.ReadElementContentAsString());
    }

    [Fact]
    public void ReadStartElementEntersChild() {
        ImpactReaderToNanoWrapper reader = new ImpactReaderToNanoWrapper(new NanoXMLDocument("<save><hero><name>Zed</name><hp>42</hp></hero></save>"));
        reader.Read();
        // After this, the next read gives "Zed", the text of name, hero's first child.
        reader.ReadStartElement();
        Assert.Equal("Zed", reader.ReadElementContentAsString());
    }
}
