/*
 * Checks the validators for countries, cities, work sites and terms, one broken field per test,
 * reading messages by property through Messages.For.
 */
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment.Tests;

public class LookupAndTermsTests
{
    [Fact]
    public void Country_NameOver100CharactersFails()
    {
        // 101 characters is one past the 100-character limit that the test name states.
        var country = new CountryDto { Name = new string('a', 101), Arabic_Name = "مصر" };
        Assert.Equal([RecruitmentRes.NameExceededMaxLength], Messages.For(new CountryDtoValidator(), country, "Name"));
    }

    [Fact]
    public void City_RequiresCountry()
    {
        // A CountryCode of 0 counts as no country chosen.
        var city = new CityDto { Name = "Cairo", Arabic_Name = "القاهرة", CountryCode = 0 };
        Assert.Contains(RecruitmentRes.CountryRequired, Messages.For(new CityDtoValidator(), city, "CountryCode"));
    }

    [Fact]
    public void WorkSite_RequiresAddressAndCityButAcceptsNegativeCountry()
    {
        var validator = new WorkSiteDtoValidator();
        // A single space counts as a missing address, and a CityCode of 0 counts as no city.
        var site = new WorkSiteDto { Name = "Head office", Arabic_Name = "المكتب الرئيسي", WorkSiteAddress = " ", CountryCode = -1, CityCode = 0 };
        Assert.Equal([RecruitmentRes.WorkSiteAddressRequired], Messages.For(validator, site, "WorkSiteAddress"));
        Assert.Equal([RecruitmentRes.CityRequired], Messages.For(validator, site, "CityCode"));
        // A CountryCode of -1 raises no message, so this rule does not reject negative codes.
        Assert.Empty(Messages.For(validator, site, "CountryCode"));
    }

    [Fact]
    public void TermsAndConditions_RejectsWhitespaceOnlyArabicText()
    {
        // Three spaces count as missing Arabic text.
        var terms = new TermAndConditionDto { TermsAndConditions = "Be on time.", Arabic_TermsAndConditions = "   " };
        Assert.Equal([RecruitmentRes.Arabic_TermsAndConditionsRequired], Messages.For(new TermAndConditionValidator(), terms, "Arabic_TermsAndConditions"));
    }
}
