namespace RepositoryFramework
{
    /// <summary>
    /// Marks a filter whose [SqlParameter] properties GetSqlParameters reads.
    /// </summary>
    public interface IBaseFilter
    {
    }
}
