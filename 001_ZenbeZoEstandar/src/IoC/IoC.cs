using Microsoft.Extensions.DependencyInjection;
using ZenbeZo.Estandar.ApiClient;
using Microsoft.Extensions.Configuration;

namespace ZenbeZo.Estandar.IoC
{
    public static class IoC
    {
        /// <summary>
        /// Returns the collection unchanged, so calling it registers nothing; the extension shape
        /// keeps it chainable in startup code.
        /// </summary>
        public static IServiceCollection AddHttpClient(this IServiceCollection services)
        {
            return services;
        }
    }
}
