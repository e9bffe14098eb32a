using System.Reflection;

namespace GARMEVIO.Enterprise.Views
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ImagesIcons
    {

        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImagesIcons()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GARMEVIO.Enterprise.Views.ImagesIcons", typeof(ImagesIcons).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap bluetooth
        {
            get
            {
                object obj = ResourceManager.GetObject("bluetooth", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap bluetoothBlue
        {
            get
            {
                object obj = ResourceManager.GetObject("bluetoothBlue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap bluetoothOrange
        {
            get
            {
                object obj = ResourceManager.GetObject("bluetoothOrange", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ico_Reporting_gif
        {
            get
            {
                object obj = ResourceManager.GetObject("ico-Reporting.gif", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Kit_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("Kit_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Icon kit_ico
        {
            get
            {
                object obj = ResourceManager.GetObject("kit.ico", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap kit_jpg
        {
            get
            {
                object obj = ResourceManager.GetObject("kit.jpg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap pill_green
        {
            get
            {
                object obj = ResourceManager.GetObject("pill_green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap pill_red
        {
            get
            {
                object obj = ResourceManager.GetObject("pill_red", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap pill_yellow
        {
            get
            {
                object obj = ResourceManager.GetObject("pill_yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap reportingPoint_jpg
        {
            get
            {
                object obj = ResourceManager.GetObject("reportingPoint.jpg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap star_jpg
        {
            get
            {
                object obj = ResourceManager.GetObject("star.jpg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap StockPoint_gif
        {
            get
            {
                object obj = ResourceManager.GetObject("StockPoint.gif", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap stockpoint_jpg
        {
            get
            {
                object obj = ResourceManager.GetObject("stockpoint.jpg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap warehouse_gif
        {
            get
            {
                object obj = ResourceManager.GetObject("warehouse.gif", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
