/*
 * Describes one validation failure by its message and the name of the affected property.
 */
namespace RepositoryFramework.Validators
{
    public interface IValidationError
    {
        string Message { get; }
        string PropertyName { get; }
    }
}
