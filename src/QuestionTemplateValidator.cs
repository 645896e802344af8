/*
 * Validates a QuestionTemplateDto's two descriptions and its type and kind codes with
 * FluentValidation.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{   
    public class QuestionTemplateValidator : AbstractValidator<QuestionTemplateDto>
    {
        public QuestionTemplateValidator()
        {
            // The custom message binds to NotNull, so an empty string fails NotEmpty with the
            // library's default message; Length(0, 250) accepts up to 250 characters.
            RuleFor(x => x.QuestionDescription).NotEmpty().NotNull().WithMessage(Resource.RecruitmentRes.QuestionDescriptionRequired).Length(0, 250).WithMessage(Resource.RecruitmentRes.QuestionDescriptionExceededMaxLength);
            RuleFor(x => x.QuestionDescription_Arabic).NotEmpty().NotNull().WithMessage(Resource.RecruitmentRes.NameRequired).Length(0, 250).WithMessage(Resource.RecruitmentRes.MsgQuestionDescriptionExist);
            // NotNull never fails on an int; NotEmpty rejects 0, and GreaterThan(0) also rejects
            // negatives such as -3.
            RuleFor(x => x.QuestionTypeCode).NotEmpty().NotNull().WithMessage(Resource.RecruitmentRes.QuestionTypeRequired).GreaterThan(0);
            RuleFor(x => x.QuestionKind).NotEmpty().NotNull().WithMessage(Resource.RecruitmentRes.QuestionKindRequired).GreaterThan(0);
        }
    }
}
