/*
 * Carries a position choice for a recruited employee, holding the position as a string code, and a
 * validator whose only rule requires that code.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeUndeclaredPositionDto
    {
        public int? RecruitEmployeeUndeclaredPositionCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public string? PositionCode { get; set; }
        public bool IsAppliedForJob { get; set; }
        public string? PositionName { get; set; }
        public int? RecruitJobCode { get; set; }
    }

    public class RecruitEmployeeUndeclaredPositionDtoValidator : AbstractValidator<RecruitEmployeeUndeclaredPositionDto>
    {
        public RecruitEmployeeUndeclaredPositionDtoValidator()
        {
            // NotEmpty on the string code rejects null, empty and whitespace-only values, and the
            // other fields are left unchecked.
            RuleFor(x => x.PositionCode)
                .NotEmpty()
                .WithMessage(RecruitmentRes.PositionRequired);
        }
    }
}
