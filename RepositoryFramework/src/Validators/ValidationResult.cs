/*
 * A settable validation result. IsValid is stored apart from Errors, so callers rely on the flag
 * rather than on the list's count.
 */
using System.Collections.Generic;

namespace RepositoryFramework.Validators
{
    public class ValidationResult : IValidationResult
    {
        public IList<ValidationError> Errors
        {
            get;
            set;
        }

        public bool IsValid
        {
            get;
            set;
        }
    }
}
