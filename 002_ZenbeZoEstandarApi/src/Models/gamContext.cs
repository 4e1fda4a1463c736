/*
 * Maps two SQL Server tables, TRB and TRB_HIS, onto the Trb and TrbHis entity classes for Entity
 * Framework Core. OnModelCreating sets, for each column, its name, SQL type, length, fixed or
 * variable width, Unicode setting and database default, along with the primary keys and named
 * indexes. These settings make the queries, inserts and any generated migrations line up with the
 * existing schema. The two DbSet properties are the entry points for reading and saving rows. No
 * relationship between the two tables is configured, so any link through CODI_TRB has to be
 * written into queries by hand.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZenbeZo.Estandar.Api.Models;

/// <summary>
/// An instance tracks every entity it loads or adds until SaveChanges or disposal, and a DbContext
/// is not thread-safe, so each unit of work should use its own instance.
/// </summary>
public class gamContext : DbContext
{
    /// <summary>
    /// This class has no OnConfiguring override, so an instance built with this constructor carries
    /// no database provider or connection of its own; a subclass or other setup has to supply one
    /// before any query runs.
    /// </summary>
    public gamContext()
    {
    }

    /// <summary>
    /// Takes the provider, connection string and other settings from the caller, as AddDbContext in
    /// dependency injection does, and passes them unchanged to DbContext.
    /// </summary>
    public gamContext(DbContextOptions<gamContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Queries on this set are translated to SQL against TRB using the mapping below; being
    /// virtual, it can be overridden by a subclass or a mocking library in tests.
    /// </summary>
    public virtual DbSet<Trb> Trb { get; set; }

    /// <summary>
    /// Adding or reading here never loads or changes Trb rows, since this model gives TrbHis no
    /// navigation property or foreign key to Trb.
    /// </summary>
    public virtual DbSet<TrbHis> TrbHis { get; set; }

    /// <summary>
    /// EF Core runs this once per context type when it first builds the model and then caches the
    /// result, so the mapping is shared by every instance in the process rather than rebuilt for
    /// each one.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Trb>(entity =>
        {
            // CODI_TRB is the primary key; naming the constraint explicitly makes EF use the
            // database's existing constraint name instead of its PK_TRB convention, so a generated
            // migration does not try to rename it.
            entity.HasKey(e => e.CodiTrb).HasName("PK__TRBCopia__151B244E");

            // Without ToTable, EF would take the table name from the DbSet property, Trb, which
            // differs in case from TRB and would not resolve under a case-sensitive collation.
            entity.ToTable("TRB");

            // Every index here gets a fixed name and fill factor 80, which leaves about 20 percent
            // of each leaf page free when the index is built or rebuilt, so inserts that land in
            // the middle of the key order split pages less often; HasFillFactor comes from the SQL
            // Server provider.
            entity.HasIndex(e => e.CodiExtern, "CODI_EXTERN").HasFillFactor(80);

            // This unique index covers the same column as the primary key, so migrations create
            // the key constraint and a separate index; a duplicate code is rejected by either.
            entity.HasIndex(e => e.CodiTrb, "CODI_TRB")
                .IsUnique()
                .HasFillFactor(80);

            entity.HasIndex(e => e.CodiVhi, "CODI_VHI").HasFillFactor(80);

            entity.HasIndex(e => e.Nom, "NOM").HasFillFactor(80);

            // IsFixedLength with IsUnicode(false) gives char(5): SQL Server pads shorter values
            // with spaces, so a saved "12" reads back as "12" followed by three spaces. SQL
            // comparisons ignore trailing spaces, but C# string equality on loaded values does
            // not, so trim before comparing in memory; the same holds for every IsFixedLength
            // column below.
            entity.Property(e => e.CodiTrb)
                .IsFixedLength()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_TRB");
            // numeric(1, 0) holds a single digit with no decimals, so only -9 to 9 fit, and a
            // larger value makes the INSERT or UPDATE fail with an arithmetic overflow. These SiNo
            // columns have no IsRequired and no default, so whether the column accepts null
            // follows the property's CLR type.
            entity.Property(e => e.ActiuSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("ACTIU_SI_NO");
            entity.Property(e => e.AjudantSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("AJUDANT_SI_NO");
            entity.Property(e => e.AltresSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("ALTRES_SI_NO");
            // Maps to varchar(249) NOT NULL with a database default of ''. EF Core leaves a column
            // that has a SQL default out of the INSERT while the property holds its CLR default,
            // null for a string, so a new row gets '' instead of breaking NOT NULL; an empty
            // string that was set explicitly is sent as it is. EF does not check HasMaxLength
            // before saving, so a 250-character value reaches SQL Server and is rejected as
            // truncated.
            entity.Property(e => e.Avis)
                .IsRequired()
                .HasMaxLength(249)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("AVIS");
            entity.Property(e => e.Carnets)
                .IsRequired()
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CARNETS");
            entity.Property(e => e.CarrecAnterior1)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CARREC_ANTERIOR_1");
            entity.Property(e => e.CarrecAnterior2)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CARREC_ANTERIOR_2");
            entity.Property(e => e.CarrecAnterior3)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CARREC_ANTERIOR_3");
            // char(25) NOT NULL: when the '' default fills it, the value comes back as 25 spaces
            // rather than an empty string.
            entity.Property(e => e.Categoria)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CATEGORIA");
            entity.Property(e => e.Cc)
                .IsRequired()
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CC");
            entity.Property(e => e.CodiAer)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_AER");
            entity.Property(e => e.CodiAgr)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_AGR");
            entity.Property(e => e.CodiBase)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_BASE");
            entity.Property(e => e.CodiCat)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_CAT");
            entity.Property(e => e.CodiCco)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_CCO");
            // The only string column in TRB with neither IsRequired nor a default: a nullable
            // varchar(3), so a null property is stored as NULL, not as ''.
            entity.Property(e => e.CodiDel)
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasColumnName("CODI_DEL");
            entity.Property(e => e.CodiEmp)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_EMP");
            entity.Property(e => e.CodiExtern)
                .IsRequired()
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_EXTERN");
            entity.Property(e => e.CodiRut)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_RUT");
            entity.Property(e => e.CodiSec)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_SEC");
            entity.Property(e => e.CodiTarExtra)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_TAR_EXTRA");
            entity.Property(e => e.CodiTarHora)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_TAR_HORA");
            entity.Property(e => e.CodiTco)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_TCO");
            entity.Property(e => e.CodiTor)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_TOR");
            // Nullable but defaulted: a null property on insert is left out and stored as '',
            // while setting it to null on a later update sends NULL. In TRB_HIS the column of the
            // same name is NOT NULL.
            entity.Property(e => e.CodiUsu)
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_USU");
            entity.Property(e => e.CodiVhi)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_VHI");
            entity.Property(e => e.CodiZon)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_ZON");
            entity.Property(e => e.Cognoms)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("COGNOMS");
            entity.Property(e => e.Comentari)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("COMENTARI");
            entity.Property(e => e.ConciliacioVidaFamiliarSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("CONCILIACIO_VIDA_FAMILIAR_SI_NO");
            entity.Property(e => e.Contrato)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CONTRATO");
            entity.Property(e => e.Cp)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CP");
            // SQL datetime has a narrower range than .NET DateTime and stores time in steps of
            // about 1/300 second, so DateTime.MinValue is rejected and milliseconds come back
            // rounded; for example, 10.001 seconds reads back as 10.000.
            entity.Property(e => e.DataAlta)
                .HasColumnType("datetime")
                .HasColumnName("DATA_ALTA");
            entity.Property(e => e.DataAnti)
                .HasColumnType("datetime")
                .HasColumnName("DATA_ANTI");
            entity.Property(e => e.DataFill1)
                .HasColumnType("datetime")
                .HasColumnName("DATA_FILL_1");
            entity.Property(e => e.DataFill2)
                .HasColumnType("datetime")
                .HasColumnName("DATA_FILL_2");
            entity.Property(e => e.DataFill3)
                .HasColumnType("datetime")
                .HasColumnName("DATA_FILL_3");
            entity.Property(e => e.DataFill4)
                .HasColumnType("datetime")
                .HasColumnName("DATA_FILL_4");
            entity.Property(e => e.DataFill5)
                .HasColumnType("datetime")
                .HasColumnName("DATA_FILL_5");
            entity.Property(e => e.DataFinal)
                .HasColumnType("datetime")
                .HasColumnName("DATA_FINAL");
            entity.Property(e => e.DataInici)
                .HasColumnType("datetime")
                .HasColumnName("DATA_INICI");
            entity.Property(e => e.DataNeix)
                .HasColumnType("datetime")
                .HasColumnName("DATA_NEIX");
            entity.Property(e => e.DataRenova)
                .HasColumnType("datetime")
                .HasColumnName("DATA_RENOVA");
            entity.Property(e => e.DataRenovar)
                .HasColumnType("datetime")
                .HasColumnName("DATA_RENOVAR");
            entity.Property(e => e.Dir)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("DIR");
            entity.Property(e => e.Dni)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("DNI");
            entity.Property(e => e.DniParella)
                .IsRequired()
                .HasMaxLength(9)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("DNI_PARELLA");
            entity.Property(e => e.EMail)
                .IsRequired()
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("E_MAIL");
            entity.Property(e => e.EnferSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("ENFER_SI_NO");
            entity.Property(e => e.EstatCivil)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("ESTAT_CIVIL");
            // numeric(2, 0): whole numbers only, at most 99 in absolute value.
            entity.Property(e => e.Fills)
                .HasColumnType("numeric(2, 0)")
                .HasColumnName("FILLS");
            entity.Property(e => e.HabilitatSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("HABILITAT_SI_NO");
            entity.Property(e => e.HomeSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("HOME_SI_NO");
            // numeric(10, 2): two decimal places and up to eight integer digits, so the largest
            // value is 99999999.99.
            entity.Property(e => e.HoresAnualsConveni)
                .HasColumnType("numeric(10, 2)")
                .HasColumnName("HORES_ANUALS_CONVENI");
            // numeric(15, 0) for both training-hour columns: whole numbers of up to 15 digits,
            // with no fractional part kept.
            entity.Property(e => e.HoresAnualsFormacioAnyActual)
                .HasColumnType("numeric(15, 0)")
                .HasColumnName("HORES_ANUALS_FORMACIO_ANY_ACTUAL");
            entity.Property(e => e.HoresAnualsFormacioAnyAnterior)
                .HasColumnType("numeric(15, 0)")
                .HasColumnName("HORES_ANUALS_FORMACIO_ANY_ANTERIOR");
            entity.Property(e => e.Iban)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("IBAN");
            entity.Property(e => e.Idioma)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("IDIOMA");
            entity.Property(e => e.MetgeSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("METGE_SI_NO");
            // The three MINUTS columns are numeric(10, 0): whole numbers of up to ten digits.
            entity.Property(e => e.MinutsDinar)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("MINUTS_DINAR");
            entity.Property(e => e.MinutsEsmortzar)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("MINUTS_ESMORTZAR");
            entity.Property(e => e.MinutsSopar)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("MINUTS_SOPAR");
            entity.Property(e => e.Nass)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(14)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("NASS");
            entity.Property(e => e.Nom)
                .IsRequired()
                .HasMaxLength(150)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("NOM");
            entity.Property(e => e.NomParella)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("NOM_PARELLA");
            entity.Property(e => e.NumFct)
                .IsRequired()
                .HasMaxLength(9)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("NUM_FCT");
            entity.Property(e => e.NumTts)
                .IsRequired()
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("NUM_TTS");
            entity.Property(e => e.Obs)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("OBS");
            entity.Property(e => e.Pob)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("POB");
            entity.Property(e => e.Prv)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("PRV");
            entity.Property(e => e.Pwd)
                .IsRequired()
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("PWD");
            entity.Property(e => e.PwdWeb)
                .IsRequired()
                .HasMaxLength(9)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("PWD_WEB");
            entity.Property(e => e.Sexe)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("SEXE");
            entity.Property(e => e.Talles)
                .IsRequired()
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TALLES");
            // numeric(6, 3) keeps three integer and three decimal digits, so the largest value is
            // 999.999 and 21 is stored as 21.000. The column name is mixed case, TANT_x100, and
            // has to match exactly under a case-sensitive collation.
            entity.Property(e => e.TantX100Irpf)
                .HasColumnType("numeric(6, 3)")
                .HasColumnName("TANT_x100_IRPF");
            entity.Property(e => e.TantX100Iva)
                .HasColumnType("numeric(6, 3)")
                .HasColumnName("TANT_x100_IVA");
            // numeric(5, 0): whole numbers of at most five digits, up to 99999.
            entity.Property(e => e.Tarjeta)
                .HasColumnType("numeric(5, 0)")
                .HasColumnName("TARJETA");
            entity.Property(e => e.Tel1)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TEL_1");
            entity.Property(e => e.Tel2)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TEL_2");
            entity.Property(e => e.Tel3)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TEL_3");
            entity.Property(e => e.TesSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("TES_SI_NO");
            entity.Property(e => e.TipusAcces)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("TIPUS_ACCES");
            entity.Property(e => e.TipusWeb)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("TIPUS_WEB");
            entity.Property(e => e.TreballAnterior1)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TREBALL_ANTERIOR_1");
            entity.Property(e => e.TreballAnterior2)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TREBALL_ANTERIOR_2");
            entity.Property(e => e.TreballAnterior3)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("TREBALL_ANTERIOR_3");
            entity.Property(e => e.UrgentSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("URGENT_SI_NO");
            entity.Property(e => e.XoferSiNo)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("XOFER_SI_NO");
        });

        // None of the TRB_HIS string columns is fixed-length, so their values come back without
        // the space padding that the char columns of TRB carry.
        modelBuilder.Entity<TrbHis>(entity =>
        {
            // Sys215 has only its column name configured, so its SQL type follows its CLR type by
            // convention; if it is an integer, EF Core by convention expects the database to
            // generate it on insert.
            entity.HasKey(e => e.Sys215);

            entity.ToTable("TRB_HIS");

            // Neither history index is unique; TRB_HIS_1 covers DATA and TRB_HIS_2 covers
            // CODI_TRB, so many rows can share a timestamp or a code.
            entity.HasIndex(e => e.Data, "TRB_HIS_1").HasFillFactor(80);

            entity.HasIndex(e => e.CodiTrb, "TRB_HIS_2").HasFillFactor(80);

            entity.Property(e => e.Sys215).HasColumnName("SYS_215");
            // Like the SiNo flags of TRB, numeric(1, 0) accepts only -9 to 9.
            entity.Property(e => e.Accio)
                .HasColumnType("numeric(1, 0)")
                .HasColumnName("ACCIO");
            // varchar(5) here versus char(5) in TRB: a join in SQL matches "12" against the padded
            // "12" followed by three spaces because trailing spaces are ignored, but the two
            // loaded strings are not equal in C#.
            entity.Property(e => e.CodiTrb)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_TRB");
            // NOT NULL, unlike the same column in TRB; a null property on insert is replaced by
            // the '' default, but setting it to null on an update fails.
            entity.Property(e => e.CodiUsu)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_USU");
            entity.Property(e => e.CodiVhi)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("CODI_VHI");
            // Same datetime column type as the TRB dates, so the TRB_HIS_1 index orders rows by
            // these rounded values.
            entity.Property(e => e.Data)
                .HasColumnType("datetime")
                .HasColumnName("DATA");
            // varchar(1): a single character at most, and anything longer is rejected by SQL
            // Server on save.
            entity.Property(e => e.EntraSurt)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("ENTRA_SURT");
            // TRB_HIS.NOM allows 100 characters while TRB.NOM allows 150, so copying a longer name
            // from TRB into a history row fails at save unless it is shortened first.
            entity.Property(e => e.Nom)
                .IsRequired()
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasDefaultValueSql("('')")
                .HasColumnName("NOM");
        });
    }
}
