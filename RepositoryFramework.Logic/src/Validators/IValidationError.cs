/*
 * Describes one validation failure: its message and the property it concerns.
 */
namespace RepositoryFramework.Logic.Validators
{
    public interface IValidationError
    {
        string Message { get; }

        string PropertyName { get; }
    }
}
