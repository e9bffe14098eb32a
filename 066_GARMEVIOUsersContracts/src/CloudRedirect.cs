/*
 * Maps a navigation constant to a cloud path, tied to a flag through FlagId.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class CloudRedirect {
        public Guid CloudRedirectId { get; set; }
        public string NavConstant { get; set; }
        public string CloudPath { get; set; }
        public Guid FlagId { get; set; }
    }
}
