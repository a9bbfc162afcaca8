/*
 * Two product names, numbered 0 and 1 in declaration order.
 */
namespace AlteTia.Licensing
{
    public enum ProductsEnum
    {
        NG_Attachments,
        NG_AttachmentsAndArchive
    }
}
