/*
 * Contact-info storage contract: writes and deletes take a user, while the read takes a login
 * string.
 */
using System.Collections.Generic;
using Portal.Model;

namespace Portal.Repository
{
    public interface IContactInfoRepository
    {
        IContactInfo AddOrUpdate(IUser user, IContactInfo contactInfo);

        void DeleteAllBy(IUser user);

        IEnumerable<IContactInfo> GetAllBy(string login);
    }
}
