/*
 * Full state of one job application, from submission through evaluation, interview stage, offers
 * and hiring. Each date is kept both as a DateTime and as a separate Hijri string. It also carries
 * screening results: question flags, a match percentage and a summary text.
 */
using System;

namespace Models.OnlineRecruitment
{
    public class ApplyForJobDto
    {
        public int? ApplyForJobCode { get; set; }
        public int RecruitJobCode { get; set; }
        public int ForeignerUserCode { get; set; }
       public bool IsSubmitted { get; set; }
        public DateTime? SubmissionDate { get; set; }
        public string? SubmissionDateHijri { get; set; }
        public int TotalGrade { get; set; }
        public byte? EvaluationStatus { get; set; }
        public DateTime? EvaluationDate { get; set; }
        public string? EvaluationDateHijri { get; set; }
        public int? PersonalInterviewStageCode { get; set; }
        public byte? PassedStages { get; set; }
        public bool? HaveOffers { get; set; }
        public bool? IsHired { get; set; }
        public bool IsInternal { get; set; }
        public bool SendEmailEvalStatus { get; set; }
        public byte? GeneralTypeCode { get; set; }
        public bool? HaveQuestion { get; set; }
        public byte? killerQuestion { get; set; }
        public double? MatchjobPercentage { get; set; }
        /// <summary>
        /// Starts as an empty string, so a freshly created instance never holds null here.
        /// </summary>
        public string SmurmyCV { get; set; } = string.Empty;
        public byte? AiApprovalStatus { get; set; }

    }
}
