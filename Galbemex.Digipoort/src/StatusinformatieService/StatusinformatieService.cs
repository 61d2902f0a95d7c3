namespace Galbemex.Digipoort.StatusinformatieService {
    using System;
    using System.Xml.Serialization;
    using Galbemex.Digipoort.AanleverService;

    // The message and data contracts of the Digipoort status service (statusinformatieservice
    // 1.2), serialized with XmlSerializer. Identities and faults share the delivery service's types.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getStatussenProcesRequest {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string autorisatieAdres { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime tijdstempelVanaf { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tijdstempelVanafSpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime tijdstempelTot { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tijdstempelTotSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getStatussenProcesResponse {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("StatusResultaat", IsNullable=false)]
        public StatusResultaat[] getStatussenProcesReturn { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class StatusResultaat {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public identiteitType identiteitBelanghebbende { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statuscode { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime tijdstempelStatus { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string statusomschrijving { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public foutType statusFoutcode { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string statusdetails { get; set; }
    }

    /// <summary>The request message: its body is the getStatussenProcesRequest element.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    public partial class getStatussenProcesRequest1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getStatussenProcesRequest getStatussenProcesRequest;

        public getStatussenProcesRequest1() {
        }

        public getStatussenProcesRequest1(getStatussenProcesRequest getStatussenProcesRequest) {
            this.getStatussenProcesRequest = getStatussenProcesRequest;
        }
    }

    /// <summary>The reply message: its body is the getStatussenProcesResponse element.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    public partial class getStatussenProcesResponse1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getStatussenProcesResponse getStatussenProcesResponse;
    }
}
