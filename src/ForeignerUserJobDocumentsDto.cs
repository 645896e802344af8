/*
 * One uploaded document tied to a user, a job and a document type, holding the file name and raw
 * bytes. The validator checks only the three codes; the file and its name have no rules.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class ForeignerUserJobDocumentsDto
    {
        public int? ForeignerUserJobDocumentsCode { get; set; }
        public int ForeignerUserCode { get; set; }
        public int RecruitJobCode { get; set; }
        public int DocumentTypeCode { get; set; }
        public string FileName { get; set; }
        public byte[] File { get; set; }
    }


    public class ForeignerUserJobDocumentsDtoValidator : AbstractValidator<ForeignerUserJobDocumentsDto>
    {
        public ForeignerUserJobDocumentsDtoValidator()
        {
            // Accepts 1 through int.MaxValue - 1: zero and negative codes fail, and so does
            // int.MaxValue itself.
            RuleFor(x => x.ForeignerUserCode)
                 .NotNull().GreaterThan(0).LessThan(int.MaxValue)
                 .WithMessage(RecruitmentRes.ForeignerUserCodeRequired);

            // Same accepted range as the user code, 1 through int.MaxValue - 1.
            RuleFor(x => x.RecruitJobCode)
                 .NotNull().GreaterThan(0).LessThan(int.MaxValue)
                 .WithMessage(RecruitmentRes.RecruitJobCodeRequired);

            // Same accepted range again, so a document type code of 0 fails.
            RuleFor(x => x.DocumentTypeCode)
                 .NotNull().GreaterThan(0).LessThan(int.MaxValue)
                 .WithMessage(RecruitmentRes.DocumentTypeCodeRequired);

        }
    }
}
