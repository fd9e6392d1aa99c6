namespace CSlideVB.My.Resources
{
    internal sealed class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("CSlideVB.My.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string AppName
        {
            get
            {
                return ResourceManager.GetString("AppName");
            }
        }

        internal static string Expand
        {
            get
            {
                return ResourceManager.GetString("Expand");
            }
        }

        internal static string UnExpand
        {
            get
            {
                return ResourceManager.GetString("UnExpand");
            }
        }

        internal static string VideoPlayer
        {
            get
            {
                return ResourceManager.GetString("VideoPlayer");
            }
        }

        internal static string AutoPlay
        {
            get
            {
                return ResourceManager.GetString("AutoPlay");
            }
        }

        internal static string Google
        {
            get
            {
                return ResourceManager.GetString("Google");
            }
        }

        internal static string Yahoo
        {
            get
            {
                return ResourceManager.GetString("Yahoo");
            }
        }

        internal static string Translator_A
        {
            get
            {
                return ResourceManager.GetString("Translator_A");
            }
        }

        internal static string Translator_B
        {
            get
            {
                return ResourceManager.GetString("Translator_B");
            }
        }

        internal static string Blog
        {
            get
            {
                return ResourceManager.GetString("Blog");
            }
        }
    }
}
