/*
 * Carries a reference contact for a recruited employee and validates it. A name and a phone number
 * are required, and an email is optional but limited in length and format.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeReferenceDto
    {
        public int? RecruitEmployeeReferenceCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public string? ReferenceName { get; set; }
        public string? PhoneNumber { get; set; }
        public string? JobDescription { get; set; }
        public string? Email { get; set; }
    }

    public class RecruitEmployeeReferenceDtoValidator : AbstractValidator<RecruitEmployeeReferenceDto>
    {
        public RecruitEmployeeReferenceDtoValidator()
        {
            RuleFor(x => x.ReferenceName)
                .NotEmpty()
                .WithMessage(RecruitmentRes.ReferenceNameRequired);

            // The pattern takes a prefix of +NN, +NN(0), (+NN)(0), 00NN or 0, then either nine
            // digits or 9 to 18 digits, hyphens and spaces. For example, 0123456789 matches as 0
            // followed by the nine digits 123456789.
            RuleFor(x => x.PhoneNumber)
                .NotEmpty()
                .WithMessage(RecruitmentRes.PhoneNumberRequired)
                .Matches(@"^(\+[0-9]{2}|\+[0-9]{2}\(0\)|\(\+[0-9]{2}\)\(0\)|00[0-9]{2}|0)([0-9]{9}|[0-9\-\s]{9,18})$")
                .WithMessage(RecruitmentRes.EnterValidPhoneNumber);

            // A null email passes both checks, and the AspNetCoreCompatible mode only requires an
            // @ with text on each side.
            RuleFor(x => x.Email)
                .MaximumLength(250)
                .WithMessage(RecruitmentRes.EmailExceededMaxLength)
                .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible)
                .WithMessage(x => RecruitmentRes.EmailInvalid);
        }
    }
}
