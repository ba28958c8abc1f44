/*
 * Sign-in sources: None, email, and three social logins.
 */
namespace ValsaLia.Entities
{
    public enum AuthenticationSource
    {
        None,
        Email,
        Facebook,
        Twitter,
        Google
    }
}
