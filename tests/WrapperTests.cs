using System;
using TObject.Shared;
using Xunit;

public class WrapperTests {

    [Fact]
    public void ReadsSiblingsInOrder() {
        var reader = new ImpactReaderToNanoWrapper(new NanoXMLDocument("<r><a>x</a><b>7</b><c>y</c></r>"));
        reader.Read();
        // Non-numeric text throws and leaves the cursor on that node.
        Assert.Throws<FormatException>(() => reader.ReadElementContentAsInt());
        Assert.Equal("x", reader.ReadElementContentAsString());
        Assert.Equal(7, reader.ReadElementContentAsInt());
        Assert.Equal("y", reader.ReadElementContentAsString());
    }
}
