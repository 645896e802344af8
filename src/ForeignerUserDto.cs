/*
 * Registration form for a foreign user with FluentValidation rules covering credentials, names,
 * email, phone and a captcha. The captcha check compares the typed text with CapImageText carried
 * on the same object. The caller must therefore supply the expected text alongside the answer.
 * Photo, terms approval, branch, offline flag and several other fields have no rules.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class ForeignerUserDto
    {
        public int? ForeignerUserCode { get; set; }

        public string UserName { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }


        public string? PersonalPhoto { get; set; }
        public string? Email { get; set; }
        public bool IsActive { get; set; }
        public string CapImage { get; set; }
        public string PhoneNumber { get; set; }
        public string CaptchaCodeText { get; set; }
        public string CapImageText { get; set; }
        public int NameLength { get; set; }
        public bool ApproveTermsAndConditions { get; set; }
        public int? BranchId { get; set; }
        public bool? IsOffline { get; set; }
    }

    public class ForeignerUserValidator : AbstractValidator<ForeignerUserDto>
    {
        public ForeignerUserValidator()
        {
            // Only a length cap applies, so a blank or null user name passes, while 31 characters
            // fails.
            RuleFor(x => x.UserName)
                .MaximumLength(30).WithMessage(RecruitmentRes.UserNameExceededMaxLength);

            RuleFor(x => x.Password)
                .NotEmpty().WithMessage(RecruitmentRes.MsgPasswordRequired)
                .MaximumLength(30).WithMessage(RecruitmentRes.MsgPasswordExceededMaxLength);
            RuleFor(x => x.ConfirmPassword)
                .NotEmpty().WithMessage(RecruitmentRes.MsgPasswordRequired)
                .MaximumLength(30).WithMessage(RecruitmentRes.MsgPasswordExceededMaxLength);
            // Kept apart from the required chain, so an empty confirmation against a filled
            // password reports both messages.
            RuleFor(x => x.ConfirmPassword).Equal(x => x.Password).WithMessage(RecruitmentRes.MsgPasswordNotMatch);

            // Names here allow up to 150 characters, more than the 100 allowed for city and
            // country names.
            RuleFor(x => x.Name)
                .NotEmpty().WithMessage(RecruitmentRes.NameRequired)
                .MaximumLength(150).WithMessage(RecruitmentRes.NameExceededMaxLength);
            RuleFor(x => x.Arabic_Name)
                .NotEmpty().WithMessage(RecruitmentRes.Arabic_NameRequired)
                .MaximumLength(150).WithMessage(RecruitmentRes.Arabic_NameExceededMaxLength);
            RuleFor(x => x.Email)
               .NotEmpty().WithMessage(RecruitmentRes.EmailRequired)
               .MaximumLength(250).WithMessage(RecruitmentRes.EmailExceededMaxLength)
               .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible).WithMessage(RecruitmentRes.EmailInvalid);

            RuleFor(x => x.PhoneNumber)
               .NotEmpty().WithMessage(RecruitmentRes.PhoneNumberRequired);
            RuleFor(x => x.CaptchaCodeText)
                .NotEmpty().WithMessage(RecruitmentRes.MsgCaptchaIsRequired);
            // This is an exact, case-sensitive string comparison, so typed "ab12" against expected
            // "AB12" fails. Two nulls compare equal here, but the NotEmpty rule above still
            // rejects them.
            RuleFor(x => x.CaptchaCodeText).Equal(x => x.CapImageText).WithMessage(RecruitmentRes.MsgCaptchaCodeInvalid);




        }
    }
}
