/*
 * Runs each client job end to end against the API, started in-process on Kestrel over a fresh
 * SQLite file. The constructor starts the server, seeds two workers through a scoped gamContext,
 * then builds the client service against the server's base address. xUnit creates a new instance
 * per test, so every test gets its own file and seed rows. Movements reads TrbHis back through a
 * new scope to check what the API wrote.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenbeZo.Estandar.Api.Models;
using ZenbeZo.Estandar.AppService;
using ZenbeZo.Estandar.ViewModels;

namespace ZenbeZo.Estandar.Tests;

/// <summary>
/// Each job from the client library, as IoC.AddHttpClient registers it, through the API's own
/// Program on Kestrel to a new SQLite file behind the SQL Server stand-in.
/// </summary>
public class JobsTests : IDisposable
{
    private readonly WebApplicationFactory<Program> _api;
    private readonly IZenbeZoService _zenbeZoService;

    public JobsTests()
    {
        _api = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseEnvironment("Production")
            .UseUrls("http://127.0.0.1:0")
            .UseSetting("ConnectionStrings:gam", $"Data Source={Path.GetTempFileName()}")
            .UseSetting("ApiConfig:RequiresPwdValidation", "true"));
        _api.UseKestrel();
        // The server has to be running before its Services and ClientOptions are read below.
        _api.StartServer();

        using (var scope = _api.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<gamContext>();
            // Worker 0002 has no notice, and its password is 5678, so 0001's password 1234 is a
            // wrong password for it.
            db.Trb.Add(new Trb { CodiTrb = "0001", Nom = "Anna", Cognoms = "Puig", Pwd = "1234", PwdWeb = "web", Avis = "Meeting at 9" });
            db.Trb.Add(new Trb { CodiTrb = "0002", Nom = "Pere", Cognoms = "Vila", Pwd = "5678" });
            db.SaveChanges();
        }

        var services = new ServiceCollection().AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["ApiUrl"] = _api.ClientOptions.BaseAddress.ToString() })
            .Build());
        IoC.IoC.AddHttpClient(services);
        _zenbeZoService = services.BuildServiceProvider().GetRequiredService<IZenbeZoService>();
    }

    public void Dispose() => _api.Dispose();

    /// <summary>
    /// Leaving date null passes no shift time.
    /// </summary>
    private static LoginPageViewModel Login(string user, string password, string shiftInOut, DateTime? date = null) =>
        new() { User = user, Password = password, ShiftInOut = shiftInOut, DateShiftCalendar = date };

    private List<TrbHis> Movements()
    {
        using var scope = _api.Services.CreateScope();
        return scope.ServiceProvider.GetRequiredService<gamContext>().TrbHis.ToList();
    }

    [Fact]
    public async Task SignIn_RecordsTheMovementAndReturnsTheFullName()
    {
        var result = await _zenbeZoService.SignIn(Login("0001", "1234", "S", new DateTime(2026, 12, 1, 17, 0, 0)));

        Assert.Equal(("Anna Puig", "S"), (result.Name, result.IsSignInOrSignOut));
        var movement = Assert.Single(Movements());
        Assert.Equal(("0001", "S", new DateTime(2026, 12, 1, 17, 0, 0)), (movement.CodiTrb, movement.EntraSurt, movement.Data));
    }

    [Fact]
    public async Task AvisTrb_ReturnsTheNoticeOnce()
    {
        var login = Login("0001", "1234", "E");

        Assert.Null(await _zenbeZoService.AvisTrb(Login("0001", "wrong", "E")));
        // The first call with the right password gets the notice; the second gets an empty string,
        // so the notice is handed out only once.
        Assert.Equal("Meeting at 9", (await _zenbeZoService.AvisTrb(login)).IsSignInOrSignOut);
        Assert.Equal("", (await _zenbeZoService.AvisTrb(login)).IsSignInOrSignOut);
    }

    [Fact]
    public async Task GetLastShift_ReturnsTheNewerMovement()
    {
        // The 17:00 sign-out is written before the 08:00 sign-in, so "last" must be chosen by
        // date, not by insertion order.
        await _zenbeZoService.SignIn(Login("0001", "1234", "S", new DateTime(2026, 12, 1, 17, 0, 0)));
        await _zenbeZoService.SignIn(Login("0001", "1234", "E", new DateTime(2026, 12, 1, 8, 0, 0)));

        var byCode = await _zenbeZoService.GetLastShift("0001");
        var byLogin = await _zenbeZoService.GetLastShift(Login("0001", null, null));

        Assert.Equal(("S", new DateTime(2026, 12, 1, 17, 0, 0)), (byCode.EntraSurt, byCode.Data));
        Assert.Equal(("S", new DateTime(2026, 12, 1, 17, 0, 0)), (byLogin.EntraSurt, byLogin.Data));
        // 0002 exists but has no movements, which gives null rather than an error.
        Assert.Null(await _zenbeZoService.GetLastShift("0002"));
    }

    [Fact]
    public async Task GetTrb_ReturnsTheWorkerWithoutPasswords()
    {
        var trb = await _zenbeZoService.GetTrb("0001");

        Assert.Equal(("Anna", "Puig", "Meeting at 9"), (trb.Nom, trb.Cognoms, trb.Avis));
        Assert.Null(trb.Pwd);
        Assert.Null(trb.PwdWeb);
        Assert.Null(await _zenbeZoService.GetTrb("9999"));
    }

    [Fact]
    public async Task UnknownUsersAndWrongPasswords_GetNoResultAndWriteNothing()
    {
        Assert.Null(await _zenbeZoService.SignIn(Login("9999", "1234", "E")));
        Assert.Null(await _zenbeZoService.AvisTrb(Login("9999", "1234", "E")));
        Assert.Null(await _zenbeZoService.SignIn(Login("0002", "1234", "E")));
        // The service hides the failure as null; this raw post checks that the API answers 401.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _api.CreateClient().PostAsJsonAsync("SignIn", Login("0002", "1234", "E"))).StatusCode);
        Assert.Empty(Movements());
    }
}
