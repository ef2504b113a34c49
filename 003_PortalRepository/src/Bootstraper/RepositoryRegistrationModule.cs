namespace Portal.Repository.Bootstraper
{
    using System.Linq;
    using System.Reflection;
    using Autofac;
    
    /// <summary>
    /// Autofac module that registers all unit of work types 
    /// of this assembly by their implemented interfaces 
    /// </summary>
    public class RepositoryRegistrationModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // Only types whose name ends in "UnitOfWork" are registered, each under every
            // interface it implements, so a provider or repository added here is not picked up by
            // this scan.
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => t.Name.EndsWith("UnitOfWork"))
                .AsImplementedInterfaces();
        } 
    }
}
