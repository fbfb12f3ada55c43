/*
 * Keeps one shared Castle Windsor container, first built from an XML config file when the type
 * loads, and resolves components from it by key.
 */
using Castle.Windsor;
using Castle.Windsor.Configuration.Interpreters;
using Castle.Windsor.Configuration;

namespace Renlenia.IoC
{
    public class Reslover
    {
        private static WindsorContainer container;
        static Reslover()
        {
            container = new WindsorContainer(new XmlInterpreter("IoC.config"));
        }
        /// <summary>
        /// The static constructor still runs first, so the default config file is read before this
        /// container replaces it.
        /// </summary>
        public static void Initializ(XmlInterpreter xmlInterpreter)
        {
            container = new WindsorContainer(xmlInterpreter);
        }
        public static T Resolve<T>(string key)
        {
            return container.Resolve<T>(key);
        }
    }
}
