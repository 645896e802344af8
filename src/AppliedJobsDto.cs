/*
 * Flat read model for one application row in an applied-jobs listing. It brings together
 * application state, position and site names, candidate contact details and interview invitation
 * timing. Only the two formatted properties compute anything: they render the nullable interview
 * window for display.
 */
using System;

namespace Models.OnlineRecruitment
{
    public  class AppliedJobsDto
    {
        public int? ApplyForJobCode { get; set; }
        public int RecruitJobCode { get; set; }
        public int ForeignerUserCode { get; set; }
        public bool IsSubmitted { get; set; }
        public int TotalGrade { get; set; }
        public byte? EvaluationStatus { get; set; }
        public int? PersonalInterviewStageCode { get; set; }
        public byte? PassedStages { get; set; }
        public bool? HaveOffers { get; set; }
        public bool? IsHired { get; set; }
        public string PositionName { get; set; }
        public string WorkSiteName { get; set; }
        public string? PersonalInterviewStageName { get; set; }
        public bool HaveQuestions { get; set; }
        public string CandidateName { get; set; }
        public string Email { get; set; }
        public string PositionCode { get; set; }
        public int? NewEmployeesRequestCode { get; set; }
        public bool NeedInvatition { get; set; }
        public string? InvitationDate { get; set; }
        public TimeSpan? FromTime { get; set; }
        public TimeSpan? ToTime { get; set; }
        public byte AttendInterview { get; set; }
        public  bool InvitationIsSent { get; set; }
        public bool IsAcceptedOffer { get; set; }
        public bool IsJobHasDocuments { get; set; }

        /// <summary>
        /// Formats as hours and minutes with an escaped colon, so a time of 9:05 becomes "09:05". A
        /// null ToTime interpolates to an empty string, so the result is never null despite the
        /// nullable type.
        /// </summary>
        public string? ToTimeFormatted => $"{ToTime:hh\\:mm}";
        public string? FromTimeFormatted => $"{FromTime:hh\\:mm}";
    }
}
