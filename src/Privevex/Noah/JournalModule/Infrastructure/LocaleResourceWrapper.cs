using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// This class is for retrieving string values from a local.
    /// </summary>
    public static class LocaleResourceWrapper
    {
        /// <summary>
        /// This is one shared assembly for the whole process. Each call to Initialize replaces it,
        /// so the last caller decides where strings are looked up.
        /// </summary>
        private static Assembly _assembly;

        /// <summary>
        /// Инициализация класса, используется ассембли по умолчанию.
        /// </summary>
        /// <param name="assembly"></param>
        public static void Initialize(Assembly assembly)
        {
            // Initialize must be called before GetResource, because the field stays null until
            // then.
            _assembly=assembly;
        }

        /// <summary>
        /// Получение строки из локали.
        /// </summary>
        /// <param name="strResource"></param>
        /// <param name="languageId"></param>
        /// <returns></returns>
        public static string GetResource(string strResource, int languageId)
        {
            ResourceManager resourceManager = new ResourceManager(_assembly.GetName().Name + ".Properties.Resources", _assembly);
            return resourceManager.GetString(strResource, CultureInfo.GetCultureInfo(languageId));
        }
    }
}
