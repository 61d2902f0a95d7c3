/*
 * Builds ready-to-use AdvisorClient instances from an AdvisorSetting, taken either from the
 * application's default settings or supplied by the caller.
 */
using Galbemex.Advisor.Authentication;

namespace Galbemex.Advisor
{
	public class AdvisorClientFactory
	{
		private AdvisorSetting _settings;

		/// <summary>
		/// Reads the application settings once, when the factory is constructed.
		/// </summary>
		public AdvisorClientFactory() : this(AdvisorSettingProvider.GetDefaultAdvisorSetting()) { }
		public AdvisorClientFactory(AdvisorSetting settings)
		{
			_settings = settings;
		}

		/// <summary>
		/// Each call creates a new client with its own RestClientFactory, and both share this
		/// factory's settings instance.
		/// </summary>
		public AdvisorClient Create()
		{
			return new AdvisorClient(new RestClientFactory(_settings));
		}
	}
}
