/*
 * Carries one skill entry for a recruited employee, with a validator that requires a skill name
 * and a positive skill level code.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeSkillDto
    {
        public int? RecruitEmployeeSkillCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public string? SkillName { get; set; }
        public int SkillLevelCode { get; set; }
        public string? SkillLevelName { get; set; }
    }

    public class RecruitEmployeeSkillDtoValidator : AbstractValidator<RecruitEmployeeSkillDto>
    {
        public RecruitEmployeeSkillDtoValidator()
        {
            RuleFor(x => x.SkillName)
                .NotEmpty()
                .WithMessage(RecruitmentRes.SkillNameRequired);

            // An omitted level leaves SkillLevelCode at 0, which fails GreaterThan(0) and yields
            // SkillLevelRequired.
            RuleFor(x => x.SkillLevelCode)
                .GreaterThan(0)
                .WithMessage(RecruitmentRes.SkillLevelRequired);
        }
    }
}
