/*
 * Builds an AdvisorSetting from application settings, mapping the AuthAddress setting to
 * AuthorizationAddress, and returns a new instance on each call.
 */
namespace Galbemex.Advisor
{
	public static class AdvisorSettingProvider
	{
		public static AdvisorSetting GetDefaultAdvisorSetting()
		{
			return new AdvisorSetting
			{
				BaseAddress = Properties.Settings.Default.BaseAddress,
				AdvisorRequestTimeout = Properties.Settings.Default.AdvisorRequestTimeout,
				AuthorizationAddress = Properties.Settings.Default.AuthAddress
			};
		}
	}
}
