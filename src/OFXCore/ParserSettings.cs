/*
 * Options for Parser.GetExtract. With the defaults the file is read as its header says.
 */
using System.Text;

namespace FinAdmin.OFXCore
{
    public class ParserSettings
    {
        /// <summary>
        /// The text encoding of the file. Null takes it from the file: ENCODING and CHARSET in an
        /// OFX 1.x header, the encoding of the XML declaration in OFX 2.x.
        /// </summary>
        public Encoding Encoding { get; set; }
    }
}
