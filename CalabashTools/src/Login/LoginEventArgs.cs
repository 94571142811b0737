using System;

namespace CalabashTools.Login
{
    /// <summary>
    /// Event args of LoginHandler, the type that ILogin.OnLoginResp reports a login result with.
    /// </summary>
    public class LoginEventArgs : EventArgs
    {
    }
}
