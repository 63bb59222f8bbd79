/*
 * Wraps a user together with a password and a redirect URL.
 */
namespace Lib_Common.Identity.Dto
{
    public class UserPostDTO
    {
        public UserDTO User { get; set; }
        public string Password { get; set; }
        public string RedirectUrl { get; set; }
    }
}
