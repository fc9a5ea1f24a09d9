using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace PELDEBEX.Library.XML
{
    /// <summary>
    /// Class containing some utility methods for <see cref="XDocument"/>
    /// </summary>
    public static class XDocumentUtils
    {
        /// <summary>
        /// Similar to <see cref="ToString()"/> but returns an UTF-8 encoded result
        /// If at the root tag, the attribute <c>encoding="utf-8"</c> is not present, add it manually
        /// </summary>
        /// <param name="document">The document to execute this on</param>
        /// <param name="saveOptions">The options to use to produce the representation</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToXml(this XDocument document, SaveOptions saveOptions = SaveOptions.DisableFormatting)
        {
            // The writer's Encoding property is what XDocument.Save writes into the declaration; a
            // plain StringWriter reports UTF-16, this one reports UTF-8.
            var stringWriter = new Utf8StringWriter();
            document.Save(stringWriter, saveOptions);
            // The text itself is still a .NET UTF-16 string; only the declared encoding changes.
            // Callers that store bytes must encode as UTF-8 to match.
            return stringWriter.GetStringBuilder().ToString();
        }
    }
}
