/*
 * Unit tests for RepositoryFramework helpers and the logic service base, with no database. Filter
 * checks which properties GetSqlParameters picks up. The stubbed unit of work, provider and
 * validator give ServiceBase a minimal setup, so only its validation path is exercised. The SQL
 * helpers are checked for their null and empty results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RepositoryFramework;
using RepositoryFramework.Extensions;
using RepositoryFramework.Logic.Exceptions;
using RepositoryFramework.Logic.Services;
using RepositoryFramework.Logic.Validators;
using Xunit;

namespace Portal.Tests
{
    public class FrameworkTests
    {
        /// <summary>
        /// Two tagged properties and one untagged, to show that only tagged ones become parameters.
        /// </summary>
        private class Filter : IBaseFilter
        {
            [SqlParameter("@login")]
            public string Login { get; set; }

            [SqlParameter("@ids")]
            public string Ids { get; set; }

            public string Untagged { get; set; }
        }

        /// <summary>
        /// Save and Dispose do nothing, so the service can be built without storage.
        /// </summary>
        private class UnitOfWork : IUnitOfWork
        {
            public void Save()
            {
            }

            public void Dispose()
            {
            }
        }

        private class Provider : UnitOfWorkProvider<UnitOfWork>
        {
            protected override UnitOfWork GetNew()
            {
                return new UnitOfWork();
            }
        }

        /// <summary>
        /// Refuses "bad" with two errors and accepts everything else, null included.
        /// </summary>
        private class Validator : IValidator<string>
        {
            public IValidationResult Validate(string entity)
            {
                var errors = new List<ValidationError>();
                if (entity == "bad")
                {
                    errors.Add(new ValidationError { Message = "first" });
                    errors.Add(new ValidationError { Message = "second" });
                }
                return new ValidationResult { IsValid = errors.Count == 0, Errors = errors };
            }
        }

        /// <summary>
        /// Check makes the protected Validate callable from the tests.
        /// </summary>
        private class Service : ServiceBase<Provider, UnitOfWork, string>
        {
            public Service() : base(new Provider(), new Validator())
            {
            }

            public void Check(string entity)
            {
                Validate(entity);
            }
        }

        [Fact]
        public void GetSqlParametersTakesOnlyTaggedProperties()
        {
            var parameters = new Filter { Login = "jane", Untagged = "x" }.GetSqlParameters().ToList();

            // Names follow declaration order, and Untagged is skipped.
            Assert.Equal(new[] { "@login", "@ids" }, parameters.Select(p => p.Name));
            // The unset Ids still yields a parameter, with a null value.
            Assert.Equal(new object[] { "jane", null }, parameters.Select(p => p.Value));
            // A null filter yields no parameters rather than throwing.
            Assert.Empty(((Filter)null).GetSqlParameters());
            // Called through the interface type, it still reads the concrete class's properties.
            Assert.Equal(new[] { "@login", "@ids" }, ((IBaseFilter)new Filter()).GetSqlParameters().Select(p => p.Name));
        }

        [Fact]
        public void ToSqlParameterJoinsWithCommas()
        {
            Assert.Equal("1,2,3", new[] { 1, 2, 3 }.ToSqlParameter());
            // A null array and an empty array both give null, not an empty string.
            Assert.Null(((int[])null).ToSqlParameter());
            Assert.Null(new int[0].ToSqlParameter());
        }

        [Fact]
        public void ToSqlValueWritesLowerCaseBooleansAndEmptyNull()
        {
            Assert.Equal("true", true.ToSqlValue());
            // Null becomes an empty string, while a boolean is written in lower case.
            Assert.Equal("", ((object)null).ToSqlValue());
        }

        [Fact]
        public void LogicServiceBaseValidateThrowsWithEveryMessage()
        {
            var service = new Service();

            var exception = Assert.Throws<CustomValidationException>(() => service.Check("bad"));

            // Every message, the last one included, is followed by a line break.
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, exception.Message);
            service.Check("good");
            Assert.True(service.IsValid("good"));
            Assert.False(service.IsValid("bad"));
            // The Validator accepts null, so the false here comes from IsValid itself.
            Assert.False(service.IsValid(null));
        }
    }
}
