/*
 * Talks to the remote API over HTTP. Sign-in and AvisTrb post the login view model as JSON, and
 * the two lookups send a GET with the user code in the query string. Each response body is read
 * and deserialized into a model type. Requests are serialized with System.Text.Json and responses
 * are parsed with Newtonsoft.Json. The relative paths resolve against the HttpClient's
 * BaseAddress.
 */
using ZenbeZo.Estandar.ViewModels;
using System.Text.Json;
using Microsoft.Extensions.Options;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ZenbeZo.Estandar.Models;
using Newtonsoft.Json;

namespace ZenbeZo.Estandar.ApiClient
{
    public class ApiClient : IApiClient
    {
        /// <summary>
        /// Supplied through the constructor and kept for the object's lifetime; this class never
        /// disposes it.
        /// </summary>
        private readonly HttpClient _httpClient;
        public ApiClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
        public async Task<SignInResult> SignInAsync(LoginPageViewModel login)
        {
            // With default options, System.Text.Json writes property names as declared, so the
            // JSON keys match the view model's casing.
            var json = System.Text.Json.JsonSerializer.Serialize<LoginPageViewModel>(login);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            // The status code is not inspected; whatever body comes back is handed straight to the
            // deserializer.
            var httpResponse = await _httpClient.PostAsync("SignIn", httpContent);
            var jsonResult = await httpResponse.Content.ReadAsStringAsync();
            
            return JsonConvert.DeserializeObject<SignInResult>(jsonResult);
        }

        /// <summary>
        /// Same request shape and result type as SignInAsync; only the endpoint path differs.
        /// </summary>
        public async Task<SignInResult> AvisTrbAsync(LoginPageViewModel login)
        {
            var json = System.Text.Json.JsonSerializer.Serialize<LoginPageViewModel>(login);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            var httpResponse = await _httpClient.PostAsync("AvisTrb", httpContent);
            var jsonResult = await httpResponse.Content.ReadAsStringAsync();

            return JsonConvert.DeserializeObject<SignInResult>(jsonResult);
        }

        public async Task<Trb?> GetTrbByUserCode(string userCode)
        {
            // userCode is URL-encoded into the query string; a null code sends an empty value.
            var httpResponse = await _httpClient.GetAsync($"GetTrbByUserCode/?usercode={System.Net.WebUtility.UrlEncode(userCode)}");
            var jsonResult = await httpResponse.Content.ReadAsStringAsync();

            // A response body of the JSON literal null yields a null Trb.
            return JsonConvert.DeserializeObject<Trb?>(jsonResult);
        }

        public async Task<LastShiftResult?> GetLastShiftByUserCode(string userCode)
        {
            var httpResponse = await _httpClient.GetAsync($"GetLastShiftByUserCode/?usercode={System.Net.WebUtility.UrlEncode(userCode)}");
            var jsonResult = await httpResponse.Content.ReadAsStringAsync();

            return JsonConvert.DeserializeObject<LastShiftResult?>(jsonResult);
        }
    }
}
