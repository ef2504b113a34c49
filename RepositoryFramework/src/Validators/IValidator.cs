/*
 * Checks an entity of type T and returns the result of that validation.
 */
namespace RepositoryFramework.Validators
{
    public interface IValidator<T>
    {
        IValidationResult Validate(T entity);
    }
}
