/*
 * Forgot-password request with a validator that checks only the email. The email must be present,
 * at most 250 characters, and address-shaped in ASP.NET Core compatible mode. UserName and the two
 * password fields carry no rules here, so the passwords are not compared.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class ForgetPasswordDto
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public string Email { get; set; }
    }
    public class ForgotPasswordValidator : AbstractValidator<ForgetPasswordDto>
    {
        public ForgotPasswordValidator()
        {
            RuleFor(x => x.Email)
               .NotEmpty().WithMessage(RecruitmentRes.EmailRequired)
               .MaximumLength(250).WithMessage(RecruitmentRes.EmailExceededMaxLength)
               .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible).WithMessage(RecruitmentRes.EmailInvalid);
        }
    }
}
