/*
 * Holds up to five permission key strings for view, add, edit, delete and execute. Each is set
 * once through an optional constructor argument that defaults to null, and is read-only from
 * outside afterwards.
 */
#region


#endregion

namespace GARMEVIO.Enterprise.Views.Share {
    public class PermissionKeySet {
        public PermissionKeySet(string viewKey = null, string addKey = null, string editKey = null,
            string deleteKey = null, string executeKey = null) {
            ViewKey = viewKey;
            AddKey = addKey;
            EditKey = editKey;
            DeleteKey = deleteKey;
            ExecuteKey = executeKey;
        }

        public string ViewKey { get; private set; }
        public string AddKey { get; private set; }
        public string EditKey { get; private set; }
        public string DeleteKey { get; private set; }
        public string ExecuteKey { get; private set; }
    }
}
