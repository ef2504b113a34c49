/*
 * Wraps a list of validation errors in a ValidationException. Its Message joins the message of
 * each error, one per line, and uses the base message only when no list was given.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using RepositoryFramework.Logic.Validators;
using System.Collections.Generic;
using System.Linq;

namespace RepositoryFramework.Logic.Exceptions
{
    public class CustomValidationException : ValidationException
    {
        private readonly IList<ValidationError> _errors;

        public override string Message
        {
            get
            {
                if (_errors != null)
                {
                    var result = new StringBuilder();

                    // Select is lazy, so ToList is what makes the appends run. An empty list gives
                    // an empty message, not the base one.
                    _errors.Select(e => result.AppendLine(e.Message)).ToList();

                    return result.ToString();
                }

                return base.Message;
            }
        }

        public CustomValidationException(IList<ValidationError> errors)
        {
            _errors = errors;
        }
    }
}
