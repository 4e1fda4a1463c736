namespace ZenbeZo.Estandar.Api.Configuration;

/// <summary>
/// Represents a type used to configure this API behavior
/// </summary>
public class ApiConfig
{
    /// <summary>
    /// Checks if the API requires a password (mostly for testings)
    /// </summary>
    public bool RequiresPwdValidation { get; set; }

    
}
