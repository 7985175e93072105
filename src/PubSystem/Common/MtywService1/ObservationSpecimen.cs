namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/IMCIS.BusinessModel.Exam")]
    public partial class ObservationSpecimen {
        
        private string collectionDateField;
        
        private string collectionDeptField;
        
        private string collectionMethodField;
        
        private string collectionVolumeField;
        
        private string collectorIDField;
        
        private string collectorNameField;
        
        private string fixedTimeField;
        
        private string invitroTimeField;
        
        private string specimenCountField;
        
        private string specimenIDField;
        
        private string specimenNameField;
        
        private string specimenReceivedDateField;
        
        private string specimenReceiverIDField;
        
        private string specimenReceiverNameField;
        
        private string specimenSendCheckMaterialField;
        
        private string specimenSendDateField;
        
        private string specimenSendDoctorIDField;
        
        private string specimenSendDoctorNameField;
        
        private string specimenSendDoctorPhoneField;
        
        private string specimenSourceField;
        
        private string specimenTypeField;

        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string CollectionDate {
            get {
                return this.collectionDateField;
            }
            set {
                this.collectionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string CollectionDept {
            get {
                return this.collectionDeptField;
            }
            set {
                this.collectionDeptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string CollectionMethod {
            get {
                return this.collectionMethodField;
            }
            set {
                this.collectionMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string CollectionVolume {
            get {
                return this.collectionVolumeField;
            }
            set {
                this.collectionVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string CollectorID {
            get {
                return this.collectorIDField;
            }
            set {
                this.collectorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string CollectorName {
            get {
                return this.collectorNameField;
            }
            set {
                this.collectorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string FixedTime {
            get {
                return this.fixedTimeField;
            }
            set {
                this.fixedTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string InvitroTime {
            get {
                return this.invitroTimeField;
            }
            set {
                this.invitroTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenCount {
            get {
                return this.specimenCountField;
            }
            set {
                this.specimenCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenID {
            get {
                return this.specimenIDField;
            }
            set {
                this.specimenIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenName {
            get {
                return this.specimenNameField;
            }
            set {
                this.specimenNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenReceivedDate {
            get {
                return this.specimenReceivedDateField;
            }
            set {
                this.specimenReceivedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenReceiverID {
            get {
                return this.specimenReceiverIDField;
            }
            set {
                this.specimenReceiverIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenReceiverName {
            get {
                return this.specimenReceiverNameField;
            }
            set {
                this.specimenReceiverNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenSendCheckMaterial {
            get {
                return this.specimenSendCheckMaterialField;
            }
            set {
                this.specimenSendCheckMaterialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenSendDate {
            get {
                return this.specimenSendDateField;
            }
            set {
                this.specimenSendDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenSendDoctorID {
            get {
                return this.specimenSendDoctorIDField;
            }
            set {
                this.specimenSendDoctorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenSendDoctorName {
            get {
                return this.specimenSendDoctorNameField;
            }
            set {
                this.specimenSendDoctorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenSendDoctorPhone {
            get {
                return this.specimenSendDoctorPhoneField;
            }
            set {
                this.specimenSendDoctorPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenSource {
            get {
                return this.specimenSourceField;
            }
            set {
                this.specimenSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public string SpecimenType {
            get {
                return this.specimenTypeField;
            }
            set {
                this.specimenTypeField = value;
            }
        }
    }
}
