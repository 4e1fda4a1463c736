using System;
using Microsoft.Extensions.DependencyInjection;
using ZenbeZo.Estandar.ApiClient;
using ZenbeZo.Estandar.AppService;
using Microsoft.Extensions.Configuration;

namespace ZenbeZo.Estandar.IoC
{
    public static class IoC
    {
        /// <summary>
        /// Registers ApiClient as the typed HttpClient for IApiClient, its BaseAddress read from the
        /// "ApiUrl" setting, and ZenbeZoService for IZenbeZoService; the extension shape keeps it
        /// chainable in startup code.
        /// </summary>
        public static IServiceCollection AddHttpClient(this IServiceCollection services)
        {
            services.AddHttpClient<IApiClient, ApiClient.ApiClient>((provider, httpClient) =>
                httpClient.BaseAddress = new Uri(provider.GetRequiredService<IConfiguration>()["ApiUrl"]));
            services.AddTransient<IZenbeZoService, ZenbeZoService>();
            return services;
        }
    }
}
