/*
 * Plain record of one database: its ID, name, connection string and a primary flag.
 */
namespace Lib_Common.Shared.Model
{
    public class DaltatixDatabase
    {
        public short DatabaseId { get; set; }
        public string DbName { get; set; }
        public string ConString { get; set; }
        public bool IsPrimary { get; set; }
    }
}
