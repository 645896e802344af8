/*
 * A recruit's certificate: its name, an optional date range with a TillNow flag, a stored file
 * path and the raw file bytes.
 */
namespace Models.OnlineRecruitment
{    
    public class RecruitEmployeeCertificateDto
    {
        public int? RecruitEmployeeCertificateCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public string CertificateName { get; set; }
        public bool TillNow { get; set; }
        public string CertificateFilePath { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public byte[] File { get; set; }
    }
}
