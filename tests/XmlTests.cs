/*
 * Checks that ToXml and Utf8StringWriter write a utf-8 XML declaration even when the parsed input
 * declared utf-16, and that SaveOptions.None gives indented output.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace PELDEBEX.Library.XML.Tests
{
    public class XmlTests
    {
        [Fact]
        public void ToXmlDeclaresUtf8UnformattedOrIndented()
        {
            var document = XDocument.Parse("<?xml version=\"1.0\" encoding=\"utf-16\"?><a><b>é</b></a>");
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><a><b>é</b></a>", document.ToXml());
            var n = Environment.NewLine;
            // Indentation is two spaces and line breaks use Environment.NewLine, so the expected
            // text matches the platform.
            Assert.Equal($"<?xml version=\"1.0\" encoding=\"utf-8\"?>{n}<a>{n}  <b>é</b>{n}</a>", document.ToXml(SaveOptions.None));
        }

        [Fact]
        public void XmlWriterOverUtf8StringWriterDeclaresUtf8()
        {
            var stringWriter = new Utf8StringWriter();
            // Disposing the writer flushes it, so ToString is read only after the using block.
            using (var xmlWriter = XmlWriter.Create(stringWriter))
                xmlWriter.WriteElementString("a", "é");
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><a>é</a>", stringWriter.ToString());
        }
    }
}
