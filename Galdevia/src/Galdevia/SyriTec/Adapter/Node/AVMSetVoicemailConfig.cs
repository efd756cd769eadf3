namespace Galdevia.SyriTec.Adapter.Node {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMsetVoicemailConfig")]
    [System.Xml.Serialization.XmlRootAttribute("AVMSetVoicemailConfig", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
    public partial class AVMsetVoicemailConfig {
        
        private CSTACommonArguments argumentsField;
        
        private DeviceID deviceField;
        
        private bool voicemailOnField;
        
        private VoicemailEmailModeType voicemailEmailModeField;
        
        private string emailAddressField;
        
        private bool enableRingbackField;
        
        private bool toggleVoicemailOnField;
        
        private bool toggleVoicemailOnFieldSpecified;
        
        private bool toggleVoicemailEmailModeField;
        
        private bool toggleVoicemailEmailModeFieldSpecified;
        
        private bool toggleEnableRingbackField;
        
        private bool toggleEnableRingbackFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool voicemailOn {
            get {
                return this.voicemailOnField;
            }
            set {
                this.voicemailOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VoicemailEmailModeType voicemailEmailMode {
            get {
                return this.voicemailEmailModeField;
            }
            set {
                this.voicemailEmailModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool enableRingback {
            get {
                return this.enableRingbackField;
            }
            set {
                this.enableRingbackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool toggleVoicemailOn {
            get {
                return this.toggleVoicemailOnField;
            }
            set {
                this.toggleVoicemailOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toggleVoicemailOnSpecified {
            get {
                return this.toggleVoicemailOnFieldSpecified;
            }
            set {
                this.toggleVoicemailOnFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool toggleVoicemailEmailMode {
            get {
                return this.toggleVoicemailEmailModeField;
            }
            set {
                this.toggleVoicemailEmailModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toggleVoicemailEmailModeSpecified {
            get {
                return this.toggleVoicemailEmailModeFieldSpecified;
            }
            set {
                this.toggleVoicemailEmailModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool toggleEnableRingback {
            get {
                return this.toggleEnableRingbackField;
            }
            set {
                this.toggleEnableRingbackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toggleEnableRingbackSpecified {
            get {
                return this.toggleEnableRingbackFieldSpecified;
            }
            set {
                this.toggleEnableRingbackFieldSpecified = value;
            }
        }
    }
}
