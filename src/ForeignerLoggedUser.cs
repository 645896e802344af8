/*
 * Login request and result for a foreign user, plus validation of the login form. Credentials,
 * token and RememberMe are settable. The activation state, link and message are init-only, so they
 * are fixed once the object is built. The validator checks only Password and Email.
 */
using Models.OnlineRecruitment.Resource;
using FluentValidation;

namespace Models.OnlineRecruitment
{
    public class ForeignerLoggedUser
    {
        public int ForeignerUserCode { get; set; }
        public string? UserName { get; set; }
        public string Email { get; set; }
        public string? Password { get; set; }
        public string? PersonalPhoto { get; set; }
        public bool RememberMe { get; set; }
        public string? Token { get; set; }
        public bool IsGeneralPassword { get; set; }


        public string? UrlLink { get; init; }
        public bool IsActive { get; init; }
        public bool IsNeedActivation { get; init; }
        public string? message { get; init; }
    }

    public class ForeignerLoggedUserValidator : AbstractValidator<ForeignerLoggedUser>
    {
        public ForeignerLoggedUserValidator()
        {
            RuleFor(x => x.Password)
                .NotEmpty().WithMessage(RecruitmentRes.MsgPasswordRequired)
                .MaximumLength(30).WithMessage(RecruitmentRes.MsgPasswordExceededMaxLength);
            // Requires a value, caps it at 250 characters, then checks the format in ASP.NET Core
            // compatible mode. That mode accepts any value with a single @ that is neither first
            // nor last, so "a@b" passes.
            RuleFor(x => x.Email)
               .NotEmpty().WithMessage(RecruitmentRes.EmailRequired)
               .MaximumLength(250).WithMessage(RecruitmentRes.EmailExceededMaxLength)
               .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible).WithMessage(RecruitmentRes.EmailInvalid);
        }
    }
}
