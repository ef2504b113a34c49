/*
 * Plain, settable model of one contact entry: its value, its type and whether it is the default.
 */
using Portal.Model;

namespace Portal.Logic.Models
{
    public class ContactInfo : IContactInfo
    {
        public int Id { get; set; }
        public bool IsDefault { get; set; }
        public string Value { get; set; }
        public ContactInfoType Type { get; set; }
    }
}
