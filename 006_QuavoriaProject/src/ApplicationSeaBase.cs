using System;
using System.Reflection;

namespace Quavoria.Project
{
    /// <summary>
    /// Project and user of the running application; the stored objects are kept per project and user
    /// </summary>
    public class ApplicationSeaBase
    {
        static private ApplicationSeaBase m_theBaseApplicationSea = new ApplicationSeaBase();

        static public ApplicationSeaBase TheBaseApplicationSea { get { return m_theBaseApplicationSea; } }

        public string User { get; set; }
        public string Project { get; set; }

        protected ApplicationSeaBase()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            User = Environment.UserName;
            Project = entry != null ? entry.GetName().Name : "Generic";
        }
    }
}
