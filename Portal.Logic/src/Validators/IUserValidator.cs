/*
 * Validator contract for users, with nothing beyond the framework's generic validator.
 */
using Portal.Model;

namespace Portal.Logic.Validators
{
    public interface IUserValidator : RepositoryFramework.Validators.IValidator<IUser>
    {
    }
}
