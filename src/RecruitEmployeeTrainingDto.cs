/*
 * Carries one training course for a recruited employee, with an optional certificate file. Its
 * validator requires company name, address and both dates, and it requires the end date to come
 * after the start date.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeTrainingDto
    {
        public int? RecruitEmployeeTrainingCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public string? TrainingCompanyName { get; set; }
        public string? TrainingAddress { get; set; }
        public int? TrainingHours { get; set; }
        public string? CertificateFilePath { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public byte[] File { get; set; }
    }

    public class RecruitEmployeeTrainingDtoValidator : AbstractValidator<RecruitEmployeeTrainingDto>
    {
        public RecruitEmployeeTrainingDtoValidator()
        {
            RuleFor(x => x.TrainingCompanyName)
                .NotEmpty()
                .WithMessage(RecruitmentRes.TrainingCompanyNameRequired);

            RuleFor(x => x.TrainingAddress)
                .NotEmpty()
                .WithMessage(RecruitmentRes.TrainingAddressRequired);

            RuleFor(x => x.FromDate)
                .NotEmpty()
                .WithMessage(RecruitmentRes.FromDateRequired);

            // ToDate has two separate rules, so a missing end date reports ToDateRequired while
            // the ordering rule below is skipped.
            RuleFor(x => x.ToDate)
                .NotEmpty()
                .WithMessage(RecruitmentRes.ToDateRequired);

            // When limits only this chain, so the comparison runs only when both dates are
            // present. GreaterThan is strict, so an end date equal to the start date fails.
            RuleFor(x => x.ToDate)
                .GreaterThan(x => x.FromDate)
                .When(x => x.ToDate.HasValue && x.FromDate.HasValue)
                .WithMessage(RecruitmentRes.ToDateGreaterThanFromDate);
        }
    }
}
