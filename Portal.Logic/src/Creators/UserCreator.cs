/*
 * Builds a new User from a logon and stores the logon as Login. First and last names are filled in
 * only when the logon has the shape domain\first.last, and a blank logon yields null.
 */
using System;
using Portal.Logic.Models;
using Portal.Model;

namespace Portal.Logic.Creators
{
    public class UserCreator : IUserCreator
    {
        public IUser From(string logon)
        {
            if (string.IsNullOrWhiteSpace(logon))
            {
                return null;
            }
            var user = new User();
            user.Login = logon;
            SetName(user, logon);
            return user;
        }

        private void SetName(User user, string logon)
        {
            // For example, "corp\john.smith" splits into two parts, and "john.smith" then gives
            // John and Smith. Any other count of backslashes or dots leaves both names unset.
            var strings = logon.Split('\\');
            if (strings.Length == 2)
            {
                var name = strings[1];
                var names = name.Split('.');
                if (names.Length == 2)
                {
                    user.FirstName = names[0].Trim().FirstCharToUpper();
                    user.LastName = names[1].Trim().FirstCharToUpper();
                }
            }
        }
    }
}
