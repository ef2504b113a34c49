/*
 * Requires a login of up to 50 characters. The names may be null or empty but may not be longer
 * than 50 characters.
 */
using Portal.Model;

namespace Portal.Logic.Validators
{
    public class UserValidator : BaseValidator<IUser>, IUserValidator
    {
        public UserValidator()
        {
            RuleFor(x => x.Login).NotEmpty().Length(0, 50);
            RuleFor(x => x.FirstName).Length(0, 50);
            RuleFor(x => x.LastName).Length(0, 50);
        }
    }
}
