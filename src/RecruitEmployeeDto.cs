/*
 * Profile of a job applicant: identity and birth data, lookup codes with their display names,
 * names and contact details, CV and identity card paths with their raw bytes, and a collection of
 * further files.
 */
namespace Models.OnlineRecruitment
{    
    public class RecruitEmployeeDto
    {
        public int RecruitEmployeeCode { get; set; }
        public string IdentityNumber { get; set; }
        public DateTime? BirthDate { get; set; }
        public byte? GenderCode { get; set; }
        /// <summary>
        /// Nationality, country, city and marital codes are non-nullable and default to 0, which
        /// RecruitEmployeeDtoValidator rejects; visa and military codes may stay null.
        /// </summary>
        public byte NationalityCode { get; set; }
        public int CountryCode { get; set; }
        public int CityCode { get; set; }
        public int? VisaStatusCode { get; set; }
        public byte MaritalCode { get; set; }
        public byte? MilitaryCode { get; set; }
        public string DrivingLicenseIssuePlace { get; set; }
        public string? CVFilePath { get; set; }
        public string? IdentityCardPath { get; set; }
        public int ForeignerUserCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string PersonalPhoto { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>
        /// The validator does not check these display names.
        /// </summary>
        public string CountryName { get; set; }
        public string CityName { get; set; }
        public string VisaStatusName { get; set; }
        public string NationalityName { get; set; }
        public string MaritalStatusName { get; set; }
        public string MilitaryStatusName { get; set; }

        public byte[] CvFile { get; set; }
        public byte[] IdentityCardFile { get; set; }
        
        public virtual ICollection<RecruitEmployeeFileDto> RecruitEmployeeFiles { get; set; }
    }
}
