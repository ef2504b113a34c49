/*
 * The outcome of validating an entity: a validity flag plus the list of errors.
 */
using System.Collections.Generic;

namespace RepositoryFramework.Validators
{
    public interface IValidationResult
    {
        IList<ValidationError> Errors { get; }
        bool IsValid { get; }
    }
    
}
