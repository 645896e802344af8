/*
 * Declares data-transfer shapes for online job postings and the FluentValidation validators that
 * check some of them. The DTOs hold only properties. Each validator adds its rules in its
 * constructor, so the rule set is built once per validator instance and applied whenever a caller
 * validates a DTO. A failing rule reports a message from the RecruitmentRes resource class, and
 * several rules reuse one message for both the required check and the range check of the same
 * property.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment;

/// <summary>
/// Validates a posting: most code fields must be set and at least 1, the date and position count
/// must be present, and experience bounds may not be negative.
/// </summary>
public class RecruitJobDtoValidator : AbstractValidator<RecruitJobDto>
{
    public RecruitJobDtoValidator()
    {
        // A negative value passes NotEmpty but fails the range check, which reuses the required
        // message, so a missing category and an invalid one show the same wording.
        RuleFor(x => x.JobCategoryCode).NotEmpty().WithMessage(RecruitmentRes.JobCategoryRequired).InclusiveBetween(1, int.MaxValue).WithMessage(RecruitmentRes.JobCategoryRequired);
        // Only presence is checked here, with no range, so any non-empty value passes.
        RuleFor(x => x.PositionCode).NotEmpty().WithMessage(RecruitmentRes.PositionRequired);
        RuleFor(x => x.JobRoleCode).NotEmpty().WithMessage(RecruitmentRes.LevelRequired).InclusiveBetween(1, int.MaxValue).WithMessage(RecruitmentRes.LevelRequired);
        // The byte bounds let the range compare against a byte-typed property, and 0 is the only
        // byte value outside 1 to 255.
        RuleFor(x => x.ContractCode).NotEmpty().WithMessage(RecruitmentRes.ContractRequired).InclusiveBetween((byte)1, (byte)255).WithMessage(RecruitmentRes.ContractRequired);
        RuleFor(x => x.WorkSiteCode).NotEmpty().WithMessage(RecruitmentRes.WorkSiteRequired).InclusiveBetween(1, int.MaxValue).WithMessage(RecruitmentRes.WorkSiteRequired);
        // Gender is required but, unlike the neighbouring code fields, has no range check.
        RuleFor(x => x.GenderCode).NotEmpty().WithMessage(RecruitmentRes.GenderRequired);
        RuleFor(x => x.JobTypeCode).NotEmpty().WithMessage(RecruitmentRes.FullDayWorkRequired).InclusiveBetween(1, int.MaxValue).WithMessage(RecruitmentRes.FullDayWorkRequired);
        // Only presence is required, and no rule compares this date with today or with any other
        // field.
        RuleFor(x => x.LastApplayDate).NotEmpty().WithMessage(RecruitmentRes.LastApplayDateRequired);
        // A value below 1, for example -2, fails the range and gets the AvailablePositionsRange
        // message instead of the required one.
        RuleFor(x => x.AvailablePositions).NotEmpty().WithMessage(RecruitmentRes.AvailablePositionsRequired).InclusiveBetween(1, int.MaxValue).WithMessage(RecruitmentRes.AvailablePositionsRange);
        // The lower bound here is 0, not 1, and a negative value such as -1 is reported with
        // FromNumberRange.
        RuleFor(x => x.FromExperience).NotEmpty().WithMessage(RecruitmentRes.FromExperienceRequired).InclusiveBetween(0, int.MaxValue).WithMessage(RecruitmentRes.FromNumberRange);
        // The When condition skips the whole rule for a null ToExperience, so an upper bound is
        // optional, while a given value of 0 fails. No rule compares it with FromExperience.
        RuleFor(x => x.ToExperience).InclusiveBetween(1, int.MaxValue).WithMessage(RecruitmentRes.ToNumberRange).When(x => x.ToExperience != null);
    }
}

/// <summary>
/// Compact posting shape: its code may be null, while the category and work-site codes are plain
/// ints that always hold a value.
/// </summary>
public class RecruitJobCustomDto
{
    public int? RecruitJobCode { get; set; }
    public int JobCategoryCode { get; set; }
    public int? JobRoleCode { get; set; }
    public int? JobTypeCode { get; set; }
    public int WorkSiteCode { get; set; }
    /// <summary>
    /// Not initialised here, so it stays null until a caller assigns a list.
    /// </summary>
    public List<RecruitJobEducationDto> RecruitJobEducations { get; set; }
    public string PositionName { get; set; }
}

/// <summary>
/// Links one posting to one education status by their codes, with the status name and a navigation
/// object for display.
/// </summary>
public class RecruitJobEducationDto
{
    public int RecruitJobEducationCode { get; set; }
    public int RecruitJobCode { get; set; }
    public int EducationStatusCode { get; set; }
    public string EducationStatusName { get; set; }

    public virtual EducationStatusDto EducationStatu { get; set; }
}

public class RecruitJobNationalityDto
{
    public int RecruitJobNationalityCode { get; set; }
    public int RecruitJobCode { get; set; }
    /// <summary>
    /// Nationality codes are bytes, so at most 256 distinct values fit.
    /// </summary>
    public byte NationalityCode { get; set; }
    public string NationalityName { get; set; }
}

/// <summary>
/// Ties an offer parameter to a posting at a given StepNumber and carries both the English and
/// Arabic names.
/// </summary>
public class RecruitJobOfferParameterDto
{
    public int RecruitJobOfferParameterCode { get; set; }
    public int RecruitJobCode { get; set; }
    public int JobOfferParameterCode { get; set; }
    public int StepNumber { get; set; }
    public byte ParameterType { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }

    public virtual RecruitJobDto Rec_RecruitJob { get; set; }

    public virtual JobOfferParameterDto Rec_JobOfferParameter { get; set; }
}

/// <summary>
/// Records, for one posting and one column, whether it is online and whether ShowConditionJob is
/// set.
/// </summary>
public class RecruitJobOnlineColumnDto
{
    public int RecruitJobOnlineColumnCode { get; set; }
    public int RecruitJobCode { get; set; }
    public int RecruitColumnCode { get; set; }
    public bool IsOnline { get; set; }
    public string RecruitColumnName { get; set; }
    public bool ShowConditionJob { get; set; }
}

/// <summary>
/// Carries a question attached to a posting, together with flags for its selected, disabled,
/// mandatory and changed-answer state.
/// </summary>
public class RecruitJobQuestionDto
{
    public int RecruitJobQuestionCode { get; set; }
    public int RecruitJobCode { get; set; }
    public int QuestionTemplateCode { get; set; }
    public string QuestionTypeName { get; set; }
    public int? QuestionKind { get; set; }
    public string QuestionDescription { get; set; }
    public string QuestionDescription_Arabic { get; set; }
    public int? QuestionGrade { get; set; }
    public string QuestionGradeString { get; set; }
    public bool IsSelected { get; set; }
    public bool IsDisabled { get; set; }
    public int QuestionTypeCode { get; set; }
    public bool IsMandatoryQuestion { get; set; }
    public bool IsAnswerChanged { get; set; }
    public QuestionTemplateDto QuestionTemplate { get; set; }
}

/// <summary>
/// Only the grade is checked, and every other question field passes without a rule.
/// </summary>
public class RecruitJobQuestionDtoValidator : AbstractValidator<RecruitJobQuestionDto>
{
    public RecruitJobQuestionDtoValidator()
    {
       // A null grade skips the rule, and a given grade must be 1 to 255, so 0 or 300 fails with
       // QuestionGradeRange.
       RuleFor(x => x.QuestionGrade).InclusiveBetween(1, 255).WithMessage(RecruitmentRes.QuestionGradeRange).When(x => x.QuestionGrade != null);
    }
}

public class RecruitJobStagesDto
{
    public int? RecruitJobStageCode { get; set; }
    public int RecruitJobCode { get; set; }
    public int PersonalInterviewStageCode { get; set; }
    public int StepNumber { get; set; }
    /// <summary>
    /// The responsible users appear both in this string and in UserCodeResponsibleList, and nothing
    /// here keeps the two in step.
    /// </summary>
    public string UserCodeResponsibleInterview { get; set; }
    public List<PersonalInterviewStagesDto> PersonalInterviewStages { get; set; }
    public bool IsSelected { get; set; }
    public string PersonalInterviewStageName { get; set; }
    public List<int> UserCodeResponsibleList { get; set; }

    /// <summary>
    /// Only PersonalInterviewStages is created here, so callers can add stages without a null
    /// check, while UserCodeResponsibleList stays null until assigned.
    /// </summary>
    public RecruitJobStagesDto()
    {
        PersonalInterviewStages = new List<PersonalInterviewStagesDto>();
    }
}

/// <summary>
/// Holds English and Arabic candidate and stage names plus the stage number and count, all as
/// strings.
/// </summary>
public class RecruitmentEvaluationFields
{
    public string CandidateName { get; set; }
    public string CandidateNameAr { get; set; }
    public string StageName { get; set; }
    public string StageNameAr { get; set; }
    public string StageNumber { get; set; }
    public string StageCount { get; set; }
}

/// <summary>
/// Search filter for postings in which each list holds codes for one field, and the nullable online
/// status and job code can be left unset.
/// </summary>
public class RecruitOnlineJobSearch
{
    public List<int> SrchJobCategoryCodelst { get; set; }
    public List<int> SrchRecruitJobCodelst { get; set; }
    public List<int> SrchEducationStatusCodelst { get; set; }
    public List<int> SrchJobRoleCodelst { get; set; }
    public List<int> SrchJobTypeCodelst { get; set; }
    public List<int> SrchWorkSiteCodelst { get; set; }
    public bool? SrchOnlineStatus { get; set; }
    public int? SrchJobCode { get; set; }
}

public class ResetPasswordFields
{
    public string CandidateName { get; set; }
    public string CandidateNameAr { get; set; }
    public string Password { get; set; }
}

/// <summary>
/// Terms text in English and Arabic with audit fields; the creator and creation date are plain
/// values, while the modifier and modification date are nullable.
/// </summary>
public class TermAndConditionDto
{
    public int? TermsAndConditionsId { get; set; }
    public string Subject { get; set; }
    public string TermsAndConditions { get; set; }
    public string Arabic_TermsAndConditions { get; set; }
    public int CreatedBy { get; set; }
    public DateTime CreationDate { get; set; }
    public int? ModifiedBy { get; set; }
    public DateTime? ModificationDate { get; set; }
    public bool IsRecruitment { get; set; }
    public string Attachment { get; set; }
    public bool Closed { get; set; }
    public bool CanEdit { get; set; }
    public bool SaveWithRedisplayForAllUser { get; set; }
}

/// <summary>
/// Both language versions must be non-empty, and the subject, attachment and flags are not checked.
/// </summary>
public class TermAndConditionValidator : AbstractValidator<TermAndConditionDto>
{
    public TermAndConditionValidator()
    {
        RuleFor(x => x.TermsAndConditions).NotEmpty().WithMessage(RecruitmentRes.TermsAndConditionsRequired);
        RuleFor(x => x.Arabic_TermsAndConditions).NotEmpty().WithMessage(RecruitmentRes.Arabic_TermsAndConditionsRequired);
    }
}

public class VisaStatusDto
{
    public int VisaStatusCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}

public class WorkSiteDto
{
    public int? WorkSiteCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string WorkSiteAddress { get; set; }
    public string PostalCode { get; set; }
    public int CountryCode { get; set; }
    public int CityCode { get; set; }
    public byte LocationCode { get; set; }
    public CityDto CityNavigation { get; set; }
    public CountryDto CountryNavigation { get; set; }
}

public class WorkSiteDtoValidator : AbstractValidator<WorkSiteDto>
{
    public WorkSiteDtoValidator()
    {
        // MaximumLength counts characters, so a 151-character name fails while 150 passes, and a
        // null or whitespace-only name fails NotEmpty.
        RuleFor(x => x.Name).NotEmpty().WithMessage(RecruitmentRes.NameRequired).MaximumLength(150).WithMessage(RecruitmentRes.NameExceededMaxLength);
        RuleFor(x => x.Arabic_Name).NotEmpty().WithMessage(RecruitmentRes.Arabic_NameRequired).MaximumLength(150).WithMessage(RecruitmentRes.Arabic_NameExceededMaxLength);
        RuleFor(x => x.WorkSiteAddress).NotEmpty().WithMessage(RecruitmentRes.WorkSiteAddressRequired);
        // CountryCode and CityCode are plain ints, so NotEmpty rejects only the default 0 and
        // accepts any other value, negatives included.
        RuleFor(x => x.CountryCode).NotEmpty().WithMessage(RecruitmentRes.CountryRequired);
        RuleFor(x => x.CityCode).NotEmpty().WithMessage(RecruitmentRes.CityRequired);
    }
}
