namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Xml;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/IMCIS.BusinessModel.Exam")]
    public partial class ExamConsultResult {
        
        private string abnormalFlagsField;
        
        private string consultRequestUIDField;
        
        private string lastUpdateDateField;
        
        private string observationIDField;
        
        private string resultSeqField;
        
        private string setIDField;
        
        private string valueCodeField;
        
        private string valueCodeSystemField;
        
        private string valueTextField;
        
        private string valueTitleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AbnormalFlags {
            get {
                return this.abnormalFlagsField;
            }
            set {
                this.abnormalFlagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsultRequestUID {
            get {
                return this.consultRequestUIDField;
            }
            set {
                this.consultRequestUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObservationID {
            get {
                return this.observationIDField;
            }
            set {
                this.observationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResultSeq {
            get {
                return this.resultSeqField;
            }
            set {
                this.resultSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetID {
            get {
                return this.setIDField;
            }
            set {
                this.setIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValueCode {
            get {
                return this.valueCodeField;
            }
            set {
                this.valueCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValueCodeSystem {
            get {
                return this.valueCodeSystemField;
            }
            set {
                this.valueCodeSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValueText {
            get {
                return this.valueTextField;
            }
            set {
                this.valueTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValueTitle {
            get {
                return this.valueTitleField;
            }
            set {
                this.valueTitleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/IMCIS.BusinessModel.Exam")]
    public partial class ProcessExamConsultWorkflowInfo {
        
        private string processDateField;
        
        private string processFlagField;
        
        private string processUserUIDField;
        
        private long? workflowSeqField;

        private bool workflowSeqFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProcessDate {
            get {
                return this.processDateField;
            }
            set {
                this.processDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProcessFlag {
            get {
                return this.processFlagField;
            }
            set {
                this.processFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProcessUserUID {
            get {
                return this.processUserUIDField;
            }
            set {
                this.processUserUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public long? WorkflowSeq {
            get {
                return this.workflowSeqField;
            }
            set {
                this.workflowSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkflowSeqSpecified {
            get {
                return this.workflowSeqFieldSpecified;
            }
            set {
                this.workflowSeqFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/IMCIS.BusinessModel.Exam")]
    public partial class ExamConsultResultQuery {
        
        private string consultRequestUIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsultRequestUID {
            get {
                return this.consultRequestUIDField;
            }
            set {
                this.consultRequestUIDField = value;
            }
        }
    }
}
