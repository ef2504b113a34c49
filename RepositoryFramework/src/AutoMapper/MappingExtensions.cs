namespace AutoMapper
{
    /// <summary>
    /// Shortcuts to the static Mapper, which the application initialises once.
    /// </summary>
    public static class MappingExtensions
    {
        public static TDestination MapNew<TSource, TDestination>(this TSource source)
        {
            return Mapper.Map<TSource, TDestination>(source);
        }

        public static TDestination MapUpdate<TSource, TDestination>(this TSource source, TDestination destination)
        {
            return Mapper.Map(source, destination);
        }
    }
}
