/*
 * Endorsement text in English and Arabic, with a flag for showing both languages. It also carries
 * audit fields: creator and creation date are required, while the modifier and modification date
 * are nullable.
 */
using System;

namespace Models.OnlineRecruitment
{
    public class EndorsementDto
    {
        public int? EndorsementCode { get; set; }

        public string Endorsement { get; set; }

        public string Arabic_Endorsement { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreationDate { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModificationDate { get; set; }

        public bool DisplayArabicAndEnglishEndorsement { get; set; }
    }

}
