/*
 * Application-facing operations over the API client; GetLastShift is overloaded so callers can
 * pass the whole login view model or just the user code.
 */
using System.Threading.Tasks;
using ZenbeZo.Estandar.Models;
using ZenbeZo.Estandar.ViewModels;

namespace ZenbeZo.Estandar.AppService
{
    public interface IZenbeZoService
    {
        Task<LastShiftResult?> GetLastShift(LoginPageViewModel loginPageViewModel);
        Task<LastShiftResult?> GetLastShift(string userCode);
        Task<Trb?> GetTrb(string userCode);
        Task<SignInResult> SignIn(LoginPageViewModel login);
        Task<SignInResult> AvisTrb(LoginPageViewModel login);
    }
}
