namespace ZenbeZo.Estandar.Api.ApiModels;

/// <summary>
/// Represents an incoming SignInModel (used in the /Signin endpoint)
/// </summary>
public class SignInModel
{
    public string? User { get; set; }
    public string? Password { get; set; }
    /// <summary>
    /// Stored unchanged as TrbHis.EntraSurt and echoed back in SignInResult.
    /// </summary>
    public string? ShiftInOut { get; set; }
    public DateTime? DateShiftCalendar { get; set; }
}
