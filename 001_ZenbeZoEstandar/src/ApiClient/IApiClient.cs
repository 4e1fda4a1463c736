/*
 * Contract the service layer uses to reach the API: two POSTs taking the login view model, and two
 * lookups by user code.
 */
using System.Threading.Tasks;
using ZenbeZo.Estandar.Models;
using ZenbeZo.Estandar.ViewModels;

namespace ZenbeZo.Estandar.ApiClient
{
    public interface IApiClient
    {
        Task<Trb> GetTrbByUserCode(string userCode);

        Task<SignInResult> SignInAsync(LoginPageViewModel login);
        Task<SignInResult> AvisTrbAsync(LoginPageViewModel login);
        Task<LastShiftResult> GetLastShiftByUserCode(string userCode);
    }
}
