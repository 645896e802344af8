/*
 * Pairs a branch id with a job code that may be null.
 */
namespace Models.OnlineRecruitment
{
    public class RecruitJobBranchDto
    {
        public int? RecruitJobCode { get; set; }
        public int BranchId { get; set; }
    }
}
