/*
 * Validator contract for contact infos, with nothing beyond the framework's generic validator.
 */
using Portal.Model;

namespace Portal.Logic.Validators
{
    public interface IContactInfoValidator : RepositoryFramework.Validators.IValidator<IContactInfo>
    {
    }
}
