namespace Galbemex.Digipoort.AanleverService {
    using System;
    using System.Xml.Serialization;

    // The message and data contracts of the Digipoort delivery service (aanleverservice 1.2),
    // serialized with XmlSerializer.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class aanleverRequest {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string berichtsoort { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aanleverkenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string eerderAanleverkenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public identiteitType identiteitBelanghebbende { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string rolBelanghebbende { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public identiteitType identiteitOntvanger { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string rolOntvanger { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public berichtInhoudType berichtInhoud { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("bijlage", IsNullable=false)]
        public berichtInhoudType[] berichtBijlagen { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string autorisatieAdres { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class aanleverResponse {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string berichtsoort { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aanleverkenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string eerderAanleverkenmerk { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime tijdstempelAangeleverd { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public identiteitType identiteitBelanghebbende { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string rolBelanghebbende { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public identiteitType identiteitOntvanger { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string rolOntvanger { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string autorisatieAdres { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string statuscode { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime tijdstempelStatus { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tijdstempelStatusSpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string statusomschrijving { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public foutType statusFoutcode { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string statusdetails { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class identiteitType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nummer { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string type { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class berichtInhoudType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mimeType { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string bestandsnaam { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] inhoud { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class foutType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string foutcode { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string foutbeschrijving { get; set; }
    }

    /// <summary>The request message: its body is the aanleverRequest element.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    public partial class aanleverenRequest {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public aanleverRequest aanleverRequest;

        public aanleverenRequest() {
        }

        public aanleverenRequest(aanleverRequest aanleverRequest) {
            this.aanleverRequest = aanleverRequest;
        }
    }

    /// <summary>The reply message: its body is the aanleverResponse element.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    public partial class aanleverenResponse {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public aanleverResponse aanleverResponse;
    }
}
