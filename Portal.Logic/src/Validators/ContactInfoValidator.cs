/*
 * Validates a contact value: it is required and at most 50 characters long, must be an email
 * address for email entries, and must match a digit pattern for phone entries.
 */
using Portal.Model;

namespace Portal.Logic.Validators
{
    public class ContactInfoValidator : BaseValidator<IContactInfo>, IContactInfoValidator
    {
        public ContactInfoValidator()
        {
            RuleFor(x => x.Value)
                .NotEmpty()
                .Length(0, 50);
            RuleFor(x => x.Value)
                .EmailAddress()
                .When(x => x.Type == ContactInfoType.Email);
            // Nine digits grouped 3-3-3 or 2-3-2-2, optionally prefixed by +48. For example, "+48
            // 601-234-567" and "12 345 67 89" both match.
            RuleFor(x => x.Value)
                .Matches(@"^(\+48\s+)?\d{3}(\s*|\-)\d{3}(\s*|\-)\d{3}$|^(\+48\s*)?\d{2}(\s*|\-)\d{3}(\s*|\-)\d{2}(\s*|\-)\d{2}$")
                .When(x => x.Type == ContactInfoType.Phone);
        }
    }
}
