namespace Navigator.Brivetia.Services.WSEllaZoReports {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSEllaZoReportsSOAPBinding", Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseDocument))]
    public interface IWSEllaZoReportsSOAPBinding {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CarStatistics", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
        [System.Web.Services.WebMethod()]
        CarStatisticsResultType CarStatistics([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")] CarStatisticsQueryType CarStatisticsQuery);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#RunStatistics", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
        [System.Web.Services.WebMethod()]
        RunStatisticsResultType RunStatistics([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")] RunStatisticsQueryType RunStatisticsQuery);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#FuelStatistics", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
        [System.Web.Services.WebMethod()]
        FuelStatisticsResultType FuelStatistics([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")] FuelStatisticsQueryType FuelStatisticsQuery);
    }
}
