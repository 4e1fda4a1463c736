namespace ZenbeZo.Estandar.Api.ApiModels;

/// <summary>
/// Represents the data returned by the endpoint /GetLastShiftByUserCode
/// </summary>
public class LastShiftResult
{
    /// <summary>
    /// Every field is copied from the most recent TrbHis for the requested code.
    /// </summary>
    public DateTime? Data { get; set; }
    public string? CodiTrb { get; set; }
    public string? NomTrb { get; set; }
    public string? EntraSurt { get; set; }
}
