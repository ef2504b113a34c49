/*
 * Entity for one contact entry of a user: a value, a default flag, a type stored as an integer and
 * a row version. Type is a typed view over TypeId, and User links the row to its owner.
 */
using System;
using Portal.Model;

namespace Portal.Repository
{
    public class ContactInfo : IContactInfo
    {
        private int _id;
        public int Id
        {
            get => _id;
            // Private setter: outside this class Id is read-only, and the AutoMapper profile also
            // ignores Id when mapping an IContactInfo onto this type.
            private set => _id = value;
        }
        private int _typeId;
        public int TypeId
        {
            get => _typeId;
            private set => _typeId = value;
        }
        private int _userId;
        public int UserId
        {
            get => _userId;
            set => _userId = value;
        }
        private bool _isDefault;
        public bool IsDefault
        {
            get => _isDefault;
            set => _isDefault = value;
        }
        private string _value;
        public string Value
        {
            get => _value;
            set => _value = value;
        }
        private byte[] _rowVersion;
        public byte[] RowVersion
        {
            get => _rowVersion;
            set => _rowVersion = value;
        }

        public virtual User User
        {
            get => _user;
            set => _user = value;
        }
        private User _user;

        public ContactInfoType Type
        {
            // The cast is unchecked, so a TypeId with no matching ContactInfoType member still
            // comes back as an enum value.
            get => (ContactInfoType)TypeId;
            // Outside code can change TypeId only through here, since TypeId's own setter is
            // private.
            set => TypeId = (int)value;
        }
    }
}
