// Stand-in for CefSharp (RequestContext, ICookieManager, Cookie): cookies set on a request
// context are kept per address; with no network they are sent nowhere.
using System.Collections.Generic;

namespace CefSharp
{
    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool HttpOnly { get; set; }
    }

    public interface ICompletionCallback
    {
    }

    public interface ICookieManager
    {
        bool SetCookie(string url, Cookie cookie);
    }

    public class RequestContext
    {
        private readonly CookieManager _cookieManager = new CookieManager();

        public ICookieManager GetCookieManager(ICompletionCallback callback)
        {
            return _cookieManager;
        }

        private class CookieManager : ICookieManager
        {
            private readonly Dictionary<string, Dictionary<string, Cookie>> _cookies = new Dictionary<string, Dictionary<string, Cookie>>();

            public bool SetCookie(string url, Cookie cookie)
            {
                // Only an empty address or an empty cookie name is refused here, whereas CefSharp
                // also refuses an address that is not a valid URL.
                if (string.IsNullOrEmpty(url) || cookie == null || string.IsNullOrEmpty(cookie.Name))
                {
                    return false;
                }
                lock (_cookies)
                {
                    Dictionary<string, Cookie> byName;
                    if (!_cookies.TryGetValue(url, out byName))
                    {
                        _cookies[url] = byName = new Dictionary<string, Cookie>();
                    }
                    byName[cookie.Name] = cookie;
                }
                return true;
            }
        }
    }
}
