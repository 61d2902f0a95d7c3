using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using DraneTia.WelraTra.WelraTraService;

namespace DraneTia.WelraTra {
    /// <summary>
    /// A generic interface for communication channels.
    /// </summary>
    /// <typeparam name="TService">Type of service.</typeparam>
    internal interface IClientChannel<TService> : IDisposable {
        TService Service { get; }
        /// <summary>
        /// Uses the WCF CommunicationState, so callers can tell an opened channel from a faulted or
        /// closed one.
        /// </summary>
        CommunicationState State { get; }
    }

    /// <summary>
    /// Represents an interface for welratra client.
    /// </summary>
    internal interface IWelraTraClient {
        void SendDocument(string AvXbrl);
        void ReceiveMessage(string referId);

        bool WaitForFinished(int interval);
        Exception LastException { get; }
        string LastAccordanceStatusDescription { get; }
        /// <summary>
        /// ArrayList is untyped, so callers must cast each element they read.
        /// </summary>
        ArrayList PortalDeliveryState { get; }
    }
}
