namespace Pelrinex.Facade.CAI {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("AVMgetVoicemailConfigEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AVMgetVoicemailConfigEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public class AVMgetVoicemailConfigEvent {
        
        private CSTACommonArguments argumentsField;
        
        private DeviceID deviceField;
        
        private bool voicemailOnField;
        
        private string voicemailCodeField;
        
        private VoicemailEmailModeType voicemailEmailModeField;
        
        private bool enableRingbackField;
        
        private string emailAddressField;
        
        private string monitorCrossRefIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool voicemailOn {
            get {
                return this.voicemailOnField;
            }
            set {
                this.voicemailOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string voicemailCode {
            get {
                return this.voicemailCodeField;
            }
            set {
                this.voicemailCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VoicemailEmailModeType voicemailEmailMode {
            get {
                return this.voicemailEmailModeField;
            }
            set {
                this.voicemailEmailModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool enableRingback {
            get {
                return this.enableRingbackField;
            }
            set {
                this.enableRingbackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string monitorCrossRefID {
            get {
                return this.monitorCrossRefIDField;
            }
            set {
                this.monitorCrossRefIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("AVMGreetingSnapshotEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AVMgreetingSnapshotEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public class AVMgreetingSnapshotEvent {
        
        private CSTACommonArguments extensionsField;
        
        private string monitorCrossRefIDField;
        
        private AVMgreetingSnapshotData[] snapshotDataListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments extensions {
            get {
                return this.extensionsField;
            }
            set {
                this.extensionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string monitorCrossRefID {
            get {
                return this.monitorCrossRefIDField;
            }
            set {
                this.monitorCrossRefIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snapshotDataList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AVMgreetingSnapshotData[] snapshotDataList {
            get {
                return this.snapshotDataListField;
            }
            set {
                this.snapshotDataListField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AVMgreetingSnapshotData", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public class AVMgreetingSnapshotData {
        
        private string greetingIdField;
        
        private string greetingNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string greetingId {
            get {
                return this.greetingIdField;
            }
            set {
                this.greetingIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string greetingName {
            get {
                return this.greetingNameField;
            }
            set {
                this.greetingNameField = value;
            }
        }
    }
}
