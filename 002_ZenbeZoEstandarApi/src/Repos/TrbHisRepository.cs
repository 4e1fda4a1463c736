/*
 * Adds and reads TrbHis rows through the scoped gamContext: one method inserts a row and saves at
 * once, the other fetches the latest row for a code.
 */
using ZenbeZo.Estandar.Api.Models;
using ZenbeZo.Estandar.Api.Repos.Contracts;
using Microsoft.EntityFrameworkCore;

namespace ZenbeZo.Estandar.Api.Repos;

public class TrbHisRepository : ITrbHisRepository
{
    private readonly gamContext _db;

    public TrbHisRepository(gamContext db)
    {
        _db = db;
    }

    async public Task CreateTrbHis(TrbHis trbHis)
    {
        await _db.TrbHis.AddAsync(trbHis);

        _db.SaveChanges();
    }

    async public Task<TrbHis?> FindLastTrbHis(string code)
    {
        // Latest means highest Data, with ties broken by higher Sys215; the result is null when no
        // row has the code.
        return await _db.TrbHis
            .Where(c => c.CodiTrb == code)
            .OrderByDescending(c => c.Data)
            .ThenByDescending(s => s.Sys215)
            .FirstOrDefaultAsync();
    }
}
