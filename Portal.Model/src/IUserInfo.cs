/*
 * Groups a user with four replaceable contact slots: two e-mails and two phones.
 */
namespace Portal.Model
{
    public interface IUserInfo
    {
        IUser User { get; }
        IContactInfo PrimaryEmail { get; set; }
        IContactInfo SecondaryEmail { get; set; }
        IContactInfo PrimaryPhone { get; set; }
        IContactInfo SecondaryPhone { get; set; }
    }
}
