/*
 * Requires both ranking answer texts to be present and at most 250 characters; an empty text fails
 * NotEmpty with the default message, since each custom message binds to NotNull.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{    
    public class RankingAnswerValidator : AbstractValidator<RankingAnswerDto>
    {
        public RankingAnswerValidator()
        {
            RuleFor(x => x.AnswerDescription).NotEmpty().NotNull().WithMessage(Resource.RecruitmentRes.NameRequired).Length(0, 250).WithMessage(Resource.RecruitmentRes.AnswerDescriptionExceededMaxLength);
            RuleFor(x => x.AnswerDescription_Arabic).NotEmpty().NotNull().WithMessage(Resource.RecruitmentRes.Arabic_NameRequired).Length(0, 250).WithMessage(Resource.RecruitmentRes.AnswerDescriptionExceededMaxLength);
        }
    }
}
