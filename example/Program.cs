/*
 * Console run of the whole back end for one logon. It prints the configured domain, then finds or
 * creates the user. It can store a new primary phone and e-mail, then prints the stored contacts
 * and the CV with its employers and projects. Mapping and the container are set up first, and
 * every later step resolves its services from that container.
 */
using System;
using Autofac;
using Portal.Logic.Bootstraper;
using Portal.Logic.Models;
using Portal.Logic.Providers;
using Portal.Logic.Providers.SkillsCatalog;
using Portal.Logic.Services;
using Portal.Logic.Services.SkillsCatalog;
using Portal.Model;
using Portal.Repository.Bootstraper;
using RepositoryFramework.Exceptions;

namespace Portal.Example
{
    /// <summary>
    /// Joins the back end and runs its services for one logon.
    /// Arguments: logon [phone] [e-mail]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Both profiles go into a single initialisation of the static Mapper, done once before
            // the container is built.
            AutoMapper.Mapper.Initialize(cfg =>
            {
                cfg.AddProfile<LogicAutoMapper>();
                cfg.AddProfile<RepositoryAutoMapper>();
            });
            var builder = new ContainerBuilder();
            builder.RegisterModule<LogicRegistrationModule>();
            builder.RegisterModule<RepositoryRegistrationModule>();
            using (var container = builder.Build())
            {
                Console.WriteLine("Domain: " + container.Resolve<IConfigurationProvider>().GetDomain());
                // With no arguments the logon is null; when no user comes back, the check below
                // ends the run.
                var user = container.Resolve<IUserProvider>().GetUser(args.Length > 0 ? args[0] : null);
                if (user == null)
                {
                    Console.WriteLine("No user for a blank logon.");
                    return;
                }
                Console.WriteLine("User " + user.Id + ": " + user.Login + ", " + user.FirstName + " " + user.LastName);

                if (args.Length > 1)
                {
                    var userInfoService = container.Resolve<IUserInfoService>();
                    var userInfo = userInfoService.GetBy(user);
                    if (args[1] != "")
                    {
                        userInfo.PrimaryPhone = new ContactInfo { Type = ContactInfoType.Phone, Value = args[1], IsDefault = true };
                    }
                    if (args.Length > 2)
                    {
                        userInfo.PrimaryEmail = new ContactInfo { Type = ContactInfoType.Email, Value = args[2], IsDefault = true };
                    }
                    // IsValid only reports. Save may still refuse the data with
                    // CustomValidationException, which is caught so the reads below still run.
                    Console.WriteLine("Valid: " + userInfoService.IsValid(userInfo));
                    try
                    {
                        userInfoService.Save(userInfo);
                        Console.WriteLine("Saved.");
                    }
                    catch (CustomValidationException exception)
                    {
                        Console.Write("Refused: " + exception.Message);
                    }
                }

                // A freshly resolved service reads back what is stored. A missing contact prints
                // as an empty value through ?. instead of throwing.
                var stored = container.Resolve<IUserInfoService>().GetBy(user);
                Console.WriteLine("Primary phone: " + stored.PrimaryPhone?.Value);
                Console.WriteLine("Secondary phone: " + stored.SecondaryPhone?.Value);
                Console.WriteLine("Primary e-mail: " + stored.PrimaryEmail?.Value);
                Console.WriteLine("Secondary e-mail: " + stored.SecondaryEmail?.Value);

                var cvService = container.Resolve<ICurriculumVitaeService>();
                var cv = cvService.GetBy(user);
                if (cv == null)
                {
                    Console.WriteLine("No CV.");
                    return;
                }
                // The check is against today. Per the tests, 60 days 23 hours after UpdatedOn is
                // still up to date, and 61 days is not.
                Console.WriteLine("CV updated on " + cv.UpdatedOn.ToString("yyyy-MM-dd") + ", up to date: " + cvService.IsUpToDate(cv, DateTime.Today));
                // The preview comes through the provider, which forwards to the CV service.
                foreach (var employer in container.Resolve<ICurriculumVitaeProvider>().GetPreviewBy(user).Employers)
                {
                    Console.WriteLine("Employer: " + employer.Name);
                    foreach (var project in employer.Projects)
                    {
                        Console.WriteLine("  Project: " + project.Position);
                    }
                }
            }
        }
    }
}
