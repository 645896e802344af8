/*
 * Checks the account validators for password change, log-in, registration and forgotten password.
 * Each test first shows that a complete object passes, then breaks fields and reads the messages
 * reported per property through Messages.For. Assert.Equal pins the exact message list, while
 * Assert.Contains lets other messages sit beside the expected one.
 */
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment.Tests;

public class AccountTests
{
    [Fact]
    public void ChangePassword_RequiresOldPasswordAndMatchingConfirmation()
    {
        var validator = new ChangePasswordValidator();
        var form = new ChangePasswordDto { OldPassword = "Old#2025", Password = "New#2026", ConfirmPassword = "New#2026" };
        Assert.True(validator.Validate(form).IsValid);

        // Two fields are broken at once, so one Validate call must report both without one rule
        // hiding the other.
        form.OldPassword = "";
        form.ConfirmPassword = "New#2027";
        // Contains is used because an empty old password may raise more than this one message.
        Assert.Contains(RecruitmentRes.MsgOldPasswordRequired, Messages.For(validator, form, "OldPassword"));
        // This message is a literal English text rather than a resource string, so the check
        // depends on that exact wording.
        Assert.Equal(["The password and its confirmation do not match."], Messages.For(validator, form, "ConfirmPassword"));
    }

    [Fact]
    public void LogIn_RequiresAnEmailWithAnAtSign()
    {
        var validator = new ForeignerLoggedUserValidator();
        var login = new ForeignerLoggedUser { Email = "applicant@example.com", Password = "Secret#2026" };
        Assert.True(validator.Validate(login).IsValid);

        // The address without an "@" gives exactly one message, the invalid-email one.
        login.Email = "applicant.example.com";
        Assert.Equal([RecruitmentRes.EmailInvalid], Messages.For(validator, login, "Email"));
    }

    [Fact]
    public void Register_ChecksCaptchaAndPhone()
    {
        var validator = new ForeignerUserValidator();
        var form = new ForeignerUserDto
        {
            UserName = "jsmith", Password = "Secret#2026", ConfirmPassword = "Secret#2026", Name = "John Smith",
            Arabic_Name = "جون سميث", Email = "john@example.com", PhoneNumber = "0501234567",
            CapImageText = "X7K2Q", CaptchaCodeText = "X7K2Q",
        };
        Assert.True(validator.Validate(form).IsValid);

        // The typed captcha differs from CapImageText only in its last character, Q against O, and
        // that is enough to fail.
        form.CaptchaCodeText = "X7K2O";
        form.PhoneNumber = "";
        Assert.Equal([RecruitmentRes.MsgCaptchaCodeInvalid], Messages.For(validator, form, "CaptchaCodeText"));
        // Equal shows an empty phone reports only the required message and no second format
        // message.
        Assert.Equal([RecruitmentRes.PhoneNumberRequired], Messages.For(validator, form, "PhoneNumber"));
    }

    [Fact]
    public void ForgotPassword_RequiresEmail()
    {
        var validator = new ForgotPasswordValidator();
        Assert.True(validator.Validate(new ForgetPasswordDto { Email = "john@example.com" }).IsValid);
        Assert.Contains(RecruitmentRes.EmailRequired, Messages.For(validator, new ForgetPasswordDto { Email = "" }, "Email"));
    }
}
