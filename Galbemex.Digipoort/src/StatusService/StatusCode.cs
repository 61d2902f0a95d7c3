namespace Galbemex.Digipoort.StatusService
{
    /// <summary>
    /// StatusCode of gebeurtenis.
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// Unknown status code.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Delivery succeeded.
        /// </summary>
        DeliverySucceeded = 100,

        /// <summary>
        /// This event is triggered when the message is offered to the Digipoort system. The id stays unknown at this point.
        /// </summary>
        DeliveryProcessStarted = 105,

        /// <summary>
        /// This event is triggered when the message is not offered but goes straight into the Digipoort system. The id stays unknown at this point.
        /// </summary>
        DeliveryProcessIsOffered = 110,

        /// <summary>
        /// This event is triggered when the sender is successfully validated as a valid Digipoort user.
        /// </summary>
        AuthenticationSucceeded = 200,

        /// <summary>
        /// The event is triggered when the supplied certificate with the name "DigiPoort SBR Transaction Signer" is invalid. This
        /// should ideally only occur when the current certificate expired before 30 days. In this case a new certificate should be
        /// ordered.
        /// Note: This error and description is the same as for event 220.
        /// </summary>
        AuthenticationFailed = 210,

        /// <summary>
        /// This event is triggered when the signature element in the received SBR message is invalid. Check if the system contains
        /// a valid DigipoortSBRSigner certificate, that there have been no changes in the system, clock problems, etc.
        /// Note: This error and description is the same as for event 210.
        /// </summary>
        AuthenticationFailedInvalidXml = 220,

        /// <summary>
        /// This event is triggered when the Digipoort system is unable to communicate with the authorization service.
        /// </summary>
        ProblemWithAuthorizationService = 230,

        /// <summary>
        /// Event is created when the submission was successful and when Digipoort managed to conform to the supplied XSD
        /// validator.
        /// </summary>
        ValidationSucceeded = 301,

        /// <summary>
        /// The event is triggered when the received file did not validate against the associated schema.
        /// </summary>
        /// <remarks>
        /// Validation messages are only available at the PlatformDeliveryStatusList and from the GebeurtenisLijst only in Datalogging rapport.
        /// </remarks>
        ValidationFailed = 311,

        /// <summary>
        /// This event is triggered when the Digipoort system is unable to validate the file against the schema due to a technical
        /// problem. Faults in the validation queue, transformation component.
        /// </summary>
        ValidationFailedTechnicalProblem = 321,

        /// <summary>
        /// This event is triggered when delivery to the receiving party was successful, which in most cases is a handshake that no
        /// error was reported. The event is created automatically after a timeout of 15 minutes successive to event 405 (Message to
        /// receiving party) to indicate that the receiving party has no failures on the message.
        /// </summary>
        DeliveredToReceivingParty = 400,

        /// <summary>
        /// This event is triggered when Digipoort is sending the message to the receiving party.
        /// </summary>
        DeliveringToReceivingParty = 405,

        /// <summary>
        /// This event is triggered when delivery to the receiving party failed due to e.g. time-out, receiver service unavailable,
        /// problems detected at the receiving party. In this event internal codes from the receiving party are not specified. This
        /// event will never occur automatically.
        /// Note: This event does not imply the message has been processed, but simply means that something failed while delivering.
        /// The detailed reason is most of the time available within the receiving party’s IT-systems.
        /// </summary>
        DeliveringToReceivingPartyFailed = 410,

        /// <summary>
        /// This event is triggered when delivery to the receiving party failed due to Digipoort internal technical malfunctions.
        /// </summary>
        DeliveringToReceivingPartyFailedTechnicalProblem = 420,

        /// <summary>
        /// This event is triggered when the receiving party handshake is a success. Note: This means NO email submission
        /// confirmation is sent. For some receiving parties event 400 Delivered to receiving party implies this event as well. This
        /// event occurs after a timeout of 15 minutes from event 405 (Message to receiving party). The default timeout is
        /// configurable and extendable.
        /// </summary>
        ReceivingPartyValidationSucceeded = 500,

        /// <summary>
        /// This event is triggered when the receiving party handshake has failed, in most cases this means that a handshake was
        /// not reporting an error before the time-out. The event is automatically created 15 minutes after a 405 (Message to
        /// receiving party) event had been triggered when still no handshake was processed.
        /// </summary>
        ReceivingPartyValidationFailed = 510,

        /// <summary>
        /// This event is triggered when the UBL message was successfully converted to OB.
        /// </summary>
        ConversionSucceeded = 700,

        /// <summary>
        /// This event is triggered when the UBL message was not successfully converted to OB.
        /// </summary>
        ConversionFailed = 710,

        /// <summary>
        /// This event is triggered when the UBL could not be converted due to technical problem in converter.
        /// </summary>
        ConversionFailedTechnicalProblem = 720,
    }
}
