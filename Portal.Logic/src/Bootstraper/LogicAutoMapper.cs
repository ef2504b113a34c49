/*
 * Defines the AutoMapper maps that turn a FluentValidation result and its failures into the
 * repository framework's ValidationResult and ValidationError.
 */
using AutoMapper;
using RepositoryFramework.Validators;

namespace Portal.Logic.Bootstraper
{
    public class LogicAutoMapper : Profile
    {
        public LogicAutoMapper()
        {
            CreateMap<FluentValidation.Results.ValidationResult, ValidationResult>()
                .ForMember(dest => dest.Errors, opt => opt.MapFrom(m => m.Errors));
            // The Errors list above is mapped item by item using this map, which copies each
            // failure's ErrorMessage into Message.
            CreateMap<FluentValidation.Results.ValidationFailure, ValidationError>()
                .ForMember(dest => dest.Message, opt => opt.MapFrom(m => m.ErrorMessage));
        }
    }
}
