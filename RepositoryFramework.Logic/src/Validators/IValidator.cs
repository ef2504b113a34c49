/*
 * Checks an entity of type T and returns its validation outcome.
 */
namespace RepositoryFramework.Logic.Validators
{
    public interface IValidator<T>
    {
        IValidationResult Validate(T entity);
    }
}
