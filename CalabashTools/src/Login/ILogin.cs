/*
 * Contract for anonymous login with blocking and async calls, a response event, and a settable
 * cache path.
 */
using System;

namespace CalabashTools.Login
{
    public interface ILogin
    {
        string Guid { get; set; }
        string URL { get; }
        string CachePath { get; set; }
        event LoginHandler OnLoginResp;
        void LoginAnonymous();
        void LoginAnonymousAsync();
    }
}
