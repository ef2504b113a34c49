/*
 * Settable holder for a validation outcome. IsValid is stored separately rather than derived from
 * Errors, so nothing ties the two together. If Errors is left null, CustomValidationException
 * falls back to its base message.
 */
using System.Collections.Generic;

namespace RepositoryFramework.Logic.Validators
{
    public class ValidationResult : IValidationResult
    {
        private IList<ValidationError> _errors;
        private bool _isValid;

        public IList<ValidationError> Errors
        {
            get { return _errors; }
            set { _errors = value; }
        }

        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }
    }
}
