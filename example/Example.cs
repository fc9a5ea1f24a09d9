/*
 * Builds a two-element document with a non-ASCII character and prints it unformatted, then
 * indented.
 */
#:project ../src
using System.Xml.Linq;
using PELDEBEX.Library.XML;

var document = new XDocument(new XElement("greeting", new XElement("text", "héllo")));
Console.WriteLine(document.ToXml());
Console.WriteLine(document.ToXml(SaveOptions.None));
