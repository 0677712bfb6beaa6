/*
 * Options for Parser.GetExtract; the import screen passes the defaults, and the file is read as its
 * header says (ENCODING and CHARSET in an OFX 1.x header, the XML declaration's encoding in OFX 2.x).
 */
namespace FinAdmin.OFXCore
{
    public class ParserSettings
    {
    }
}
