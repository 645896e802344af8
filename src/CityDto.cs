/*
 * City record with its country link. FluentValidation rules require both names, each at most 100
 * characters, and a positive country code.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class CityDto
    {
        public int? CityCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int CountryCode { get; set; }
        public string CountryName { get; set; }

    }

    public class CityDtoValidator : AbstractValidator<CityDto>
    {
        public CityDtoValidator()
        {
            RuleFor(x => x.Name)
                .NotEmpty().WithMessage(RecruitmentRes.NameRequired)
                .MaximumLength(100).WithMessage(RecruitmentRes.NameExceededMaxLength);
            RuleFor(x => x.Arabic_Name)
                .NotEmpty().WithMessage(RecruitmentRes.Arabic_NameRequired)
                .MaximumLength(100).WithMessage(RecruitmentRes.Arabic_NameExceededMaxLength);
            // For an int, NotEmpty rejects only 0, and GreaterThan(0) also rejects negatives. Both
            // use the same message, so a code of 0 fails twice and reports the country-required
            // text twice.
            RuleFor(x => x.CountryCode)
                .NotEmpty().WithMessage(RecruitmentRes.CountryRequired)
                .GreaterThan(0).WithMessage(RecruitmentRes.CountryRequired);


        }
    }
}
