/*
 * Shape of a signed-in session whose Newtonsoft.Json property names follow a token response: issue
 * and expiry times, user name, access token, and the error and error_description fields.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Library
{

    public interface IAuthenticationSession
    {

        /// <summary>
        /// The JSON names ".issued" and ".expires" begin with a dot and differ from the C# property
        /// names.
        /// </summary>
        [JsonProperty(".issued")]
        DateTime IssueDate { get; set; }

        [JsonProperty(".expires")]
        DateTime ExpirationDate { get; set; }

        [JsonProperty("userName")]
        string UserName { get; set; }

        [JsonProperty("access_token")]
        string AccessToken { get; set; }

        [JsonProperty("error")]
        string Error { get; set; }

        [JsonProperty("error_description")]
        string ErrorDescription { get; set; }

    }

}
