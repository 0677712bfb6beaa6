/*
 * The OFX file's header as the import screen shows it: DTSERVER from the sign-on response.
 */
using System;

namespace FinAdmin.OFXEntities
{
    public class HeaderExtract
    {
        public DateTime ServerDate { get; set; }
    }
}
