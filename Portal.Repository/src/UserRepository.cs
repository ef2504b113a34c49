/*
 * Portal user repository that looks users up by login regardless of case and updates or inserts
 * them.
 */
namespace Portal.Repository
{
    using System;
    using System.Linq;
    using AutoMapper;

    public class UserRepository : RepositoryFramework.GenericRepository<PortalEntities, User>, IUserRepository
    {
        public UserRepository(PortalEntities entities) : base(entities)
        {
        }

        public Portal.Model.IUser GetBy(string login)
        {
            // Null, empty or blank logins return null without querying.
            if (string.IsNullOrWhiteSpace(login))
            {
                return null;
            }

            // Both sides are lowercased, so "Admin" finds a stored "admin"; the first match is
            // returned, or null.
            return Get(u => u.Login.ToLower() == login.ToLower()).FirstOrDefault();
        }

        
        public Portal.Model.IUser AddOrUpdate(Portal.Model.IUser user)
        {
            if(user == null)
            {
                return null;
            }

            // Logins are compared as in GetBy, so a case-only difference updates the existing row.
            var u = Get(_ => _.Login.ToLower() == user.Login.ToLower()).FirstOrDefault();

            if(u != null)
            {
                user.MapUpdate(u);
                Update(u);

                return u;
            }

            // Otherwise a new User is filled and inserted; either way the stored entity, not the
            // argument, is returned.
            u = new User();
            user.MapUpdate(u);
            Insert(u);
            return u;
        }
    }
}
