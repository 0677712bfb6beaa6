/*
 * The OFX file's header: OFXHEADER and VERSION from the header block (OFX 1.x "KEY:VALUE" lines or
 * the OFX 2.x <?OFX ...?> instruction), and DTSERVER from the sign-on response.
 */
using System;

namespace FinAdmin.OFXEntities
{
    public class HeaderExtract
    {
        public string OFXHeader { get; set; }

        public string Version { get; set; }

        public DateTime ServerDate { get; set; }
    }
}
