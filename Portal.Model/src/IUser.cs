/*
 * Read-only view of a stored user and its name parts.
 */
namespace Portal.Model
{
    public interface IUser
    {
        int Id { get; }
        string Login { get; }
        string FirstName { get; }
        string LastName { get; }
    }
}
