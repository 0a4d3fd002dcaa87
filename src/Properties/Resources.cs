using System.Globalization;
using System.Reflection;
using System.Resources;

namespace GaldeNor.Properties
{
    internal class Resources
    {

        private static ResourceManager _resMgr;
    
        private static CultureInfo _resCulture;
    
        internal Resources()
        {
        }
    
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created lazily on first access and then cached for every later
                // lookup.
                if (object.ReferenceEquals(_resMgr, null))
                {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup fails.
                    _resMgr = new ResourceManager("GaldeNor.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resMgr;
            }
        }
    
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                // A null value means lookups use the current thread's UI culture.
                return _resCulture;
            }
            set
            {
                _resCulture = value;
            }
        }
    }

}
