/*
 * Validates a RecruitEmployeeDto: identity, birth date, gender and the nationality, country, city
 * and marital codes are required, names are capped at 150 characters, the email must be present,
 * short and well formed, and a phone number must be given.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{   
    public class RecruitEmployeeDtoValidator : AbstractValidator<RecruitEmployeeDto>
    {
        public RecruitEmployeeDtoValidator()
        {
            RuleFor(x => x.IdentityNumber).NotEmpty().WithMessage(Resource.RecruitmentRes.IdentityNumberRequired);
            // On a non-nullable code such as NationalityCode, NotEmpty rejects the default 0; on
            // the nullable birth date and gender code, it rejects null.
            RuleFor(x => x.BirthDate).NotEmpty().WithMessage(Resource.RecruitmentRes.BirthDateRequired);
            RuleFor(x => x.GenderCode).NotEmpty().WithMessage(Resource.RecruitmentRes.GenderRequired);
            RuleFor(x => x.NationalityCode).NotEmpty().WithMessage(Resource.RecruitmentRes.NationalityRequired);
            RuleFor(x => x.CountryCode).NotEmpty().WithMessage(Resource.RecruitmentRes.CountryRequired);
            RuleFor(x => x.CityCode).NotEmpty().WithMessage(Resource.RecruitmentRes.CityRequired);            
            RuleFor(x => x.MaritalCode).NotEmpty().WithMessage(Resource.RecruitmentRes.MaritalRequired);

            RuleFor(x => x.Name).NotEmpty().WithMessage(Resource.RecruitmentRes.NameRequired).MaximumLength(150).WithMessage(Resource.RecruitmentRes.NameExceededMaxLength);
            RuleFor(x => x.Arabic_Name).NotEmpty().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired).MaximumLength(150).WithMessage(Resource.RecruitmentRes.Arabic_NameExceededMaxLength);
            RuleFor(x => x.Email).NotEmpty().WithMessage(Resource.RecruitmentRes.EmailRequired).MaximumLength(250).WithMessage(Resource.RecruitmentRes.EmailExceededMaxLength).EmailAddress().WithMessage(Resource.RecruitmentRes.EmailInvalid);
            // The phone number only has to be present here; its format is not checked.
            RuleFor(x => x.PhoneNumber).NotEmpty().WithMessage(Resource.RecruitmentRes.PhoneNumberRequired);
        }
    }
}
