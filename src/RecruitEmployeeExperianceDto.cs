/*
 * Carries one work-experience entry for a recruited employee, together with a validator for it.
 * Company name, company domain code, company size code and start date are checked, each only for
 * presence. End date, TillNow and the salary figures carry no rules, so nothing here keeps ToDate
 * after FromDate.
 */
using Models;
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeExperianceDto
    {
        public int? RecruitEmployeeExperianceCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public string? CompanyName { get; set; }
        public int CompanyDomainCode { get; set; }
        public int? CompanySizeCode { get; set; }
        public string? PositionCode { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool TillNow { get; set; }
        public string? JobDescription { get; set; }
        public string? JobName { get; set; }
        public string? PositionName { get; set; }
        public string? CompanyDomainName { get; set; }
        public string? CompanySize { get; set; }
        public bool IsHotel { get; set; }
        public string? Area { get; set; }
        public double? AverageServiceAllowance { get; set; }
        public double? PreviousSalary { get; set; }
        public int? RoomNumber { get; set; }
        public int? RecruitJobCode { get; set; }


    }

    public class RecruitEmployeeExperianceDtoValidator : AbstractValidator<RecruitEmployeeExperianceDto>
    {
        public RecruitEmployeeExperianceDtoValidator()
        {
            RuleFor(x => x.CompanyName)
                .NotEmpty()
                .WithMessage(RecruitmentRes.CompanyNameRequired);

            // On an int, NotEmpty fails only for 0, the default value, so an unset domain code is
            // rejected.
            RuleFor(x => x.CompanyDomainCode)
                .NotEmpty()
                .WithMessage(RecruitmentRes.CompanyDomainRequired);

            // Because this code is nullable, both null and 0 fail NotEmpty.
            RuleFor(x => x.CompanySizeCode)
                .NotEmpty()
                .WithMessage(RecruitmentRes.CompanySizeRequired);

            // NotEmpty on a nullable date rejects null and also default(DateTime).
            RuleFor(x => x.FromDate)
                .NotEmpty()
                .WithMessage(RecruitmentRes.FromDateRequired);


        }
    }

}
