namespace Svc_WebService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void queryRuiBoAccountCompletedEventHandler(object sender, queryRuiBoAccountCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void queryRuiBoOrderCompletedEventHandler(object sender, queryRuiBoOrderCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void queryTPAccountCompletedEventHandler(object sender, queryTPAccountCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void queueCompletedEventHandler(object sender, queueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void refundApplyCompletedEventHandler(object sender, refundApplyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void refundCompletedEventHandler(object sender, refundCompletedEventArgs e);
}
