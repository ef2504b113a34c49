/*
 * Read-only view of one stored phone or e-mail entry.
 */
namespace Portal.Model
{
    public interface IContactInfo
    {
        int Id { get; }
        bool IsDefault { get; }
        string Value { get; }
        ContactInfoType Type { get; }
    }
}
