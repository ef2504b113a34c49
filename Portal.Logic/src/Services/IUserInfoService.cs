/*
 * Declares getting, validating and saving the IUserInfo for a user.
 */
using Portal.Model;

namespace Portal.Logic.Services
{
	public interface IUserInfoService
	{
		IUserInfo GetBy( IUser user );

		bool IsValid( IUserInfo userInfo );

		void Save( IUserInfo userInfo );
	}
}
