//------------------------------------------------------------------------------
// Strongly typed access to the program's embedded images (Resources.resx, manifest name
// VeltaRio.Properties.Resources.resources), written in the style of the resource code generator.
//------------------------------------------------------------------------------

namespace VeltaRio.Properties {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VeltaRio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Apron {
            get {
                object obj = ResourceManager.GetObject("Apron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BoxWingReturnWall {
            get {
                object obj = ResourceManager.GetObject("BoxWingReturnWall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColorBoxCulvert {
            get {
                object obj = ResourceManager.GetObject("ColorBoxCulvert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HeadWCS {
            get {
                object obj = ResourceManager.GetObject("HeadWCS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HWLSection {
            get {
                object obj = ResourceManager.GetObject("HWLSection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pipe {
            get {
                object obj = ResourceManager.GetObject("Pipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SlabAbut {
            get {
                object obj = ResourceManager.GetObject("SlabAbut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SlabCulvertReturnWall {
            get {
                object obj = ResourceManager.GetObject("SlabCulvertReturnWall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SlabCulvertWingWall {
            get {
                object obj = ResourceManager.GetObject("SlabCulvertWingWall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
