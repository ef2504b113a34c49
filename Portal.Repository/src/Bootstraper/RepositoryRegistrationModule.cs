/*
 * Registers with Autofac each class in this assembly whose name ends in UnitOfWork or
 * UnitOfWorkProvider, exposed under the interfaces it implements, so consumers resolve them by
 * interface.
 */
using System;
using System.Linq;
using Autofac;
using Portal.Repository.SkillsCatalog;

namespace Portal.Repository.Bootstraper
{
    public class RepositoryRegistrationModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // ContactInfo is used here only to locate this assembly.
            var currentAssembly = typeof(ContactInfo).Assembly;
            builder
                .RegisterAssemblyTypes(currentAssembly)
                .Where(t => t.Name.EndsWith("UnitOfWork"))
                .AsImplementedInterfaces();
            // A name ending in UnitOfWorkProvider does not end in UnitOfWork, so this scan picks
            // up the types the first one skipped.
            builder
                .RegisterAssemblyTypes(currentAssembly)
                .Where(t => t.Name.EndsWith("UnitOfWorkProvider"))
                .AsImplementedInterfaces();
        }
    }
}
