using System;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    static class TestBase
    {
        /// <summary>
        /// The program builds its paths as BaseDirectory + "sys.config"; the test runner's domain
        /// gives BaseDirectory without the closing separator that a program's own domain has.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void SetBaseDirectory()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!dir.EndsWith("/") && !dir.EndsWith("\\"))
            {
                PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
                ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = dir + System.IO.Path.DirectorySeparatorChar;
            }
        }
    }
}
