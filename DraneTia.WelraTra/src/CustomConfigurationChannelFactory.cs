using System;
using System.Configuration;
using System.ServiceModel;

namespace DraneTia.WelraTra
{
	/// <summary>
	/// Custom configuration channel factory which creates a basic http binding.
	/// </summary>
	/// <typeparam name="TChannel">The type of the channel.</typeparam>
	internal class CustomConfigurationChannelFactory<TChannel> : ChannelFactory<TChannel>
	{
		/// <summary>
		/// The configuration argument is ignored; the binding always comes from CreateBinding,
		/// whatever configuration file is found.
		/// </summary>
		public CustomConfigurationChannelFactory(Configuration configuration)
			: base(CreateBinding())
		{
		}

		static System.ServiceModel.Channels.Binding CreateBinding()
		{
			// Transport security means the endpoint address has to use https; an http address is
			// rejected when the channel is used.
			var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
			binding.CloseTimeout = TimeSpan.FromMinutes(1);
			binding.OpenTimeout = TimeSpan.FromMinutes(1);
			// ReceiveTimeout is the longest idle time allowed on the session, and it is ten
			// minutes, much longer than the one minute for each send.
			binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
			binding.SendTimeout = TimeSpan.FromMinutes(1);

			return binding;
		}
	}
}
