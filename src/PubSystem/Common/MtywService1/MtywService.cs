namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetOrganiztionServiceCenterListCompletedEventHandler(object sender, GetOrganiztionServiceCenterListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetOrganiztionServiceCenterListXmlCompletedEventHandler(object sender, GetOrganiztionServiceCenterListXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetScheduleExamRequestListCompletedEventHandler(object sender, GetScheduleExamRequestListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetScheduleExamRequestListXmlCompletedEventHandler(object sender, GetScheduleExamRequestListXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleInfoListCompletedEventHandler(object sender, GetExamRequestScheduleInfoListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleInfoListXmlCompletedEventHandler(object sender, GetExamRequestScheduleInfoListXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamInfoCompletedEventHandler(object sender, GetExamInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamInfoXmlCompletedEventHandler(object sender, GetExamInfoXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleResultCompletedEventHandler(object sender, GetExamRequestScheduleResultCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleResultXmlCompletedEventHandler(object sender, GetExamRequestScheduleResultXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamResultInfoCompletedEventHandler(object sender, GetExamResultInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamResultInfoXmlCompletedEventHandler(object sender, GetExamResultInfoXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamDocumentInfoCompletedEventHandler(object sender, GetExamDocumentInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamDocumentInfoXmlCompletedEventHandler(object sender, GetExamDocumentInfoXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamConsultResultCompletedEventHandler(object sender, GetExamConsultResultCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamConsultResultXmlCompletedEventHandler(object sender, GetExamConsultResultXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamConsultRequestCompletedEventHandler(object sender, ExamConsultRequestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamConsultRequestXmlCompletedEventHandler(object sender, ExamConsultRequestXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamConsultWorkflowListCompletedEventHandler(object sender, ExamConsultWorkflowListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamConsultWorkflowListXmlCompletedEventHandler(object sender, ExamConsultWorkflowListXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamConsultResultCompletedEventHandler(object sender, ExamConsultResultCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamConsultResultXmlCompletedEventHandler(object sender, ExamConsultResultXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamDiagnosisResultCompletedEventHandler(object sender, GetExamDiagnosisResultCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamDiagnosisResultXmlCompletedEventHandler(object sender, GetExamDiagnosisResultXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamDiagnosisRequestCompletedEventHandler(object sender, ExamDiagnosisRequestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamDiagnosisRequestXmlCompletedEventHandler(object sender, ExamDiagnosisRequestXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamDiagnosisWorkflowListCompletedEventHandler(object sender, ExamDiagnosisWorkflowListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamDiagnosisWorkflowListXmlCompletedEventHandler(object sender, ExamDiagnosisWorkflowListXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamDiagnosisResultCompletedEventHandler(object sender, ExamDiagnosisResultCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExamDiagnosisResultXmlCompletedEventHandler(object sender, ExamDiagnosisResultXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ImageChangeNotifyCompletedEventHandler(object sender, ImageChangeNotifyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ImageChangeNotifyXmlCompletedEventHandler(object sender, ImageChangeNotifyXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void QueueCompletedEventHandler(object sender, QueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void QueueXmlCompletedEventHandler(object sender, QueueXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProcessExamDiagnosisWorkflowCompletedEventHandler(object sender, ProcessExamDiagnosisWorkflowCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProcessExamDiagnosisWorkflowXmlCompletedEventHandler(object sender, ProcessExamDiagnosisWorkflowXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProcessExamConsultWorkflowCompletedEventHandler(object sender, ProcessExamConsultWorkflowCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProcessExamConsultWorkflowXmlCompletedEventHandler(object sender, ProcessExamConsultWorkflowXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void FilmChangeNotifyCompletedEventHandler(object sender, FilmChangeNotifyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void FilmChangeNotifyXmlCompletedEventHandler(object sender, FilmChangeNotifyXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleArrangeCompletedEventHandler(object sender, GetExamRequestScheduleArrangeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleArrangeXmlCompletedEventHandler(object sender, GetExamRequestScheduleArrangeXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleArrangeMultipleCompletedEventHandler(object sender, GetExamRequestScheduleArrangeMultipleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetExamRequestScheduleArrangeMultipleXmlCompletedEventHandler(object sender, GetExamRequestScheduleArrangeMultipleXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleRequestAsync1CompletedEventHandler(object sender, ScheduleRequestAsync1CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleRequestAsyncXmlCompletedEventHandler(object sender, ScheduleRequestAsyncXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleRequestCompletedEventHandler(object sender, ScheduleRequestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleRequestXmlCompletedEventHandler(object sender, ScheduleRequestXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleRequestMultipleCompletedEventHandler(object sender, ScheduleRequestMultipleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleRequestMultipleXmlCompletedEventHandler(object sender, ScheduleRequestMultipleXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleCancelCompletedEventHandler(object sender, ScheduleCancelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleCancelXmlCompletedEventHandler(object sender, ScheduleCancelXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleOrderNewCompletedEventHandler(object sender, ScheduleOrderNewCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ScheduleOrderNewXmlCompletedEventHandler(object sender, ScheduleOrderNewXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrderNewCompletedEventHandler(object sender, OrderNewCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrderNewXmlCompletedEventHandler(object sender, OrderNewXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrderCancelCompletedEventHandler(object sender, OrderCancelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrderCancelXmlCompletedEventHandler(object sender, OrderCancelXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrderStatusChangeCompletedEventHandler(object sender, OrderStatusChangeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrderStatusChangeXmlCompletedEventHandler(object sender, OrderStatusChangeXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UpdateScheduleReceiptPrintInfoCompletedEventHandler(object sender, UpdateScheduleReceiptPrintInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UpdateScheduleReceiptPrintInfoXmlCompletedEventHandler(object sender, UpdateScheduleReceiptPrintInfoXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamFileCompletedEventHandler(object sender, SaveExamFileCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamFileXmlCompletedEventHandler(object sender, SaveExamFileXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamConsultResultInfoCompletedEventHandler(object sender, SaveExamConsultResultInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamConsultResultInfoXmlCompletedEventHandler(object sender, SaveExamConsultResultInfoXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamConsultWorkflowCompletedEventHandler(object sender, SaveExamConsultWorkflowCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamConsultWorkflowXmlCompletedEventHandler(object sender, SaveExamConsultWorkflowXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamDiagnosisWorkflowCompletedEventHandler(object sender, SaveExamDiagnosisWorkflowCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamDiagnosisWorkflowXmlCompletedEventHandler(object sender, SaveExamDiagnosisWorkflowXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamInfoCompletedEventHandler(object sender, SaveExamInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamInfoXmlCompletedEventHandler(object sender, SaveExamInfoXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamInfoExCompletedEventHandler(object sender, SaveExamInfoExCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamInfoExXmlCompletedEventHandler(object sender, SaveExamInfoExXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveLabInfoExCompletedEventHandler(object sender, SaveLabInfoExCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveLabInfoExXmlCompletedEventHandler(object sender, SaveLabInfoExXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamResultInfoCompletedEventHandler(object sender, SaveExamResultInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SaveExamResultInfoXmlCompletedEventHandler(object sender, SaveExamResultInfoXmlCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/IMCIS.BusinessModel")]
    public enum ResultCodeEnum {
        
        /// <remarks/>
        Fail,
        
        /// <remarks/>
        Success,
    }
}
