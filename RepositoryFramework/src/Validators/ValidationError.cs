/*
 * A settable validation error; its Message supplies a line of the CustomValidationException text.
 */
namespace RepositoryFramework.Validators
{
    public class ValidationError : IValidationError
    {
        public string Message
        {
            get;
            set;
        }

        public string PropertyName
        {
            get;
            set;
        }
    }
}
