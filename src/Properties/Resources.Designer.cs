namespace IsoLinesWithKriging.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IsoLinesWithKriging.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap bannerad_offline {
            get {
                object obj = ResourceManager.GetObject("bannerad_offline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_active_contact_us {
            get {
                object obj = ResourceManager.GetObject("btn_active_contact_us", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_active_discussion_forums {
            get {
                object obj = ResourceManager.GetObject("btn_active_discussion_forums", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_active_map_suite_products {
            get {
                object obj = ResourceManager.GetObject("btn_active_map_suite_products", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_active_support_center {
            get {
                object obj = ResourceManager.GetObject("btn_active_support_center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_active_dalrenia_wiki {
            get {
                object obj = ResourceManager.GetObject("btn_active_dalrenia_wiki", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_inactive_contact_us {
            get {
                object obj = ResourceManager.GetObject("btn_inactive_contact_us", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_inactive_discussion_forums {
            get {
                object obj = ResourceManager.GetObject("btn_inactive_discussion_forums", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_inactive_map_suite_products {
            get {
                object obj = ResourceManager.GetObject("btn_inactive_map_suite_products", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_inactive_support_center {
            get {
                object obj = ResourceManager.GetObject("btn_inactive_support_center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_inactive_dalrenia_wiki {
            get {
                object obj = ResourceManager.GetObject("btn_inactive_dalrenia_wiki", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap masthead_top_blue_1px {
            get {
                object obj = ResourceManager.GetObject("masthead_top_blue_1px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap masthead_top_blue_text {
            get {
                object obj = ResourceManager.GetObject("masthead_top_blue_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap online_resources {
            get {
                object obj = ResourceManager.GetObject("online_resources", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dalrenia_logo {
            get {
                object obj = ResourceManager.GetObject("dalrenia_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
