/*
 * Adds contact-info operations to the generic IServiceBase: adding or updating a user's contact
 * info, deleting all of it for a user, and listing it by login.
 */
using System.Collections.Generic;
using Portal.Model;
using Portal.Repository;
using RepositoryFramework.Services;

namespace Portal.Logic.Services
{
	public interface IContactInfoService : IServiceBase<IContactInfo>
	{
		/// <summary>
		/// This overload and DeleteAllBy take the IContactInfoRepository to work against from the
		/// caller.
		/// </summary>
		IContactInfo AddOrUpdate( IContactInfoRepository repository, IUser user, IContactInfo contactInfo );

		IContactInfo AddOrUpdate( IUser user, IContactInfo contactInfo );

		void DeleteAllBy( IContactInfoRepository repository, IUser user );

		IEnumerable<IContactInfo> GetUserContactInfosBy( string login );
	}
}
