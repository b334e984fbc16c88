/*
 * Plain data model holding a user's Id, UserName, Email and Password.
 */
namespace gartavex.Models
{
    public class User
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
