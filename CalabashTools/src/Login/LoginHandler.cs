/*
 * Declares the login response callback signature: a sender object plus LoginEventArgs.
 */
namespace CalabashTools.Login
{
    public delegate void LoginHandler(object obj, LoginEventArgs info);
}
