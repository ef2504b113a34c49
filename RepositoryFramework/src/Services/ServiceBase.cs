/*
 * Base for services that pair a unit-of-work provider with a validator. Derived services get units
 * of work from the two protected getters. Before writing, they call Validate, which throws on
 * failure, while IsValid answers without throwing.
 */
using RepositoryFramework.Exceptions;
using RepositoryFramework.Validators;
using System;

namespace RepositoryFramework.Services
{
    public abstract class ServiceBase<P, U, T> : IServiceBase<T>
        where P : IUnitOfWorkProvider<U>
        where U : IUnitOfWork
        where T : class
    {
        private readonly IValidator<T> _validator;
        private readonly P _unitOfWorks;
        /// <summary>
        /// Holds the read-only unit after the first successful fetch, so the provider is asked for
        /// it once per service instance.
        /// </summary>
        private U _readOnly = default(U);

        public ServiceBase(P unitOfWorks,
            IValidator<T> validator)
        {
            if (unitOfWorks == null)
            {
                throw new ArgumentNullException("unitOfWorks");
            }
            if (validator == null)
            {
                throw new ArgumentNullException("validator");
            }
            _validator = validator;
            _unitOfWorks = unitOfWorks;
        }

        protected U GetTransactionalUnitOfWork()
        {
            // This is not cached: each call asks the provider again, and the service keeps no
            // reference, so releasing the unit is left to the caller.
            var unitOfWork = _unitOfWorks.GetTransactional();
            if (unitOfWork == null)
            {
                throw new ArgumentNullException("transactional only unit of work");
            }

            return unitOfWork;
        }

        protected U GetReadOnlyUnitOfWork()
        {
            if (_readOnly == null)
            {
                _readOnly = _unitOfWorks.GetReadOnly();
                if (_readOnly == null)
                {
                    throw new ArgumentNullException("read only unit of work");
                }
            }
            return _readOnly;
        }

        protected void Validate(T entity)
        {
            var result = _validator.Validate(entity);

            if (!result.IsValid)
            {
                // Wraps the validator's error list so the exception message shows one error per
                // line.
                throw new CustomValidationException(result.Errors);
            }
        }

        public bool IsValid(T entity)
        {
            // Unlike Validate, this rejects a null entity before it reaches the validator.
            if (entity == null)
            {
                return false;
            }

            var result = _validator.Validate(entity);

            return result.IsValid;
        }
    }
}
