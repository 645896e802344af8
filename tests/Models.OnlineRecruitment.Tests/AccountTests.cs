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

        form.OldPassword = "";
        form.ConfirmPassword = "New#2027";
        Assert.Contains(RecruitmentRes.MsgOldPasswordRequired, Messages.For(validator, form, "OldPassword"));
        Assert.Equal(["The password and its confirmation do not match."], Messages.For(validator, form, "ConfirmPassword"));
    }
}
