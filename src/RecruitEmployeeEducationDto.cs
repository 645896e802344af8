/*
 * Carries one education entry for a recruited employee, with an optional file payload, and a
 * FluentValidation validator for it. The validator requires positive country and education status
 * codes and a faculty name. It caps the faculty name at 150 characters and the description at 250,
 * and sets no rules for the other fields.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeEducationDto
    {
        public int? RecruitEmployeeEducationCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public int CountryCode { get; set; }
        public string? FacultyName { get; set; }
        public int EducationStatusCode { get; set; }
        public int? GradeCode { get; set; }
        public DateTime? GraduationDate { get; set; }
        public bool TillNow { get; set; }
        public string? CertificateFilePath { get; set; }
        public string? Description { get; set; }
        public string? EducationStatusName { get; set; }
        public string? CountryName { get; set; }
        public string? GradeName { get; set; }
        public byte[] File { get; set; }
    }

    public class RecruitEmployeeEducationDtoValidator : AbstractValidator<RecruitEmployeeEducationDto>
    {
        public RecruitEmployeeEducationDtoValidator()
        {
            // A CountryCode left at its default of 0 fails GreaterThan(0), so a client that omits
            // the field gets the CountryRequired message.
            RuleFor(x => x.CountryCode)
                .GreaterThan(0)
                .WithMessage(RecruitmentRes.CountryRequired)
                .LessThanOrEqualTo(int.MaxValue)
                .WithMessage(RecruitmentRes.CountryRequired);

            // NotEmpty rejects null, empty and whitespace-only names, and each rule in the chain
            // runs on its own, so a 151-character name fails only the length check.
            RuleFor(x => x.FacultyName)
                .NotEmpty()
                .WithMessage(RecruitmentRes.FacultyRequired)
                .MaximumLength(150)
                .WithMessage(RecruitmentRes.FacultyExceededMaxLength);

            RuleFor(x => x.EducationStatusCode)
                .GreaterThan(0)
                .WithMessage(RecruitmentRes.EducationStatusRequired)
                .LessThanOrEqualTo(int.MaxValue)
                .WithMessage(RecruitmentRes.EducationStatusRequired);

            // Description is optional: a null value passes MaximumLength, and only text over 250
            // characters fails.
            RuleFor(x => x.Description)
                .MaximumLength(250)
                .WithMessage(RecruitmentRes.DescriptionExceededMaxLength);
        }
    }
}
