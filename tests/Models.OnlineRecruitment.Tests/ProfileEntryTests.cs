/*
 * Checks the validators for each part of an applicant profile: personal data, contacts, education,
 * work history, references, skills, training, certificates and undeclared positions. Most tests
 * set one or two invalid fields and compare the exact message list on each property. Where a test
 * builds a valid object, it first asserts that object passes and then breaks it.
 */
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment.Tests;

public class ProfileEntryTests
{
    [Fact]
    public void Profile_RequiresGenderAndValidEmail()
    {
        var validator = new RecruitEmployeeDtoValidator();
        var profile = new RecruitEmployeeDto
        {
            IdentityNumber = "A1234567", BirthDate = new DateTime(1990, 5, 1), GenderCode = 1, NationalityCode = 1, CountryCode = 1,
            CityCode = 1, MaritalCode = 1, Name = "John Smith", Arabic_Name = "جون سميث", Email = "john@example.com", PhoneNumber = "0501234567",
        };
        Assert.True(validator.Validate(profile).IsValid);

        // Clearing the gender and dropping the "@" are checked in one run, each giving a single
        // message on its own property.
        profile.GenderCode = null;
        profile.Email = "john.example.com";
        Assert.Equal([RecruitmentRes.GenderRequired], Messages.For(validator, profile, "GenderCode"));
        Assert.Equal([RecruitmentRes.EmailInvalid], Messages.For(validator, profile, "Email"));
    }

    [Fact]
    public void Contact_Type4IsCheckedAsEmailOthersAsPhone()
    {
        var validator = new RecruitEmployeeContactDtoValidator();
        // Contact type 1 is checked as a phone, so "0501234567" passes.
        var contact = new RecruitEmployeeContactDto { ContactTypeCode = 1, ContactValue = "0501234567" };
        Assert.True(validator.Validate(contact).IsValid);

        // Switching to type 4 makes the same value fail as an email, because the check depends on
        // ContactTypeCode.
        contact.ContactTypeCode = 4;
        Assert.Equal([RecruitmentRes.EmailInvalid], Messages.For(validator, contact, "ContactValue"));
    }

    [Fact]
    public void Education_RequiresCountryAndLimitsDescription()
    {
        var validator = new RecruitEmployeeEducationDtoValidator();
        // 251 characters is one past a 250 limit. NotEmpty on CountryCode avoids fixing which
        // message a 0 code gives.
        var education = new RecruitEmployeeEducationDto { CountryCode = 0, FacultyName = "Engineering", EducationStatusCode = 1, Description = new string('a', 251) };
        Assert.NotEmpty(Messages.For(validator, education, "CountryCode"));
        Assert.Equal([RecruitmentRes.DescriptionExceededMaxLength], Messages.For(validator, education, "Description"));
    }

    [Fact]
    public void WorkHistory_RequiresCompanySizeAndStartDate()
    {
        var validator = new RecruitEmployeeExperianceDtoValidator();
        // Null size and null start date each give only their required message.
        var experience = new RecruitEmployeeExperianceDto { CompanyName = "Grand Hotel", CompanyDomainCode = 1, CompanySizeCode = null, FromDate = null };
        Assert.Equal([RecruitmentRes.CompanySizeRequired], Messages.For(validator, experience, "CompanySizeCode"));
        Assert.Equal([RecruitmentRes.FromDateRequired], Messages.For(validator, experience, "FromDate"));
    }

    [Fact]
    public void Reference_ChecksPhoneFormatAndLetsEmailBeOmitted()
    {
        var validator = new RecruitEmployeeReferenceDtoValidator();
        // A null Email leaves the reference valid, so the email check runs only when a value is
        // given.
        var reference = new RecruitEmployeeReferenceDto { ReferenceName = "Jane Doe", PhoneNumber = "0501234567", Email = null };
        Assert.True(validator.Validate(reference).IsValid);

        // Five digits break the phone format, unlike the ten-digit number used above.
        reference.PhoneNumber = "12345";
        Assert.Equal([RecruitmentRes.EnterValidPhoneNumber], Messages.For(validator, reference, "PhoneNumber"));
    }

    [Fact]
    public void Skill_RequiresLevel()
    {
        // A SkillLevelCode of 0 counts as no level chosen.
        var skill = new RecruitEmployeeSkillDto { SkillName = "Cooking", SkillLevelCode = 0 };
        Assert.Equal([RecruitmentRes.SkillLevelRequired], Messages.For(new RecruitEmployeeSkillDtoValidator(), skill, "SkillLevelCode"));
    }

    [Fact]
    public void Training_EndMustFollowStartAndMissingEndIsOnlyRequired()
    {
        var validator = new RecruitEmployeeTrainingDtoValidator();
        var start = new DateTime(2024, 3, 1);
        // An end date equal to the start date fails, so the end must fall strictly after the
        // start.
        var training = new RecruitEmployeeTrainingDto { TrainingCompanyName = "Chef School", TrainingAddress = "Dubai", FromDate = start, ToDate = start };
        Assert.Equal([RecruitmentRes.ToDateGreaterThanFromDate], Messages.For(validator, training, "ToDate"));

        // With ToDate null only the required message appears, not the ordering one.
        training.ToDate = null;
        Assert.Equal([RecruitmentRes.ToDateRequired], Messages.For(validator, training, "ToDate"));
    }

    [Fact]
    public void Certificate_EndMustFollowStartButIsOptional()
    {
        var validator = new RecruitEmployeeCertificateDtoValidator();
        // An end a month before the start fails the ordering check.
        var certificate = new RecruitEmployeeCertificateDto { CertificateName = "Food Safety", FromDate = new DateTime(2024, 3, 1), ToDate = new DateTime(2024, 2, 1) };
        Assert.Equal([RecruitmentRes.ToDateGreaterThanFromDate], Messages.For(validator, certificate, "ToDate"));

        // Clearing ToDate makes the certificate valid, so for certificates the end date is
        // optional.
        certificate.ToDate = null;
        Assert.True(validator.Validate(certificate).IsValid);
    }

    [Fact]
    public void UndeclaredPosition_RequiresPositionCode()
    {
        // A position code of one space counts as missing.
        var position = new RecruitEmployeeUndeclaredPositionDto { PositionCode = " " };
        Assert.Equal([RecruitmentRes.PositionRequired], Messages.For(new RecruitEmployeeUndeclaredPositionDtoValidator(), position, "PositionCode"));
    }
}
