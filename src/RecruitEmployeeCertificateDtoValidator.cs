/*
 * Requires a certificate name and a start date, and when both dates are set, requires ToDate to be
 * later than FromDate.
 */
using FluentValidation;

namespace Models.OnlineRecruitment
{   
    public class RecruitEmployeeCertificateDtoValidator : AbstractValidator<RecruitEmployeeCertificateDto>
    {
        public RecruitEmployeeCertificateDtoValidator()
        {
            RuleFor(x => x.CertificateName).NotEmpty().WithMessage(Resource.RecruitmentRes.CertificateNameRequired);            
            RuleFor(x => x.FromDate).NotEmpty().WithMessage(Resource.RecruitmentRes.FromDateRequired);
            // The When clause skips the comparison if either date is missing; equal dates fail,
            // because GreaterThan is strict.
            RuleFor(x => x.ToDate).GreaterThan(x => x.FromDate).When(x => x.ToDate.HasValue && x.FromDate.HasValue).WithMessage(Resource.RecruitmentRes.ToDateGreaterThanFromDate);
        }
    }
}
