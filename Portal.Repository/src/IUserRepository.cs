/*
 * User storage contract: look up by login, or add or update.
 */
using Portal.Model;

namespace Portal.Repository
{
    public interface IUserRepository
    {
        IUser GetBy(string login);

        IUser AddOrUpdate(IUser user);
    }
}
