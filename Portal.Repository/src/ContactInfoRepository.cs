/*
 * Repository over the PortalEntities context for contact entries. AddOrUpdate looks the item up
 * among the given user's rows and either updates that row or inserts a new one tied to the user,
 * returning the entity it worked on in both cases. DeleteAllBy and GetAllBy select a user's rows
 * through the User navigation, by Id or by login. Inserts, updates and deletes go through the
 * GenericRepository base, built on the context passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Portal.Model;
using RepositoryFramework;

namespace Portal.Repository
{
    public class ContactInfoRepository : GenericRepository<PortalEntities, ContactInfo>, IContactInfoRepository
    {
        public ContactInfoRepository(PortalEntities entities)
        : base(entities)
        {
        }

        public IContactInfo AddOrUpdate(IUser user, IContactInfo contactInfo)
        {
            // A null item returns null before the user is checked, so a null user paired with a
            // null item does not throw.
            if (contactInfo == null)
            {
                return null;
            }

            if (user == null)
            {
                throw new System.ArgumentNullException("user");
            }

            // Matches on Id among the given user's rows; a new item with Id 0, or an Id of another
            // user's row, matches nothing and is inserted for this user.
            var existingContactInfo = Get(i => i.Id == contactInfo.Id && i.UserId == user.Id).FirstOrDefault();
            if (existingContactInfo != null)
            {
                contactInfo.MapUpdate(existingContactInfo);
                Update(existingContactInfo);

                return existingContactInfo;
            }

            var newContactInfo = new ContactInfo();
            contactInfo.MapUpdate(newContactInfo);
            // Set after MapUpdate so the owner is this user whatever the incoming item carried.
            newContactInfo.UserId = user.Id;
            Insert(newContactInfo);

            return newContactInfo;
        }

        public void DeleteAllBy(IUser user)
        {
            // A null user is a silent no-op here, unlike AddOrUpdate, which throws.
            if (user == null)
            {
                return;
            }

            var contactInfos = this.Get(i => i.User.Id == user.Id);
            contactInfos.Each(i => Delete(i));
        }

        public IEnumerable<IContactInfo> GetAllBy(string login)
        {
            return this.Get(i => i.User.Login == login);
        }
    }
}
