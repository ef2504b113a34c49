/*
 * Maps the IUser and IContactInfo interfaces onto their entity classes for AutoMapper, leaving
 * each entity's Id untouched.
 */
using AutoMapper;
using Portal.Model;

namespace Portal.Repository.Bootstraper
{
    public class RepositoryAutoMapper : Profile
    {
        public RepositoryAutoMapper()
        {
            CreateMap<IUser, User>().ForMember(x => x.Id, opt => opt.Ignore());
            CreateMap<IContactInfo, ContactInfo>().ForMember(x => x.Id, opt => opt.Ignore());
        }
    }
}
