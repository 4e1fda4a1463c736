// The client library's example: clocks a worker in or out through the API and reads back what the
// API holds for them.
// dotnet run --project 001_ZenbeZoEstandar/example -- --ApiUrl http://127.0.0.1:5080/ --User 0001 --Password 1234 --ShiftInOut E
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenbeZo.Estandar.AppService;
using ZenbeZo.Estandar.IoC;
using ZenbeZo.Estandar.ViewModels;

var configuration = new ConfigurationBuilder().AddCommandLine(args).Build();
var services = new ServiceCollection().AddSingleton<IConfiguration>(configuration);
IoC.AddHttpClient(services);
var zenbeZoService = services.BuildServiceProvider().GetRequiredService<IZenbeZoService>();

var login = configuration.Get<LoginPageViewModel>();
login.DateShiftCalendar ??= DateTime.Now;

var signIn = await zenbeZoService.SignIn(login);
Console.WriteLine($"SignIn: {signIn?.Name} {signIn?.IsSignInOrSignOut}");
var avis = await zenbeZoService.AvisTrb(login);
Console.WriteLine($"AvisTrb: {avis?.IsSignInOrSignOut}");
var lastShift = await zenbeZoService.GetLastShift(login);
Console.WriteLine($"GetLastShift: {lastShift?.Data} {lastShift?.EntraSurt}");
var trb = await zenbeZoService.GetTrb(login.User);
Console.WriteLine($"GetTrb: {trb?.Nom} {trb?.Cognoms}");
