/*
 * Declares an empty public class for the import and export namespace.
 */
namespace zalvaNex.ImportExport
{
    public class ImportExportPlaceholder
    {
    }
}
