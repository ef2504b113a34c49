/*
 * Contract for building a user object from a logon string.
 */
using Portal.Model;

namespace Portal.Logic.Creators
{
    public interface IUserCreator
    {
        IUser From(string logon);
    }
}
