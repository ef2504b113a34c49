/*
 * Base class for the validators here. Its Validate hides the FluentValidation method and converts
 * the result with MapNew into the repository framework's ValidationResult.
 */
using AutoMapper;
using FluentValidation;
using RepositoryFramework.Validators;

namespace Portal.Logic.Validators
{
    public abstract class BaseValidator<T> : AbstractValidator<T>
    {
        public new IValidationResult Validate(T entity)
        {
            FluentValidation.Results.ValidationResult result = base.Validate(entity);
            if (result != null)
            {
                return result.MapNew<FluentValidation.Results.ValidationResult, ValidationResult>();
            }
            return null;
        }
    }
}
