/*
 * Lets callers ask whether an entity of type T passes validation.
 */
namespace RepositoryFramework.Logic.Services
{
    public interface IServiceBase<T>
        where T : class
    {
        bool IsValid(T entity);
    }
}
