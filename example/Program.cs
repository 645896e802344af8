using Models.OnlineRecruitment;

// A registration form as a web page would post it, with a captcha typed wrong.
var form = new ForeignerUserDto
{
    UserName = "jsmith",
    Password = "Secret#2026",
    ConfirmPassword = "Secret#2026",
    Name = "John Smith",
    Arabic_Name = "جون سميث",
    Email = "john.smith@example.com",
    PhoneNumber = "0501234567",
    CapImageText = "X7K2Q",
    CaptchaCodeText = "X7K2O",
};

var result = new ForeignerUserValidator().Validate(form);
Console.WriteLine(result.IsValid ? "The form is valid." : "The form has errors:");
foreach (var error in result.Errors)
    Console.WriteLine($"  {error.PropertyName}: {error.ErrorMessage}");
