/*
 * Links one country, by code and optional display name, to a job by its code.
 */
namespace Models.OnlineRecruitment
{
    public class RecruitJobCountryDto
    {
        public int RecruitJobCountryCode { get; set; }
        public int RecruitJobCode { get; set; }
        public int CountryCode { get; set; }
        public string? CountryName { get; set; }
    }
}
