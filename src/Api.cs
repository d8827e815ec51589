/*
 * Talks to the server: Auth posts the credentials to the auth endpoint and, when the reply's
 * status is 200, saves its access token in the registry as "login". Main, JsonData and
 * JsonDataBasket read that value back and send it as a Bearer token with a JSON POST to the
 * product endpoint, so Auth must succeed first. Main is asynchronous and leaves the reply in
 * InboxData, while the other two block and return it.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

using Newtonsoft.Json;

namespace KASSA_1._0.Components
{
    class Api
    {

        /// <summary>
        /// Shared by every Api instance, so headers set on it carry over to all later requests.
        /// </summary>
        static HttpClient httpClient = new HttpClient();
        public string InboxData = String.Empty;
        public async Task Main(object jsondata)
        {

            KassaRegistry KassaRegistryvar = new KassaRegistry();
            String token = (KassaRegistryvar.KassaRegistryInfo("login"));

            StringContent content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(jsondata), Encoding.UTF8, "application/json");

            var request = new HttpRequestMessage(HttpMethod.Post, Connect.Server + "/api/product");
            request.Content = content;
            // Default headers persist, so this token stays on the shared client until the next
            // call to Main replaces it.
            httpClient.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Bearer", token);
            var response = await httpClient.SendAsync(request);
            InboxData = await response.Content.ReadAsStringAsync();

        }

        public string JsonData(object jsondata)
        {

            KassaRegistry KassaRegistryvar = new KassaRegistry();
            String token = (KassaRegistryvar.KassaRegistryInfo("login"));

            string url = Connect.Server + "/api/product";
            WebClient client = new WebClient();

            client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
            client.Headers[HttpRequestHeader.Accept] = "application/json; charset=utf-8";
            client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;

            var stringpay = JsonConvert.SerializeObject(jsondata);
            // UploadString with no method argument sends a POST and blocks until the whole reply
            // is read.
            return client.UploadString(url, stringpay);

        }

        public string JsonDataBasket(object jsondata)
        {

            KassaRegistry KassaRegistryvar = new KassaRegistry();
            String token = (KassaRegistryvar.KassaRegistryInfo("login"));

            string url = Connect.Server + "/api/product";
            WebClient client = new WebClient();

            // Differs from JsonData only in its headers: no charset and no Accept header.
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;

            var stringpay = JsonConvert.SerializeObject(jsondata);
            return client.UploadString(url, stringpay);

        }

        public string Auth(string login, string password)
        {

            string RequestBaseUrl = Connect.Server + "/api/auth";

            WebClient client = new WebClient();

            // Builds the Basic scheme value as base64 of login and password joined by one colon;
            // the same pair also goes in the form body below.
            string base64 = Convert.ToBase64String(Encoding.ASCII.GetBytes(login + ":" + password));
            client.Headers[HttpRequestHeader.Authorization] = "Basic " + base64;

            System.Collections.Specialized.NameValueCollection outgoing = new System.Collections.Specialized.NameValueCollection();
            outgoing["username"] = login;
            outgoing["password"] = password;

            byte[] responsebytes = client.UploadValues(RequestBaseUrl, "POST", outgoing);

            dynamic UserJson = JsonConvert.DeserializeObject(Encoding.UTF8.GetString(responsebytes));

            // The token is stored only when the JSON reply carries status 200; other statuses
            // leave any earlier token in place.
            if ((UserJson).status == 200)
            {
                KassaRegistry KassaRegistryvar = new KassaRegistry();
                KassaRegistryvar.KassaRegistryCreate("login", (UserJson).accessToken);


            }

            return (UserJson).status;
        }
    }
}
