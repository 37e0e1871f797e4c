namespace CatchBananas.Core.Resx
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    public class AppResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal AppResources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager(
                        "CatchBananas.Core.Resx.AppResources",
                        typeof(AppResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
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

        public static string App_Name => ResourceManager.GetString("App_Name", resourceCulture);

        public static string GameOverLayer_ScoreTotalMessage
            => ResourceManager.GetString("GameOverLayer_ScoreTotalMessage", resourceCulture);

        public static string GameOverLayer_Tap_to_Play_Again
            => ResourceManager.GetString("GameOverLayer_Tap_to_Play_Again", resourceCulture);

        public static string GameStartLayer_Tap_to_Go_Bananas_
            => ResourceManager.GetString("GameStartLayer_Tap_to_Go_Bananas_", resourceCulture);

        public static string ResourceFlowDirection => ResourceManager.GetString("ResourceFlowDirection", resourceCulture);

        public static string ResourceLanguage => ResourceManager.GetString("ResourceLanguage", resourceCulture);
    }
}
