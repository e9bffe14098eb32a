// Stand-in for the Composite UI Application Block's module loading: the module list ProfileCatalog.xml beside the
// program names the module assemblies,
//   <SolutionProfile><Modules><ModuleInfo AssemblyFile="Some.Module.dll" /></Modules></SolutionProfile>
// (element names are matched whatever their XML namespace); each ModuleInit of each assembly, in the order listed, is
// built in the root WorkItem and loaded.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Microsoft.Practices.CompositeUI
{
    internal static class ModuleLoader
    {
        public const string CatalogFileName = "ProfileCatalog.xml";

        /// <summary>Loads the modules the catalog beside the program names; without a catalog no module is loaded.</summary>
        public static void LoadModules(WorkItem rootWorkItem)
        {
            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var catalog = Path.Combine(baseDirectory, CatalogFileName);
            if (!File.Exists(catalog))
                return;

            var document = new XmlDocument();
            document.Load(catalog);
            foreach (XmlElement module in document.SelectNodes("//*[local-name()='ModuleInfo']"))
            {
                // Loaded by its name, so an assembly the program already references is the same one, with the same
                // statics, not a second copy.
                var assemblyFile = Path.Combine(baseDirectory, module.GetAttribute("AssemblyFile"));
                var assembly = Assembly.Load(AssemblyName.GetAssemblyName(assemblyFile));
                var moduleTypes = assembly.GetExportedTypes()
                    .Where(t => typeof(ModuleInit).IsAssignableFrom(t) && !t.IsAbstract);
                foreach (var type in moduleTypes)
                {
                    var moduleInit = (ModuleInit)rootWorkItem.Items.AddNew(type, null);
                    moduleInit.Load();
                }
            }
        }
    }
}
