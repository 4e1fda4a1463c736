// Stand-in for Microsoft.EntityFrameworkCore.SqlServer, for machines that can't run SQL Server:
// the two members of that provider that the API calls, handing on to SQLite. Built only with
// -p:SqlServerStandIn=true; the default build uses the real package.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Microsoft.EntityFrameworkCore;

public static class SqlServerStandIn
{
    private static readonly string GamTables =
        new StreamReader(typeof(SqlServerStandIn).Assembly.GetManifestResourceStream("gam.sql")!).ReadToEnd();

    /// <summary>
    /// Uses the SQLite file that the connection string names, creating the gam tables there where
    /// they are missing.
    /// </summary>
    public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string? connectionString)
    {
        using var connection = new SqliteConnection(connectionString);
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = GamTables;
        command.ExecuteNonQuery();

        return optionsBuilder.UseSqlite(connectionString);
    }

    /// <summary>
    /// A fill factor only describes a SQL Server index; SQLite has none.
    /// </summary>
    public static IndexBuilder HasFillFactor(this IndexBuilder indexBuilder, int fillFactor) => indexBuilder;
}
