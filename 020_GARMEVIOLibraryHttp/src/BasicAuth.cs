/*
 * Builds and parses HTTP Basic credentials, which are the text "user:password" turned into
 * ISO-8859-1 bytes and then into Base64. The static factories create an instance and fill its
 * properties from Decode. New encodes and then decodes, so its result matches what parsing the
 * same credentials from a header would give.
 */
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Text;

namespace GARMEVIO.Library.Http
{
    public class BasicAuth
    {
        public string UserName { get; private set; }
        public string Password { get; private set; }

        public string Encode(string username, string password)
        {
            // For "user" and "pass", the bytes of "user:pass" give "dXNlcjpwYXNz". Characters
            // outside Latin-1 are replaced with '?'.
            byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password);
            return Convert.ToBase64String(bytes);
        }

        public Tuple<string, string> Decode(string encoding)
        {
            byte[] bytes = Convert.FromBase64String(encoding);

            string split = Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
            // Splitting at the first colon only keeps later colons in the password: "a:b:c" yields
            // ("a", "b:c"), and text with no colon yields (text, "").
            string[] tokens = split.Split(new[] { ':' }, 2);

            return new Tuple<string, string> (tokens.Count() >= 1 ? tokens[0] : "", tokens.Count() >= 2 ? tokens[1] : "");
        }

        public static BasicAuth DecodeString(string encoded)
        {
            var ba = new BasicAuth();
            var tuple = ba.Decode(encoded);
            ba.UserName = tuple.Item1;
            ba.Password = tuple.Item2;

            return ba;
        }

        public static BasicAuth DecodeHeader(string header)
        {
            AuthenticationHeaderValue parse = AuthenticationHeaderValue.Parse(header);
            // The scheme comparison is case-sensitive, so a "basic" header returns null.
            if (parse.Scheme != "Basic")
            {
                return null;
            }
            return DecodeString(parse.Parameter);
        }

        public static BasicAuth New(string username, string password)
        {
            var encode = new BasicAuth().Encode(username, password);
            return DecodeString(encode);
        }
    }
}
