using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace DraneTia.WelraTra.WelraTraService {
    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum access_rightType
    {
        no_change,
        allow,
        deny,
        group,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum annual_report_statusType
    {
        voorlopig,
        vastgesteld,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum annual_report_typeType
    {
        concept,
        definitief,
        publicatie,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum bankType
    {
        abnamro,
        ing,
        rabobank,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum client_confirmation_methodType
    {
        pin,
        sms,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum file_formatType
    {
        html,
        pdf,
        xbrl,
        bapi_xml,
        rtf,
        txt,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum genderType
    {
        unknown,
        male,
        female,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum kvk_sizeType
    {
        unknown,
        small,
        medium,
        large,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum non_publishing_part_file_formatType
    {
        html,
        pdf,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum place_annual_reportType
    {
        nvt,
        bijkamer,
        bijrechtspersoon,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum status_descriptionType
    {
        [XmlEnum("Te accorderen door cliënt")]
        Teaccorderendoorcliënt,
        [XmlEnum("Te verwerken")]
        Teverwerken,
        [XmlEnum("Geaccordeerd en verwerkt")]
        Geaccordeerdenverwerkt,
        [XmlEnum("Niet akkoord")]
        Nietakkoord,
        Vervangen,
        Ingetrokken,
        [XmlEnum("Geaccordeerd, wordt verzonden/gedeponeerd")]
        Geaccordeerdwordtverzondengedeponeerd,
        [XmlEnum("Geaccordeerd en verzonden/gedeponeerd")]
        Geaccordeerdenverzondengedeponeerd,
        [XmlEnum("Geaccordeerd, maar fout bij bij verzending/gedeponeerd")]
        Geaccordeerdmaarfoutbijbijverzendinggedeponeerd,
        [XmlEnum("Wacht op autorisatie")]
        Wachtopautorisatie,
    }

    [Serializable]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    public enum todo_list_action
    {
        approval,
        process,
        send_error,
        authorization,
    }
}
