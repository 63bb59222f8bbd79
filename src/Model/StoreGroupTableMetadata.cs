/*
 * Holds a table name, its key field name and a copy procedure name.
 */
namespace Lib_Common.Shared.Model;

public class StoreGroupTableMetadata
{
    /// <summary>
    /// These are public fields, not properties.
    /// </summary>
    public string TableName;

    public string KeyFieldName;

    public string CopySPName;
}
