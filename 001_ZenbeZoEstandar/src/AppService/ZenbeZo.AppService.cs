using System.Threading.Tasks;
using ZenbeZo.Estandar.ApiClient;
using ZenbeZo.Estandar.Models;
using ZenbeZo.Estandar.ViewModels;

namespace ZenbeZo.Estandar.AppService
{
    /// <summary>
    /// Thin pass-through to IApiClient that adds no checks, caching or error handling, so every
    /// null, deserialization exception or HTTP failure from the client reaches the caller
    /// unchanged.
    /// </summary>
    public class ZenbeZoService : IZenbeZoService
    {
        private readonly IApiClient _apiClient;
        public ZenbeZoService(IApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Looks up only by loginPageViewModel.User; the rest of the view model is ignored here.
        /// </summary>
        public async Task<LastShiftResult> GetLastShift(LoginPageViewModel loginPageViewModel)
        {
            var model = await _apiClient.GetLastShiftByUserCode(loginPageViewModel.User);
            return model;
        }
        public async Task<LastShiftResult> GetLastShift(string userCode)
        {
            var model = await _apiClient.GetLastShiftByUserCode(userCode);
            return model;
        }

        public async Task<Trb?> GetTrb(string userCode)
        {
            var model = await _apiClient.GetTrbByUserCode(userCode);
            return model;
        }

        public async Task<SignInResult> SignIn(LoginPageViewModel login)
        {
            var model = await _apiClient.SignInAsync(login);
            return model;
        }
        /// <summary>
        /// Posts the same login payload as SignIn and returns the same result shape.
        /// </summary>
        public async Task<SignInResult> AvisTrb(LoginPageViewModel login)
        {
            var model = await _apiClient.AvisTrbAsync(login);
            return model;
        }
    }
}
