/*
 * Loads the .config file that sits next to an assembly's code file and caches one Configuration
 * per assembly, with a single lock guarding the dictionary. OpenAssemblyConfiguration returns the
 * cached entry, or loads and stores one on a miss; Refresh drops an entry so the next open reads
 * the file again.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using Uri = System.Uri;

namespace DraneTia.WelraTra
{
    static class AssemblyConfigurationManager
    {
        static readonly object _assemblyConfigurationsLock = new object();
        static Dictionary<Assembly, Configuration> _assemblyConfigurations = new Dictionary<Assembly, Configuration>();

        public static Configuration OpenAssemblyConfiguration(Assembly assembly)
        {
            if (assembly == null) { throw new System.ArgumentNullException("assembly"); }

            Configuration config;
            lock (_assemblyConfigurationsLock) { config = GetCachedConfiguration(assembly); }

            if (config == null)
            {
                lock (_assemblyConfigurationsLock)
                {
                    // Checking again inside the lock stops two threads that both missed from
                    // loading twice, which would make Add throw on the duplicate key.
                    config = GetCachedConfiguration(assembly);

                    if (config == null)
                    {
                        config = LoadConfigurationFile(assembly);
                        _assemblyConfigurations.Add(assembly, config);
                    }
                }
            }

            return config;
        }

        public static void Refresh(Assembly assembly)
        {
            lock (_assemblyConfigurationsLock)
            {
                // Removing an assembly that was never cached does nothing.
                _assemblyConfigurations.Remove(assembly);
            }
        }

        static Configuration LoadConfigurationFile(Assembly assembly)
        {
            // The code-base URI becomes a local path with ".config" appended, so Lib.dll maps to
            // Lib.dll.config.
            string filePath = new Uri(assembly.CodeBase).LocalPath + ".config";
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = filePath };
            return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
        }

        static Configuration GetCachedConfiguration(Assembly assembly)
        {
            if (_assemblyConfigurations.TryGetValue(assembly, out var config))
            {
                return config;
            }

            return null;
        }
    }
}
