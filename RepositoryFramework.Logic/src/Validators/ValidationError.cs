/*
 * Mutable IValidationError whose message and property name are plain settable fields, both null
 * until assigned. CustomValidationException reads only the message.
 */
namespace RepositoryFramework.Logic.Validators
{
    public class ValidationError : IValidationError
    {
        private string _message;
        private string _propertyName;

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
    }
}
