/*
 * Stores a saved dashboard as a raw byte array, together with a caption and an owner id held as a
 * string.
 */
namespace Lib_Common.Shared.Model
{
    public class Dashboard
    {
        public int DashboardId { get; set; }

        public byte[] DashboardData { get; set; }

        public string Caption { get; set; }

        public string OwnerId { get; set; }
    }
}
