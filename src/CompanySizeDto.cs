/*
 * Company size band given as a from-to headcount range with a ready-made text description.
 */
namespace Models.OnlineRecruitment
{
    public class CompanySizeDto
    {
        public int? CompanySizeCode { get; set; }
        public int FromSize { get; set; }
        public int ToSize { get; set; }
        public string FromToDesc { get; set; }

    }
}
