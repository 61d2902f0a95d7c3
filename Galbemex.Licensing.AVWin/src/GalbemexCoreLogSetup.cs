using System;
using System.Xml;
using Galbemex.Core.v2.Diagnostics.Log;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// Configures the core logging to produce silent loggers only.
  /// </summary>
  public sealed class GalbemexCoreLogSetup
  {
        /// <summary>
        /// Ctor..
        /// </summary>
        public GalbemexCoreLogSetup()
        {
            // The static flag makes setup run once per process; later instances do nothing. It is
            // not thread safe.
            if (configured)
                return;

            try
            {
                // The factory is set before Clear so loggers created afterwards are silent ones.
                LogManager.LogFactory = new SilentLogFactory();
                LogManager.Clear();
                // Only set on success; after a swallowed failure the next instance retries.
                configured = true;
            }
            catch (Exception)
            {
            }
        }

        static bool configured = false;

        /// <summary>
        /// A custom log factory that only produces loggers that do not log anything.
        /// </summary>
        sealed class SilentLogFactory : DefaultLogFactory
        {
            public override Galbemex.Core.v2.Diagnostics.Log.Logger CreateLogger(string name)
            {
                var logger = new Galbemex.Core.v2.Diagnostics.Log.DefaultLoggerImpl(name);
                // All levels are lower than max value, so nothing will be logged.
                logger.SeverityLevel = (Level)int.MaxValue;
                return logger;
            }

            // Override for silent logging
            public override void SetLoggerConfiguration(XmlElement elem) { }

            // Override for silent logging
            public override void InitializeLogger(Logger logger)
            {
            }
        }
    }
}
