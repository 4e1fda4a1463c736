using ZenbeZo.Estandar.Api.ApiModels;

namespace ZenbeZo.Estandar.ViewModels
{
    /// <summary>
    /// The site's login form; posted as JSON to /SignIn and /AvisTrb, where the API reads it as
    /// SignInModel.
    /// </summary>
    public class LoginPageViewModel : SignInModel
    {
    }
}
