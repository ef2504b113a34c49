/*
 * A service contract that reports whether an entity passes validation.
 */
namespace RepositoryFramework.Services
{
    public interface IServiceBase<T>
        where T : class
    {
        bool IsValid(T entity);
    }
}
