using ZenbeZo.Estandar.Api.Models;

namespace ZenbeZo.Estandar.Api.Repos.Contracts;

/// <summary>
/// Represents the repository (data access layer) for the table TRB (worker table)
/// </summary>
public interface ITrbRepository
{
    /// <summary>
    /// Retrieves Trb (worker) by code (user code)
    /// </summary>
    /// <param name="code">user code</param>
    /// <returns></returns>
    Task<Trb?> GetTrbByCode(string code);

    /// <summary>
    /// Updates (partially) trb (worker) information
    /// </summary>
    /// <param name="trb"></param>
    void UpdateTrb(Trb trb);

}
