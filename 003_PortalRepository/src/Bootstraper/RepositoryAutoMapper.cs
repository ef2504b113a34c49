namespace Portal.Repository.Bootstraper
{
    using Portal.Model;
    using Portal.Repository.Entities;

    using AutoMapper;

    /// <summary>
    /// Class that provides mapping settings to AutoMapper
    /// </summary>
    public class RepositoryAutoMapper : Profile
    {
        protected override void Configure()
        {
            // Id is left unmapped so copying an IUser onto a User never carries over the key; the
            // database row supplies it.
            CreateMap<IUser, User>()
                .ForMember(x => x.Id, opt => opt.Ignore());
        }
    }
}
