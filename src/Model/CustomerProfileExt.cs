/*
 * Holds per-profile bounce flags, keyed by ProfileID, for email and for text messages, with a link
 * back to the profile.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class CustomerProfileExt
    {
        [Column("ProfileID")]
        public int ProfileId { get; set; }

        public bool Bounced { get; set; }

        public bool BouncedText { get; set; }

        public CustomerProfile CustomerProfile { get; set; }

    }
}
