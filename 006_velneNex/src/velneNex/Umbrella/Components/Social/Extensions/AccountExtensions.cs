/*
 * Turns a Xamarin.Auth Account into an AuthenticationResponse. The response carries the provider
 * name, an empty expiry string, and the token and verifier read from the account's properties
 * under the given key names.
 */
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Components.Social.Entities;
using Xamarin.Auth;

namespace velneNex.Umbrella.Components.Social.Extensions
{
    public static class AccountExtensions
    {
        public static AuthenticationResponse ToConnectionResponse(this Account account,
            string providerName = "Unknown",
            string accessTokenParameter = null,
            string accessTokenVerifierParameter = null)
        {
            // A null account gives a null response instead of an exception.
            if (account == null)
            {
                return null;
            }

            var rawExpires = "";

            return new AuthenticationResponse(
                providerName,
                rawExpires,
                accessTokenParameter.SelectOrDefault(a => account.Properties.GetValueOrDefault(a)),
                accessTokenVerifierParameter.SelectOrDefault(a => account.Properties.GetValueOrDefault(a))
                );
        }
    }
}
