/*
 * Validates a PersonalInterviewStagesDto with FluentValidation: Name, Arabic_Name and Subject must
 * be non-empty and length-capped, and Body must be non-empty.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{    
    public class PersonalInterviewStagesDtoValidator : AbstractValidator<PersonalInterviewStagesDto>
    {
        public PersonalInterviewStagesDtoValidator()
        {
            // Each WithMessage binds to the rule just before it; Name allows 150 characters, while
            // Arabic_Name and Subject allow 100.
            RuleFor(x => x.Name).NotEmpty().WithMessage(Resource.RecruitmentRes.NameRequired).MaximumLength(150).WithMessage(Resource.RecruitmentRes.NameExceededMaxLength);
            RuleFor(x => x.Arabic_Name).NotEmpty().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired).MaximumLength(100).WithMessage(Resource.RecruitmentRes.Arabic_NameExceededMaxLength);
            RuleFor(x => x.Subject).NotEmpty().WithMessage(Resource.RecruitmentRes.SubjectRequired).MaximumLength(100).WithMessage(Resource.RecruitmentRes.SubjectExceededMaxLength);
            // Body has no upper length.
            RuleFor(x => x.Body).NotEmpty().WithMessage(Resource.RecruitmentRes.BodyRequired);
        }
    }
}
