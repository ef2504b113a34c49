/*
 * Groups a user with a primary and a secondary email entry and a primary and a secondary phone
 * entry, each of which may be null.
 */
using Portal.Model;

namespace Portal.Logic.Models
{
    public class UserInfo : IUserInfo
    {
        public IUser User { get; set; }
        public IContactInfo PrimaryEmail { get; set; }
        public IContactInfo SecondaryEmail { get; set; }
        public IContactInfo PrimaryPhone { get; set; }
        public IContactInfo SecondaryPhone { get; set; }
    }
}
