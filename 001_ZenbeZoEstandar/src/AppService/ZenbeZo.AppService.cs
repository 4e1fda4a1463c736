/*
 * Service layer that forwards each call one-to-one to IApiClient. It adds no caching, validation
 * or mapping, so results and exceptions surface to callers exactly as the client produces them.
 */
using System.Threading.Tasks;
using ZenbeZo.Estandar.ApiClient;
using ZenbeZo.Estandar.Models;
using ZenbeZo.Estandar.ViewModels;

namespace ZenbeZo.Estandar.AppService
{
    public class ZenbeZoService : IZenbeZoService
    {
        private readonly IApiClient _apiClient;
        public ZenbeZoService(IApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        public async Task<LastShiftResult> GetLastShift(LoginPageViewModel loginPageViewModel)
        {
            // Uses the User property as the user code; a null view model throws before any request
            // is sent.
            return await _apiClient.GetLastShiftByUserCode(loginPageViewModel.User);
        }
        public async Task<LastShiftResult> GetLastShift(string userCode)
        {
            return await _apiClient.GetLastShiftByUserCode(userCode);
        }

        public async Task<Trb?> GetTrb(string userCode)
        {
            return await _apiClient.GetTrbByUserCode(userCode);
        }

        public async Task<SignInResult> SignIn(LoginPageViewModel login)
        {
            return await _apiClient.SignInAsync(login);
        }
        public async Task<SignInResult> AvisTrb(LoginPageViewModel login)
        {
            return await _apiClient.AvisTrbAsync(login);
        }
    }
}
