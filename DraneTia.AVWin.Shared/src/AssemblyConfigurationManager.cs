using System.Collections.Generic;
using System.Configuration;
using System.Reflection;

namespace DraneTia.AVWin.Shared
{
  /// <summary>
  /// This class solves a thread safety problem in .NET.
  /// </summary>
  public static class AssemblyConfigurationManager
  {
    /// <summary>
    /// Opens the <see cref="System.Reflection.Assembly"/> configuration.
    /// </summary>
    public static Configuration OpenAssemblyConfiguration(Assembly assembly)
    {
      if (assembly == null)
      {
        throw new System.ArgumentNullException(nameof(assembly));
      }

      Configuration? config = GetCachedConfiguration(assembly);

      if (config == null)
      {
        // Double-checked locking: the first lookup above returns early once an assembly is
        // cached, and the second lookup inside stops two threads from both loading and adding the
        // same key, which would make Add throw.
        lock (_assemblyConfigurationsLock)
        {
          // In case another thread sneaked in and
          // loaded the config while waiting for the lock
          config = GetCachedConfiguration(assembly);

          if (config == null)
          {
            // Open the configuration file.
            config = LoadConfigurationFile(assembly);

            // Store it in the cache
            _assemblyConfigurations.Add(assembly, config);
          }
        }
      }

      return config;
    }

    /// <summary>
    /// Refreshes the cached version of the configuration file.
    /// </summary>
    public static void Refresh(Assembly assembly)
    {
      lock (_assemblyConfigurationsLock)
      {
        // Removing the entry makes the next OpenAssemblyConfiguration call reload the file from
        // disk; removing an assembly that is not cached does nothing.
        _ = _assemblyConfigurations.Remove(assembly);
      }
    }

    /// <summary>
    /// Loads the configuration file for the assembly.
    /// </summary>
    private static Configuration LoadConfigurationFile(Assembly assembly)
    {
      // Open the configuration file
      var configFile = assembly.Location + ".config";
      // The file is expected beside the assembly, named after its full location plus ".config",
      // for example "Lib.dll" gives "Lib.dll.config".
      ExeConfigurationFileMap map = new()
      {
        ExeConfigFilename = configFile
      };

      return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
    }

    /// <summary>
    /// Gets the cached version of the configuration.
    /// </summary>
    private static Configuration? GetCachedConfiguration(Assembly assembly)
    {
      // This read takes the lock so it cannot race with an Add or Remove made under the lock.
      lock (_assemblyConfigurationsLock)
      {
        if (_assemblyConfigurations.TryGetValue(assembly, out Configuration? config))
        {
          return config;
        }
      }

      return null;
    }

    private static readonly object _assemblyConfigurationsLock = new();

    private static Dictionary<Assembly, Configuration> _assemblyConfigurations = new();
  }
}
