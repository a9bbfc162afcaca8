/*
 * Three module names, numbered 0 to 2 in declaration order.
 */
namespace AlteTia.Licensing
{
    public enum ModulesEnum
    {
        AutoAttachmentModule,
        ProtectedAttachmentModule,
        ArchiveModule
    }
}
