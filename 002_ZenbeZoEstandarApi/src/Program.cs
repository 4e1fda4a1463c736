/*
 * Builds the web host: registers both repositories and gamContext as scoped, so one request shares
 * one context, binds ApiConfig settings, then maps the sign-in endpoints and starts serving.
 */
using ZenbeZo.Estandar.Api.Configuration;
using ZenbeZo.Estandar.Api.Endpoints;
using ZenbeZo.Estandar.Api.Models;
using ZenbeZo.Estandar.Api.Repos;
using ZenbeZo.Estandar.Api.Repos.Contracts;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddScoped<ITrbHisRepository, TrbHisRepository>();
builder.Services.AddScoped<ITrbRepository, TrbRepository>();

builder.Services.Configure<ApiConfig>(builder.Configuration.GetSection(key: "ApiConfig"));

builder.Services.AddDbContext<gamContext>(options => options.UseSqlServer(builder.Configuration.GetConnectionString("gam")), ServiceLifetime.Scoped, ServiceLifetime.Scoped);

var app = builder.Build();

// Endpoints are mapped on the built app, before Run blocks to serve requests.
app.RegisterSignInEndpoints();

app.Run();
