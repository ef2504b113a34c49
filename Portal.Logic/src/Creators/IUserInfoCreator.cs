/*
 * Declares a contract that builds an IUserInfo from a given IUser.
 */
using Portal.Model;

namespace Portal.Logic.Creators
{
	public interface IUserInfoCreator
	{
		IUserInfo From( IUser user );
	}
}
