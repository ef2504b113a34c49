/*
 * Carries a list of validation errors as a DataAnnotations ValidationException and presents them
 * as its message text.
 */
using RepositoryFramework.Validators;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace RepositoryFramework.Exceptions
{
    public class CustomValidationException : ValidationException
    {
        private readonly IList<ValidationError> _errors;

        public override string Message
        {
            get
            {
                // With a list present, each error's Message gets its own line, so errors "A" and
                // "B" give "A", newline, "B", newline; an empty list gives an empty string.
                if (_errors != null)
                {
                    var result = new StringBuilder();
                    foreach (var e in _errors)
                    {
                        result.AppendLine(e.Message);
                    }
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
