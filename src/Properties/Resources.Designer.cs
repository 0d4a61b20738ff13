namespace Ixrilia.Imaging.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Ixrilia.Imaging.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap Help
        {
            get
            {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_Jpeg
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_Jpeg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_Desktop
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_Desktop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_LocalDisk
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_LocalDisk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_CDRom
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_CDRom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_Closed_Folder
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_Closed_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_Opened_Folder
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_Opened_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_Network_Drive
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_Network_Drive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_My_Computer
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_My_Computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Windows_7_My_Documents
        {
            get
            {
                object obj = ResourceManager.GetObject("Windows_7_My_Documents", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
