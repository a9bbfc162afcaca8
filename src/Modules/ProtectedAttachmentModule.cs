/*
 * Holds no state or behavior, and constructing it does nothing.
 */
using Ionic.Zip;
using Microsoft.Office.Interop.Outlook;
using AlteTia.Helpers;

namespace AlteTia.Modules
{
    public class ProtectedAttachmentModule
    {
        public ProtectedAttachmentModule()
        {
        }
    }
}
