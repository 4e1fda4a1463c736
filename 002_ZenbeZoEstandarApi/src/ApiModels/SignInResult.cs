namespace ZenbeZo.Estandar.Api.ApiModels;

/// <summary>
/// Represents a result produced by /SignIn endpoint
/// </summary>
public class SignInResult
{
    public string? Name { get; set; }
    /// <summary>
    /// /AvisTrb reuses this field to carry the worker's pending Avis message.
    /// </summary>
    public string? IsSignInOrSignOut { get; set; }
}
