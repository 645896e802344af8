/*
 * Checks a recruit contact's type code and value, and uses the type code to pick a phone pattern
 * or an email pattern.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{   

    public class RecruitEmployeeContactDtoValidator : AbstractValidator<RecruitEmployeeContactDto>
    {
        public RecruitEmployeeContactDtoValidator()
        {
            RuleFor(x => x.ContactTypeCode).NotEmpty().WithMessage(Resource.RecruitmentRes.ContactTypeRequired).GreaterThan(default(int)).WithMessage(Resource.RecruitmentRes.ContactTypeRequired);
            RuleFor(x => x.ContactValue).NotEmpty().WithMessage(Resource.RecruitmentRes.ContactValueRequired).MaximumLength(250).WithMessage(Resource.RecruitmentRes.ContactValueExceededMaxLength);
            // Any type code other than 4 takes the phone pattern: a prefix of +NN, +NN(0),
            // (+NN)(0), 00NN or 0, then 9 to 18 digits, hyphens or spaces; for example, 0 followed
            // by nine digits passes.
            RuleFor(x => x.ContactValue).Matches(@"^(\+[0-9]{2}|\+[0-9]{2}\(0\)|\(\+[0-9]{2}\)\(0\)|00[0-9]{2}|0)([0-9]{9}|[0-9\-\s]{9,18})$").WithMessage(Resource.RecruitmentRes.EnterValidPhoneNumber).When(x => x.ContactTypeCode != 4);
            RuleFor(x => x.ContactValue).Matches(@"^\w+([-+.' ]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$").WithMessage(Resource.RecruitmentRes.EmailInvalid).When(x => x.ContactTypeCode == 4);
        }
    }
}
