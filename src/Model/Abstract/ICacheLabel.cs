/*
 * Requires implementing types to expose a static cache label and delay.
 */
namespace Lib_Common.Shared.Model.Abstract
{
    public interface ICacheLabel
    {
        public static abstract string CacheLabel { get; }
        public static abstract int CacheDelay { get; }
    }
}
