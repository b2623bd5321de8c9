using System.Drawing;
using System.Resources;

namespace バナー革命.Properties{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if( resourceMan==null ) {
                    resourceMan=new ResourceManager( "バナー革命.Properties.Resources",typeof( Resources ).Assembly );
                }
                return resourceMan;
            }
        }

        internal static Bitmap canvas2 {
            get {
                return ( Bitmap )ResourceManager.GetObject( "canvas2" );
            }
        }
    }
}
