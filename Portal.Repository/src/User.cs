/*
 * User entity with a login, names and a row version, owning a set of contact entries. Id has a
 * private setter and the AutoMapper profile ignores it, so mapping from an IUser never sets the
 * key.
 */
using System.Collections.Generic;
using Portal.Model;

namespace Portal.Repository
{
    public class User : IUser
    {
        public User()
        {
            // Starts as an empty set, so a new user's ContactInfo is not null until something
            // assigns null through the setter.
            this.ContactInfo = new HashSet<ContactInfo>();
        }

        private int _id;
        public int Id
        {
            get => _id;
            private set => _id = value;
        }
        private string _login;
        public string Login
        {
            get => _login;
            set => _login = value;
        }
        private string _firstName;
        public string FirstName
        {
            get => _firstName;
            set => _firstName = value;
        }
        private string _lastName;
        public string LastName
        {
            get => _lastName;
            set => _lastName = value;
        }
        private byte[] _rowVersion;
        public byte[] RowVersion
        {
            get => _rowVersion;
            set => _rowVersion = value;
        }

        public virtual ICollection<ContactInfo> ContactInfo
        {
            get => _contactInfo;
            // Replaces the whole collection reference; assigning null discards the empty set the
            // constructor created.
            set
            {
                this._contactInfo = value;
            }
        }
        private ICollection<ContactInfo> _contactInfo;
    }
}
