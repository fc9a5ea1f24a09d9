using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace PELDEBEX.Library.XML
{
    /// <summary>
    /// A utf-8 <see cref="StringWriter"/>
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        /// <summary>
        /// Creates a new instance of a <see cref="Utf8StringWriter"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Utf8StringWriter() { }

        /// <inheritdoc/>
        public override Encoding Encoding {
            // Save reads this value to fill encoding in the XML declaration. It returns
            // UTF8Encoding with a byte order mark, but no bytes are produced here, so no BOM
            // appears in the string.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Encoding.UTF8;
        }
    }
}
