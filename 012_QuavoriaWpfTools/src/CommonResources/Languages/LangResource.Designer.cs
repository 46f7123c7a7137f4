namespace Quavoria.CommonResources.Languages
{
    /// <summary>
    /// Strongly typed access to LangResource.resx (language names of the language selector)
    /// </summary>
    public class LangResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Quavoria.CommonResources.Languages.LangResource", typeof(LangResource).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
