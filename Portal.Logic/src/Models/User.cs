/*
 * Plain user model. Id has a private setter, so users built here keep the default zero.
 */
using Portal.Model;

namespace Portal.Logic.Models
{
    public class User : IUser
    {
        public int Id { get; private set; }
        public string Login { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
