/*
 * Integration tests for the portal services over the SQLite database that Composition rebuilds
 * from the shipped script. All tests share that one database and run without parallelism. Each
 * test therefore uses its own logon, so rows one test stores do not change another's counts. CV
 * data is written with raw SQL through Composition.Execute, then read back through the services.
 */
using System;
using System.Linq;
using Portal.Logic.Models;
using Portal.Logic.Providers;
using Portal.Logic.Providers.SkillsCatalog;
using Portal.Logic.Services;
using Portal.Logic.Services.SkillsCatalog;
using Portal.Model;
using RepositoryFramework.Exceptions;
using Xunit;

namespace Portal.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Used both as the stored CV date and as the base for the IsUpToDate boundary checks.
        /// </summary>
        private static readonly DateTime UpdatedOn = new DateTime(2026, 1, 10);

        [Fact]
        public void UserProviderCreatesStoresAndFindsUser()
        {
            var provider = Composition.Resolve<IUserProvider>();

            // A DOMAIN\first.last logon yields capitalised first and last names.
            var user = provider.GetUser(@"CORP\john.smith");

            Assert.Equal("John", user.FirstName);
            Assert.Equal("Smith", user.LastName);
            Assert.True(user.Id > 0);
            // A second lookup for the same logon returns the existing row instead of adding one.
            Assert.Equal(user.Id, Composition.Resolve<IUserProvider>().GetUser(@"CORP\john.smith").Id);
            // Lookup by login ignores case: corp\JOHN.SMITH finds the row stored as
            // CORP\john.smith.
            Assert.Equal(user.Id, Composition.Resolve<IUserService>().GetBy(@"corp\JOHN.SMITH").Id);
            // AddOrUpdate with only a differently cased login matches the existing user and keeps
            // its Id.
            Assert.Equal(user.Id, Composition.Resolve<IUserService>().AddOrUpdate(new User { Login = @"corp\JOHN.SMITH" }).Id);
            // A blank logon gives no user at all, not a user with an empty login.
            Assert.Null(provider.GetUser(" "));
        }

        [Fact]
        public void UserServiceRefusesLongLoginAndStoresNothing()
        {
            // 51 characters, one over the length the user validator accepts (50 passes in
            // LogicTests).
            var login = new string('a', 51);
            var service = Composition.Resolve<IUserService>();

            var exception = Assert.Throws<CustomValidationException>(() => service.AddOrUpdate(new User { Login = login }));

            Assert.Contains("Login", exception.Message);
            // The refused user leaves no row behind.
            Assert.Null(Composition.Resolve<IUserService>().GetBy(login));
        }

        [Fact]
        public void ContactInfoServiceStoresValidPhoneOnly()
        {
            var user = Composition.Resolve<IUserProvider>().GetUser(@"CORP\ann.lee");
            var service = Composition.Resolve<IContactInfoService>();

            service.AddOrUpdate(user, Phone("123 456 789", true));

            // "12" is refused, and Single below proves that nothing extra was stored.
            Assert.Throws<CustomValidationException>(() => service.AddOrUpdate(user, Phone("12", true)));
            var stored = service.GetUserContactInfosBy(user.Login).Single();
            Assert.Equal("123 456 789", stored.Value);
            Assert.Equal(ContactInfoType.Phone, stored.Type);
            var other = Composition.Resolve<IUserProvider>().GetUser(@"CORP\other.user");
            // Reusing another user's contact Id does not overwrite it. A new row with a different
            // Id is stored, and the first user's phone keeps its value.
            var otherPhone = service.AddOrUpdate(other, new ContactInfo { Id = stored.Id, Type = ContactInfoType.Phone, Value = "999 888 777" });
            Assert.NotEqual(stored.Id, otherPhone.Id);
            Assert.Equal("123 456 789", service.GetUserContactInfosBy(user.Login).Single().Value);
        }

        [Fact]
        public void UserInfoServiceSavesAndReplacesContacts()
        {
            var user = Composition.Resolve<IUserProvider>().GetUser(@"CORP\mary.jones");
            var service = Composition.Resolve<IUserInfoService>();
            var userInfo = service.GetBy(user);
            userInfo.PrimaryPhone = Phone("111 222 333", true);
            userInfo.SecondaryPhone = Phone("44 555 66 77", false);
            userInfo.PrimaryEmail = new ContactInfo { Type = ContactInfoType.Email, Value = "mary@corp.example", IsDefault = true };

            // One save stores all three filled slots.
            service.Save(userInfo);

            var stored = Composition.Resolve<IUserInfoService>().GetBy(user);
            Assert.Equal("111 222 333", stored.PrimaryPhone.Value);
            Assert.Equal("44 555 66 77", stored.SecondaryPhone.Value);
            Assert.Equal("mary@corp.example", stored.PrimaryEmail.Value);
            // An unset slot stays empty after saving.
            Assert.Null(stored.SecondaryEmail);
            // Clearing a slot and saving removes that contact, leaving the primary phone and
            // primary e-mail, hence the count of 2.
            stored.SecondaryPhone = null;
            Composition.Resolve<IUserInfoService>().Save(stored);
            var replaced = Composition.Resolve<IUserInfoService>().GetBy(user);
            Assert.Equal("111 222 333", replaced.PrimaryPhone.Value);
            Assert.Null(replaced.SecondaryPhone);
            Assert.Equal(2, Composition.Resolve<IContactInfoService>().GetUserContactInfosBy(user.Login).Count());
        }

        [Fact]
        public void UserInfoServiceNeedsValidPrimaryEmail()
        {
            var service = Composition.Resolve<IUserInfoService>();
            // An in-memory User with only a login is enough to get an editable user info.
            var userInfo = service.GetBy(new User { Login = @"CORP\new.user" });
            userInfo.PrimaryPhone = Phone("111 222 333", true);
            userInfo.PrimaryEmail = new ContactInfo { Type = ContactInfoType.Email, Value = "new@corp.example", IsDefault = true };

            Assert.True(service.IsValid(userInfo));
            // No @ in the value, so the primary e-mail is refused.
            userInfo.PrimaryEmail = new ContactInfo { Type = ContactInfoType.Email, Value = "new.corp.example", IsDefault = true };
            Assert.False(service.IsValid(userInfo));
            // A missing primary e-mail also makes the whole user info invalid.
            userInfo.PrimaryEmail = null;
            Assert.False(service.IsValid(userInfo));
        }

        [Fact]
        public void CurriculumVitaeServiceReadsStoredCv()
        {
            var user = UserWithCv(@"CORP\cv.reader");
            var service = Composition.Resolve<ICurriculumVitaeService>();

            var cv = service.GetBy(user);

            Assert.Equal(UpdatedOn, cv.UpdatedOn);
            Assert.Equal("Acme", service.GetPreviewBy(user).Employers.Single().Name);
            // UpdatedOn plus 60 days 23 hours still counts as up to date, and plus 61 days does
            // not.
            Assert.True(service.IsUpToDate(cv, UpdatedOn.AddDays(60).AddHours(23)));
            Assert.False(service.IsUpToDate(cv, UpdatedOn.AddDays(61)));
            // A user with no CurriculumVitae row gives null, not an empty CV.
            Assert.Null(service.GetBy(Composition.Resolve<IUserProvider>().GetUser(@"CORP\no.cv")));
        }

        [Fact]
        public void CurriculumVitaeProviderGivesPreviewWithProjects()
        {
            var user = UserWithCv(@"CORP\cv.previewer");

            var employer = Composition.Resolve<ICurriculumVitaeProvider>().GetPreviewBy(user).Employers.Single();

            Assert.Equal("Acme", employer.Name);
            Assert.Equal("Developer", employer.Projects.Single().Position);
        }

        [Fact]
        public void ConfigurationProviderReadsDomain()
        {
            // The domain comes from configuration and matches the CORP prefix used by the test
            // logons.
            Assert.Equal("CORP", Composition.Resolve<IConfigurationProvider>().GetDomain());
        }

        [Fact]
        public void PortalUnitOfWorkProviderCachesReadOnlyOnly()
        {
            var provider = Composition.Resolve<Portal.Repository.IPortalUnitOfWorkProvider>();
            var readOnly = provider.GetReadOnly();

            // Read-only units are cached per provider, while each transactional request builds a
            // new one.
            Assert.Same(readOnly, provider.GetReadOnly());
            Assert.NotSame(provider.GetTransactional(), provider.GetTransactional());
            // Disposing the provider also disposes the cached read-only unit, so its repository
            // then throws InvalidOperationException.
            provider.Dispose();
            Assert.Throws<InvalidOperationException>(() => readOnly.UserRepository.GetBy("anyone"));
        }

        private static ContactInfo Phone(string value, bool isDefault)
        {
            return new ContactInfo { Type = ContactInfoType.Phone, Value = value, IsDefault = isDefault };
        }

        /// <summary>
        /// Stores a CV with one employer and one project for a new user.
        /// </summary>
        private static IUser UserWithCv(string logon)
        {
            var user = Composition.Resolve<IUserProvider>().GetUser(logon);
            // The Employer insert must come straight after the CurriculumVitae insert, because
            // last_insert_rowid() returns the id of that CV row. The project takes the newest
            // Industry and Speciazlization ids through MAX(Id). It finds its employer by joining
            // through this user's CV, with @p0 bound to UpdatedOn and @p1 to the user id.
            Composition.Execute(
                "INSERT INTO CurriculumVitae (UpdatedOn, UserId) VALUES (@p0, @p1);" +
                "INSERT INTO Employer (Name, [From], CurriculumVitaeId) VALUES ('Acme', @p0, last_insert_rowid());" +
                "INSERT INTO Industry (Name) VALUES ('IT');" +
                "INSERT INTO Speciazlization (Name) VALUES ('Back end');" +
                "INSERT INTO Project (EmployerId, Position, [From], IndustryId, SpecializationId) " +
                "SELECT e.Id, 'Developer', @p0, (SELECT MAX(Id) FROM Industry), (SELECT MAX(Id) FROM Speciazlization) " +
                "FROM Employer e JOIN CurriculumVitae c ON c.Id = e.CurriculumVitaeId WHERE c.UserId = @p1;",
                UpdatedOn, user.Id);
            return user;
        }
    }
}
