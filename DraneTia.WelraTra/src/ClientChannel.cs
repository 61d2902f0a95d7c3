using System;
using System.ServiceModel;
using System.Configuration;

namespace DraneTia.WelraTra
{
	/// <summary>
	/// Class which wraps the channel to the webservice.
	/// </summary>
	/// <typeparam name="TService">The type of the service.</typeparam>
	internal class ClientChannel<TService> : IClientChannel<TService>, IDisposable
	{
		private ChannelFactory<TService> _channelFactory;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="ClientChannel{TService}"/>.
		/// </summary>
		/// <param name="address">The service address to which to connect.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="address"/> is null.
		/// </exception>
		public ClientChannel(Uri address)
		{
			// Checked here so a null address fails with ArgumentNullException naming the
			// parameter, instead of the more general ArgumentException raised later in Initialize.
			if (address == null)
				throw new ArgumentNullException("address");

			// A null configuration is passed on as is; the factory built from it never reads the
			// configuration.
			Initialize(null, address);
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ClientChannel{TService}"/>.
		/// </summary>
		/// <param name="configuration">The configuration to use.</param>
		/// <param name="address">The service address to which to connect.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="address"/> or <paramref name="configuration"/> is null.
		/// </exception>
		public ClientChannel(Configuration configuration, Uri address)
		{
			if (address == null)
				throw new ArgumentNullException("address");

			if (configuration == null)
				throw new ArgumentNullException("configuration");

			Initialize(configuration, address);
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ClientChannel{TService}"/>.
		/// </summary>
		public ClientChannel()
		{
			// Without an address Initialize always throws ArgumentException, so this constructor
			// can never produce a usable instance.
			Initialize(null, null);
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ClientChannel{TService}"/>.
		/// </summary>
		/// <param name="configuration"></param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="configuration"/> is null.
		/// </exception>
		public ClientChannel(Configuration configuration)
		{
			if (configuration == null)
				throw new ArgumentNullException("configuration");

			Initialize(configuration, null);
		}

		/// <summary>
		/// The factory is created before the address check, so when the address is null a factory
		/// exists but is never closed, because the constructor throws and Dispose cannot be
		/// reached.
		/// </summary>
		private void Initialize(Configuration configuration, Uri address)
		{
			_channelFactory = new CustomConfigurationChannelFactory<TService>(configuration);
			if (address == null)
				throw new ArgumentException(Properties.Resources.ExceptionServiceAddressMustBeSpecified);

			// The endpoint address has to be set before CreateChannel, because the channel takes
			// its target from the factory endpoint at creation.
			_channelFactory.Endpoint.Address = new EndpointAddress(address);
			this.Service = _channelFactory.CreateChannel();
		}

		#endregion

		#region IClientChannel<TService> Members

		/// <summary>
		/// Gets the service.
		/// </summary>
		/// <value>The service.</value>
		public TService Service { get; private set; }

		/// <summary>
		/// Gets the state of the communication.
		/// </summary>
		/// <value>The state of the communication.</value>
		public CommunicationState State
		{
			// Before a channel exists, or after Dispose clears it, the state is reported as
			// Created rather than read from a proxy.
			get { return this.Service == null ? CommunicationState.Created : ((ICommunicationObject)this.Service).State; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Releases all resources used by this <see cref="ClientChannel{TService}"/>.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		#region Protected methods

	    /// <summary>
	    /// Releases the unmanaged resources used by the <see cref="ClientChannel{TService}"/> and optionally releases the managed resources.
	    /// </summary>
	    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
	    protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The state is read before the service is disposed, because disposing or clearing
				// Service changes what State reports and would hide a fault.
				CommunicationState state = State;
				try
				{
					// Cleanup Service
					if (Service as IDisposable != null)
						((IDisposable)Service).Dispose();

					// Service is cleared even when disposal succeeds, so a second Dispose finds
					// nothing to release and does not touch a closed proxy.
					Service = default(TService);
				}
				catch (CommunicationObjectFaultedException)
				{
					// Bad state, in this case we just ignore it during cleanup.
				}
				finally
				{
					// This runs in a finally block so the factory is still released when the
					// service disposal throws something other than a faulted exception.
					try
					{
						// Clenup Channel

						if (_channelFactory != null)
						{
							// Close on a faulted communication object throws, so a faulted channel
							// has to be aborted instead.
							if (state == CommunicationState.Faulted)
								_channelFactory.Abort();
							else
								_channelFactory.Close();
						}
					}
					catch (CommunicationObjectFaultedException)
					{
						// Bad state, in this case we just ignore it during cleanup.
					}
					catch (CommunicationException)
					{
						// We can't close the channel, it could be that it faulted.
						// In this case we can't really do anything.
					}
					catch (TimeoutException)
					{
						// We can't close the channel, it could be that it faulted.
						// In this case we can't really do anything.
					}
					finally
					{
						// Cleared whatever happened, so a later Dispose call skips the factory.
						_channelFactory = null;
					}
				}
			}
		}

		#endregion
	}
}
