/*
 * Reads a Trb row by code and saves changes to it through the scoped gamContext.
 */
using ZenbeZo.Estandar.Api.Models;
using ZenbeZo.Estandar.Api.Repos.Contracts;
using Microsoft.EntityFrameworkCore;

namespace ZenbeZo.Estandar.Api.Repos;

public class TrbRepository : ITrbRepository
{
    private readonly gamContext _db;

    public TrbRepository(gamContext db)
    {
        _db = db;
    }

    public void UpdateTrb(Trb trb)
    {
        // Update marks every property modified, attaching the entity if it is untracked, so
        // SaveChanges writes the whole row.
        _db.Update(trb);

        _db.SaveChanges();
    }

    async public Task<Trb?> GetTrbByCode(string code)
    {
        return await _db.Trb
            .Where(c => c.CodiTrb == code)
            .FirstOrDefaultAsync();
    }
}
