/*
 * Carries one job posting with its codes, terms, salary and experience ranges, and audit fields.
 * It also holds child collections for stages, questions, offer parameters, countries, online
 * columns, branches, educations and nationalities. No validator is declared here, so nothing in
 * this class keeps range pairs ordered or required fields set. Most collections start empty so
 * callers can add to them without a null check, but two start null.
 */
namespace Models.OnlineRecruitment
{
	public class RecruitJobDto
	{
        public int? RecruitJobCode { get; set; }
        public int JobCategoryCode { get; set; }
        public string? PositionCode { get; set; }
        public int? JobRoleCode { get; set; }
        /// <summary>
        /// ContractCode and GenderCode are bytes, so each holds 0 to 255 and defaults to 0 when
        /// unset.
        /// </summary>
        public byte ContractCode { get; set; }
        public int WorkSiteCode { get; set; }
        public byte GenderCode { get; set; }
        public bool OnlineStatus { get; set; }
        public bool ShowConditionJob { get; set; } 
        public int? JobTypeCode { get; set; }
        /// <summary>
        /// Working hours, experience and salary come as Min/Max or From/To pairs of nullable
        /// values. Either end may be missing, and no order between the two ends is enforced here.
        /// </summary>
        public int? MinWorkingHours { get; set; }
        public int? MaxWorkingHours { get; set; }
        /// <summary>
        /// ConstantJobLocation and InternalJob are bytes rather than bools, holding 0 to 255 and
        /// defaulting to 0.
        /// </summary>
        public byte ConstantJobLocation { get; set; }
        public byte InternalJob { get; set; }
        public DateTime? LastApplayDate { get; set; }
        public string? JobDescription { get; set; }
        public string? JobDescriptionEn { get; set; }
        public int? AvailablePositions { get; set; }
        public int? FromExperience { get; set; }
        public int? ToExperience { get; set; }
        public bool IsActive { get; set; }
        public bool ShowLastApplayDate { get; set; }
        public decimal? JobSalaryFrom { get; set; }
        public decimal? JobSalaryTo { get; set; }
        public bool Negotiable { get; set; }
		public string? FilePath { get; set; }
        public bool IgnoreEducationStatus { get; set; }
        public string? UserCodeResponsibleEvaluation { get; set; }
        public byte? GeneralTypeCode { get; set; }
        public string? JobCategoryName { get; set; }
        public string? PositionName { get; set; }
        public string? WorkSiteName { get; set; }
        public string? ContractName { get; set; }
        public string? JobRoleName { get; set; }
        public string? JobTypeName { get; set; }
        public DateTime? CreationDate { get; set; }
        public string? CreationDateHijri { get; set; }
        public int? CreatedBy { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string? ModificationDateHijri { get; set; }
        public string? EducationName { get; set; }
        public int Status { get; set; }
        public int? NewEmployeesRequestCode { get; set; }
        public byte[] Content { get; set; }
        public string? EncryptedJobCode { get; set; }
        public int ForeignerUserCode { get; set; }

        /// <summary>
        /// The collection-expression and new() initializers both give each instance its own empty
        /// list, so every job starts with no stages or other children.
        /// </summary>
        public List<PersonalInterviewStagesDto> PersonalInterviewStages { get; set; } = [];
        public List<RecruitJobStagesDto> RecruitJobStages { get; set; } = [];
        // استعلامات التقديم على الوظيفة
        public List<RecruitJobQuestionDto> RecruitJobQuestions { get; set; } = [];
        public List<RecruitJobOfferParameterDto> RecruitJobOfferParameters { get; set; } = [];
        public List<RecruitJobCountryDto> RecruitJobCountries { get; set; } = new();
        public List<RecruitJobOnlineColumnDto> RecruitJobOnlineColumn { get; set; } = new();
        /// <summary>
        /// These two lists have no initializer and stay null until set, so code that reads them
        /// must check for null.
        /// </summary>
        public List<int> UserCodeResponsibleEvaluationList { get; set; }
        public List<RecruitJobBranchDto> RecruitJobBranchs { get; set; }
        public List<RecruitJobEducationDto> RecruitJobEducations { get; set; } = new();
        public List<RecruitJobNationalityDto> RecruitJobNationalities { get; set; } = new();
    }
}
