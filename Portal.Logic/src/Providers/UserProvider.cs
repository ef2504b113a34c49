/*
 * Finds a user by logon and creates one the first time a logon is seen. The user service is asked
 * first. Only when it returns null is a user built from the logon and saved through the service's
 * AddOrUpdate.
 */
using System;
using Portal.Logic.Creators;
using Portal.Logic.Services;
using Portal.Model;

namespace Portal.Logic.Providers
{
    public class UserProvider : IUserProvider
    {
        private readonly IUserService _service;
        private readonly IUserCreator _creator;

        public UserProvider(IUserService service, IUserCreator creator)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            if (creator == null)
            {
                throw new ArgumentNullException("creator");
            }
            _creator = creator;
            _service = service;
        }

        public IUser GetUser(string logon)
        {
            if (string.IsNullOrWhiteSpace(logon))
            {
                return null;
            }
            IUser user = _service.GetBy(logon);
            if (user == null)
            {
                // The object returned by AddOrUpdate, not the one built by the creator, is what
                // the caller receives.
                user = _creator.From(logon);
                user = _service.AddOrUpdate(user);
            }
            return user;
        }
    }
}
