/*
 * Tests logon parsing by UserCreator and the contact and user validators. The validators are
 * resolved from the shared container, so they carry its registrations. The data-driven cases mark
 * exactly which phone shapes and login lengths pass.
 */
using System.Linq;
using Portal.Logic.Creators;
using Portal.Logic.Models;
using Portal.Logic.Validators;
using Portal.Model;
using RepositoryFramework.Validators;
using Xunit;

namespace Portal.Tests
{
    public class LogicTests
    {
        [Fact]
        public void UserCreatorTakesNamesFromDomainLogon()
        {
            // The login is kept whole, and the name parts come from the part after the backslash.
            var user = new UserCreator().From(@"CORP\john.smith");

            Assert.Equal(@"CORP\john.smith", user.Login);
            Assert.Equal("John", user.FirstName);
            Assert.Equal("Smith", user.LastName);
            // A blank logon gives no user.
            Assert.Null(new UserCreator().From(" "));
        }

        [Theory]
        [InlineData("john.smith")]
        [InlineData(@"CORP\john.paul.smith")]
        public void UserCreatorLeavesNamesOfOtherShapesEmpty(string logon)
        {
            // Without a domain prefix, or with three name parts, the login is kept and both names
            // stay null.
            var user = new UserCreator().From(logon);

            Assert.Equal(logon, user.Login);
            Assert.Null(user.FirstName);
            Assert.Null(user.LastName);
        }

        /// <summary>
        /// Accepted phones have nine digits, grouped 3-3-3 or 2-3-2-2 with spaces or dashes, and
        /// may have a +48 prefix. Too few digits and a +49 prefix are refused.
        /// </summary>
        [Theory]
        [InlineData("123 456 789", true)]
        [InlineData("123-456-789", true)]
        [InlineData("+48 123 456 789", true)]
        [InlineData("12 345 67 89", true)]
        [InlineData("+4812 345-67-89", true)]
        [InlineData("12-345 67 89", true)]
        [InlineData("12", false)]
        [InlineData("123 456 78", false)]
        [InlineData("+49 123 456 789", false)]
        public void ContactInfoValidatorChecksPhoneForms(string phone, bool valid)
        {
            Assert.Equal(valid, Validate(ContactInfoType.Phone, phone).IsValid);
        }

        [Theory]
        [InlineData(ContactInfoType.Email, "jane.doe")]
        [InlineData(ContactInfoType.Email, "")]
        public void ContactInfoValidatorRefusesWithMessages(ContactInfoType type, string value)
        {
            var result = Validate(type, value);

            Assert.False(result.IsValid);
            // Every error is reported against the Value property and has a message.
            Assert.All(result.Errors, e => Assert.Equal("Value", e.PropertyName));
            Assert.All(result.Errors, e => Assert.NotEmpty(e.Message));
            Assert.True(Validate(ContactInfoType.Email, "jane.doe@corp.example").IsValid);
        }

        [Fact]
        public void UserValidatorRefusesLongLogin()
        {
            IValidator<IUser> validator = Composition.Resolve<IUserValidator>();

            var result = validator.Validate(new User { Login = new string('a', 51) });

            Assert.False(result.IsValid);
            Assert.Contains("Login", result.Errors.Single().Message);
            // Exactly 50 characters passes, and a user with no login fails.
            Assert.True(validator.Validate(new User { Login = new string('a', 50) }).IsValid);
            Assert.False(validator.Validate(new User()).IsValid);
        }

        private static IValidationResult Validate(ContactInfoType type, string value)
        {
            IValidator<IContactInfo> validator = Composition.Resolve<IContactInfoValidator>();
            return validator.Validate(new ContactInfo { Type = type, Value = value });
        }
    }
}
