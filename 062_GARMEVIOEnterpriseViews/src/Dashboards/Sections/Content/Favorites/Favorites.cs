/*
 * Holds a fixed catalogue of dashboard shortcuts, each pairing a numeric key with a navigation
 * constant, a display name and a module. The catalogue is built once, on first access to Instance,
 * and the same object is returned after that. The favorites dashboard control stores only the
 * numeric key for a user's saved favorite and resolves it here, both to show the link text and to
 * find the navigation constant to open on click. Keys are grouped by module in hundreds: 0–5
 * tools, 100–103 materials, 200–203 pick tickets, 300–303 service and 400–402 purchasing.
 */
using System.Collections;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites
{

    /// <summary>
    /// Implements only the non-generic IEnumerable, so a foreach over it yields object and each
    /// item must be cast to Favorite.
    /// </summary>
    public class FavoritesCollection : IEnumerable
    {
        /// <summary>
        /// Keeps insertion order, and every lookup below scans it from the start and returns the
        /// first match.
        /// </summary>
        private List<Favorite> _inner;
        /// <summary>
        /// Stays null until Instance is first read and then holds the catalogue for the rest of the
        /// process.
        /// </summary>
        private static FavoritesCollection _instance;

        /// <summary>
        /// Does a linear scan by key and returns null rather than throwing when nothing matches;
        /// for example, key 6 or 104 gives null.
        /// </summary>
        public Favorite this[int navKey]
        {
            get
            {
                foreach (var item in _inner)
                {
                    if (item.NavKey == navKey)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Keys 3 and 4 share the constant "sec_00_10_01_CreateToolMaster", so this lookup always
        /// returns key 3's entry, "Create Tool", for that constant.
        /// </summary>
        public Favorite this[string navConstant]
        {
            get
            {
                foreach (var item in _inner)
                {
                    if (item.NavConstant == navConstant)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public static FavoritesCollection Instance
        {
            // Builds the catalogue on the first read; each later read returns the same cached
            // object.
            get { return _instance ?? (_instance = _DefaultInstance()); }
        }

        /// <summary>
        /// Because the constructor is private, new collections only come from _DefaultInstance and
        /// ByModule.
        /// </summary>
        private FavoritesCollection()
        {
            _inner = new List<Favorite>();
        }

        /// <summary>
        /// Each entry's key is what saved favorite rows refer to, so changing a key or removing an
        /// entry hides that saved favorite, because the dashboard control skips keys it cannot
        /// find.
        /// </summary>
        private static FavoritesCollection _DefaultInstance()
        {
            // IMPORTANT NOTE: DO NOT REMOVE or CHANGE ANY FAVORITES.******
            FavoritesCollection favs = new FavoritesCollection();

            favs.Add(new Favorite(0,
                                  "sec_00_15_00_BrowseTools",
                                  "Browse Tools",
                                  Module.ToolsAndEquipment));

            favs.Add(new Favorite(1,
                                  "sec_00_10_00_BrowseToolMasters",
                                  "Browse Tool Models",
                                  Module.ToolsAndEquipment));
            favs.Add(new Favorite(2,
                                  "sec_00_15_00_BrowseKits",
                                  "Browse Kits",
                                  Module.ToolsAndEquipment));
            favs.Add(new Favorite(3,
                                  "sec_00_10_01_CreateToolMaster",
                                  "Create Tool",
                                  Module.ToolsAndEquipment));
            favs.Add(new Favorite(4,
                                  "sec_00_10_01_CreateToolMaster",
                                  "Create Tool Model Record",
                                  Module.ToolsAndEquipment));
            favs.Add(new Favorite(5,
                                  "sec_00_65_01_AddKit",
                                  "Create Kit",
                                  Module.ToolsAndEquipment));
            favs.Add(new Favorite(100,
                                  "sec_00_30_00_BrowseMaterials",
                                  "Browse Materials",
                                  Module.MaterialsAndConsumables));
            favs.Add(new Favorite(101,
                                  "sec_00_25_00_BrowseMaterialsMasters",
                                  "Browse Material Models",
                                  Module.MaterialsAndConsumables));
            favs.Add(new Favorite(102,
                                  "sec_00_30_01_CreateMaterial",
                                  "Create Material Item",
                                  Module.MaterialsAndConsumables));
            favs.Add(new Favorite(103,
                                  "sec_00_25_01_CreateMaterialMaster",
                                  "Create Material Model Record",
                                  Module.MaterialsAndConsumables));
            favs.Add(new Favorite(200,
                                  "sec_00_75_00_BrowsePickTickets",
                                  "Browse Pick Tickets",
                                  Module.PickTicketsAndTransfers));
            favs.Add(new Favorite(201,
                                  "sec_00_35_00_BrowserTransfers",
                                  "Browse Transfers",
                                  Module.PickTicketsAndTransfers));
            favs.Add(new Favorite(202,
                                  "sec_00_75_01_CreatePickTicket",
                                  "Create Pick Ticket",
                                  Module.PickTicketsAndTransfers));
            favs.Add(new Favorite(203,
                                  "sec_00_35_04_Transfer",
                                  "Create Transfer",
                                  Module.PickTicketsAndTransfers));
            favs.Add(new Favorite(300,
                                  "sec_01_00_00_ServiceBrowser",
                                  "Browse Service Requests",
                                  Module.ServiceAndCalibration));
            favs.Add(new Favorite(301,
                                  "sec_01_00_00_WorkOrdersBrowser",
                                  "Browse Work Orders",
                                  Module.ServiceAndCalibration));
            favs.Add(new Favorite(302,
                                  "sec_01_05_01_CreateServiceRequest",
                                  "Create Service Request",
                                  Module.ServiceAndCalibration));
            favs.Add(new Favorite(303,
                                  "sec_01_10_01_WCreateWorkOrder",
                                  "Create Work Order",
                                  Module.ServiceAndCalibration));

            favs.Add(new Favorite(400,
                                  "sec_02_05_00_POBrowser",
                                  "Browse Purchase Orders",
                                  Module.PurchasingAndReceiving));
            favs.Add(new Favorite(401,
                                  "sec_02_20_00_BrowseReceipts",
                                  "Browse Receipts",
                                  Module.PurchasingAndReceiving));

            favs.Add(new Favorite(402,
                                  "sec_02_10_01_CreatePurchaseOrder",
                                  "Create Purchase Orders",
                                  Module.PurchasingAndReceiving));

            return favs;
        }

        /// <summary>
        /// Does no duplicate check, so a second entry with an existing key could never be reached
        /// through the integer indexer.
        /// </summary>
        public void Add(Favorite addend)
        {
            _inner.Add(addend);
        }


        /// <summary>
        /// Returns a new collection that holds the same Favorite objects, not copies, in catalogue
        /// order. The result is empty when no entry belongs to the module, and it is separate from
        /// the cached Instance.
        /// </summary>
        public FavoritesCollection ByModule(Module module)
        {
            FavoritesCollection favs = new FavoritesCollection();
            foreach (Favorite f in _inner)
            {
                if (f.Module == module)
                {
                    favs.Add(f);
                }
            }
            return favs;
        }

        /// <summary>
        /// Hands out the list's own enumerator, so calling Add while a foreach is running throws
        /// InvalidOperationException.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _inner.GetEnumerator();
        }

        /// <summary>
        /// Compares with string ==, which is exact and case-sensitive; it returns the first match
        /// or null.
        /// </summary>
        public Favorite GetByName(string name)
        {
            foreach (var item in _inner)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }


    }

    /// <summary>
    /// One catalogue entry with public mutable fields; because ToString returns Name, list controls
    /// display the name.
    /// </summary>
    public class Favorite
    {
        public string NavConstant;
        public int NavKey;
        public Module Module;
        public string Name;

        public Favorite(int navKey, string navConstant, string name, Module module)
        {
            NavConstant = navConstant;
            NavKey = navKey;
            Module = module;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
