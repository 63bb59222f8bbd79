/*
 * Carries one database's id, name, connection string and primary flag.
 */
namespace Lib_Common.Db
{
    public class DaltatixDatabaseDTO
    {
        public short DatabaseId { get; set; }
        public string DbName { get; set; }
        public string ConString { get; set; }
        public bool IsPrimary { get; set; }
    }
}
