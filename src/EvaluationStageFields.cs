/*
 * Nullable text values for an evaluation stage: job and candidate names in English and Arabic,
 * plus the apply date as a string.
 */
namespace Models.OnlineRecruitment
{
    public class EvaluationStageFields
    {
        public string? RecruitmentJobNameEn { get; set; }
        public string? RecruitmentJobNameAr { get; set; }
        public string? CandidateName { get; set; }
        public string? CandidateNameAr { get; set; }
        public string? DateApply { get; set; }
    }
}
