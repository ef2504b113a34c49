/*
 * Base for services that validate entities of type T and reach storage through units of work from
 * provider P. The constructor fetches one read-only unit of work and keeps it for the service's
 * lifetime. Each read of Transaction asks the provider again. Validate throws on a failed check,
 * while IsValid reports the same check as a bool.
 */
using System;
using RepositoryFramework.Logic.Exceptions;
using RepositoryFramework.Logic.Validators;
using RepositoryFramework;

namespace RepositoryFramework.Logic.Services
{
    public abstract class ServiceBase<P, U, T> : IServiceBase<T>
        where P : IUnitOfWorkProvider<U>
        where U : IUnitOfWork
        where T : class
    {
        private readonly IValidator<T> _validator;
        private readonly U _readOnly;
        private readonly P _unitOfWorks;

        protected U ReadOnly
        {
            get { return this._readOnly; }
        }

        protected U Transaction 
        { 
            get
            {
                // Each access calls the provider anew. Whether that yields a fresh unit depends on
                // the provider.
                return _unitOfWorks.GetTransactional();
            }
        }

        public ServiceBase(P unitOfWorks, IValidator<T> validator)
        {
            if (unitOfWorks == null)
            {
                throw new ArgumentNullException("unitOfWorks");
            }

            // Runs before the validator null check, so a null validator still costs one provider
            // call.
            _readOnly = unitOfWorks.GetReadOnly();
            if (_readOnly == null)
            {
                throw new ArgumentNullException("read only unit of work");
            }

            if (validator == null)
            {
                throw new ArgumentNullException("validator");
            }

            _validator = validator;
            _unitOfWorks = unitOfWorks;
        }

        protected void Validate(T entity)
        {
            var result = _validator.Validate(entity);
            if (!result.IsValid)
            {
                throw new CustomValidationException(result.Errors);
            }
        }

        public bool IsValid(T entity)
        {
            // Null returns false without reaching the validator, whereas Validate passes null
            // straight through.
            if (entity == null)
            {
                return false;
            }

            var result = _validator.Validate(entity);
            return result.IsValid;
        }
    }
}
