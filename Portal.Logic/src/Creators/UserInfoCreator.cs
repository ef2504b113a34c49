/*
 * Wraps a user in a new UserInfo whose four contact slots start out null.
 */
using Portal.Logic.Models;
using Portal.Model;

namespace Portal.Logic.Creators
{
    public class UserInfoCreator : IUserInfoCreator
    {
        public IUserInfo From(IUser user)
        {
            return new UserInfo {User = user};
        }
    }
}
