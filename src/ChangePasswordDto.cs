/*
 * Password-change request with its FluentValidation rules. The validator requires the new, old and
 * confirmation passwords and caps each at 30 characters. It also requires the confirmation to
 * equal the new password. The count and character-class flags, along with the user fields, have no
 * rules here.
 */
using FluentValidation;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment
{
    public class ChangePasswordDto
    {
        public int SecurityUserCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string OldPassword { get; set; }
        public string ConfirmPassword { get; set; }
        public int PasswordCount { get; set; }
        public bool PasswordCharacters { get; set; }
        public bool PasswordSymbols { get; set; }
        public bool PasswordNumber { get; set; }
    }
    public class ChangePasswordValidator : AbstractValidator<ChangePasswordDto>
    {
        public ChangePasswordValidator()
        {
            RuleFor(x => x.Password)
                .NotEmpty().WithMessage(RecruitmentRes.MsgPasswordRequired)
                .MaximumLength(30).WithMessage(RecruitmentRes.MsgPasswordExceededMaxLength);
            RuleFor(x => x.OldPassword)
                .NotEmpty().WithMessage(RecruitmentRes.MsgOldPasswordRequired)
                .MaximumLength(30).WithMessage(RecruitmentRes.MsgPasswordExceededMaxLength);
            RuleFor(x => x.ConfirmPassword)
                .NotEmpty().WithMessage(RecruitmentRes.MsgPasswordRequired)
                .MaximumLength(30).WithMessage(RecruitmentRes.MsgPasswordExceededMaxLength);
            // This is a separate rule from the required and length chain above. A blank
            // confirmation against a filled Password therefore reports both the required message
            // and the mismatch message. For example, "abc1" against "abc2" fails only this rule.
            RuleFor(x => x.ConfirmPassword).Equal(x => x.Password).WithMessage(RecruitmentRes.MsgPasswordNotMatch);



        }
    }
}
