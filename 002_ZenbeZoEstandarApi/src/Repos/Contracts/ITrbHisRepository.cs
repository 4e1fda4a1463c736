using ZenbeZo.Estandar.Api.Models;

namespace ZenbeZo.Estandar.Api.Repos.Contracts;

/// <summary>
/// Represents a Repo (data access layer) for the TrbHis (ShiftsMade) table
/// </summary>
public interface ITrbHisRepository
{
    /// <summary>
    /// Finds the last trbHis added by code
    /// </summary>
    /// <param name="code">input code</param>
    /// <returns></returns>
    Task<TrbHis?> FindLastTrbHis(string code);

    /// <summary>
    /// Creates a TrbHis (new entry in the ShiftsMade table)
    /// </summary>
    /// <param name="trbHis">Entry to be saved in the database</param>
    /// <returns></returns>
    Task CreateTrbHis(TrbHis trbHis);
}
