/*
 * Entity that AutoMapper fills from user query rows, and from IUser objects without Id.
 */
namespace Portal.Repository.Entities
{
    using Portal.Model;

    public class User: IUser
    {
        public int Id { get;set;}

        public string Login { get;set;}

        public string FirstName { get;set;}

        public string LastName { get;set;}
    }
}
