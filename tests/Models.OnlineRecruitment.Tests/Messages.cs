using FluentValidation;

namespace Models.OnlineRecruitment.Tests;

static class Messages
{
    /// <summary>Validates the item as a caller does and returns the messages reported on one property.</summary>
    public static string[] For<T>(IValidator<T> validator, T item, string property) =>
        validator.Validate(item).Errors.Where(e => e.PropertyName == property).Select(e => e.ErrorMessage).ToArray();
}
