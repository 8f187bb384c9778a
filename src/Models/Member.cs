/*
 * Member account record kept in the context's Members set, keyed by UserName.
 */
namespace myAppliances.Models
{
    public class Member
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
