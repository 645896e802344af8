/*
 * Country record with English and Arabic names. FluentValidation rules require each name and limit
 * it to 100 characters. The code is nullable, and no rule checks it.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class CountryDto
    {
        public int? CountryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class CountryDtoValidator : AbstractValidator<CountryDto>
    {
        public CountryDtoValidator()
        {
          
            RuleFor(x => x.Name)
                .NotEmpty().WithMessage(RecruitmentRes.NameRequired)
                .MaximumLength(100).WithMessage(RecruitmentRes.NameExceededMaxLength);
            RuleFor(x => x.Arabic_Name)
                .NotEmpty().WithMessage(RecruitmentRes.Arabic_NameRequired)
                .MaximumLength(100).WithMessage(RecruitmentRes.Arabic_NameExceededMaxLength);
        }
    }
}
