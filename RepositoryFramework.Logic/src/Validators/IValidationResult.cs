/*
 * Outcome of a validation: the errors found plus an overall pass flag.
 */
using System.Collections.Generic;

namespace RepositoryFramework.Logic.Validators
{
    public interface IValidationResult
    {
        IList<ValidationError> Errors { get; }

        bool IsValid { get; }
    }
}
