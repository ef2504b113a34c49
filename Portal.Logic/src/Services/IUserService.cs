/*
 * Adds to the generic IServiceBase user add-or-update, with an optional caller-supplied
 * IUserRepository, and lookup by logon.
 */
using Portal.Model;
using Portal.Repository;
using RepositoryFramework.Services;

namespace Portal.Logic.Services
{
	public interface IUserService : IServiceBase<IUser>
	{
		IUser AddOrUpdate( IUser user );

		IUser AddOrUpdate( IUserRepository repository, IUser user );

		IUser GetBy( string logon );
	}
}
