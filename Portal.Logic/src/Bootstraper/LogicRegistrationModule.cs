/*
 * Autofac module that scans this logic assembly and registers each class whose name ends in
 * Service, Controller, Provider, Creator or Validator under the interfaces it implements.
 */
using System.Reflection;
using Autofac;

namespace Portal.Logic.Bootstraper
{
    public class LogicRegistrationModule : Autofac.Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Only the assembly that holds this module is scanned. A class whose name lacks one of
            // these suffixes is not registered by this module, and these registrations expose
            // interfaces only, not concrete types.
            var assembly = Assembly.GetExecutingAssembly();
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => t.Name.EndsWith("Service"))
                .AsImplementedInterfaces();
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => t.Name.EndsWith("Controller"))
                .AsImplementedInterfaces();
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => t.Name.EndsWith("Provider"))
                .AsImplementedInterfaces();
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => t.Name.EndsWith("Creator"))
                .AsImplementedInterfaces();
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => t.Name.EndsWith("Validator"))
                .AsImplementedInterfaces();
        }
    }
}
