using System;
using System.Collections.Generic;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I hold all of the globally defined view instances.
    /// I am a simple singleton that combines the behaviors
    /// of a service locator with the ability to register new views.
    /// </summary>
    public static class ViewFinder
    {
        /// <summary>
        /// I hold the dictionary of regions that contain a single
        /// view implementation.
        /// </summary>
        private static Dictionary<Type, ViewInfo> views = new Dictionary<Type, ViewInfo>();


        /// <summary>
        /// I register the view to be added to a given region. Every
        /// view registered creates a new view instance.
        /// </summary>
        /// <typeparam name="TInterface">The region interface.</typeparam>
        /// <typeparam name="TImplementation">The view interface implementing the interface.</typeparam>
        public static void Register<TInterface, TImplementation>()
            where TImplementation : TInterface
        {
            Register<TInterface, TImplementation>(false);
        }
        /// <summary>
        /// I register the view to be added to a given region. Every
        /// view registered creates a new view instance.
        /// </summary>
        /// <typeparam name="TInterface">The region interface.</typeparam>
        /// <typeparam name="TImplementation">The view interface implementing the interface.</typeparam>
        public static void RegisterSingleton<TInterface, TImplementation>()
            where TImplementation : TInterface
        {
            Register<TInterface, TImplementation>(true);
        }

        /// <summary>
        /// I resolve the view interface.
        /// </summary>
        /// <typeparam name="TInterface">The type to resolve</typeparam>
        /// <returns></returns>
        public static TInterface Resolve<TInterface>()
        {
            // A type that was never registered resolves to default(TInterface), which is null for
            // interfaces and reference types.
            ViewInfo viewInfo;
            if (views.TryGetValue(typeof(TInterface), out viewInfo))
            {
                return (TInterface)viewInfo.ViewImplementation;
            }
            return default(TInterface);
        }

        /// <summary>
        /// I handle the registration. Because I had to write the registration
        /// code twice, I had to factor it out.
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <typeparam name="TImplementation"></typeparam>
        /// <param name="isSingleton"></param>
        private static void Register<TInterface, TImplementation>(bool isSingleton)
            where TImplementation : TInterface
        {
            views[typeof(TInterface)] = new ViewInfo(typeof(TImplementation), isSingleton);
        }

        /// <summary>
        /// I hold a simple view or registration.
        /// </summary>
        private class ViewInfo
        {
            /// <summary>
            /// The concrete implementation to use.
            /// </summary>
            private Type viewImplementationType;

            /// <summary>
            /// The view singleton corresponding to the type.
            /// </summary>
            private object viewImplementation;

            /// <summary>
            /// I indicate whether the view is a singleton.
            /// </summary>
            private bool isSingleton;

            /// <summary>
            /// My constructor sets up the type.
            /// </summary>
            /// <param name="viewImplementationType"></param>
            /// <param name="isSingleton"></param>
            public ViewInfo(Type viewImplementationType, bool isSingleton)
            {
                this.viewImplementationType = viewImplementationType;
                this.isSingleton = isSingleton;
            }

            /// <summary>
            /// I get the view implementation.
            /// </summary>
            public object ViewImplementation
            {
                // The registry is keyed by interface type, so each interface maps to one view
                // registration at a time.
                get
                {
                    if (!isSingleton)
                    {
                        return CreateInstance(viewImplementationType);
                    }
                    if (viewImplementation == null)
                    {
                        viewImplementation = CreateInstance(viewImplementationType);
                    }
                    return viewImplementation;
                }
            }

            /// <summary>
            /// I initially create the type.
            /// </summary>
            /// <param name="type"></param>
            /// <returns></returns>
            private static object CreateInstance(Type type)
            {
                // View instances are built here from a stored Type when they are first needed.
                return Activator.CreateInstance(type);
            }
        }
    }
}
