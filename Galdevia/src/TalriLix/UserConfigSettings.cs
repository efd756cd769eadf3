namespace TalriLix {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://com.galdevia.inkaba.dal")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://com.galdevia.inkaba.dal", IsNullable=false)]
    public partial class UserConfigSettings {
        
        private bool mobilityFeaturesEnabledField;
        
        private bool mobilityFeaturesEnabledFieldSpecified;
        
        private bool pelriNexTelecommuterEnabledField;
        
        private bool pelriNexTelecommuterEnabledFieldSpecified;
        
        private bool mobileTwinningEnabledField;
        
        private bool mobileTwinningEnabledFieldSpecified;
        
        private string mobileTwinningNumberField;
        
        private string conferencePinField;
        
        private string conferenceBridgeNumberField;
        
        private string conferenceBridgeDIDNumberField;
        
        private bool forwardOnNoAnswerField;
        
        private bool forwardOnNoAnswerFieldSpecified;
        
        private bool forwardOnBusyField;
        
        private bool forwardOnBusyFieldSpecified;
        
        private bool forwardAllField;
        
        private bool forwardAllFieldSpecified;
        
        private bool forwardHuntGroupCallsField;
        
        private bool forwardHuntGroupCallsFieldSpecified;
        
        private string forwardingNumberField;
        
        private string followMeNumberField;
        
        private bool doNotDisturbField;
        
        private bool doNotDisturbFieldSpecified;
        
        private string[] doNotDisturbOverridesField;
        
        private bool outgoingCallBarredField;
        
        private bool outgoingCallBarredFieldSpecified;
        
        private long noAnswerTimeField;
        
        private bool noAnswerTimeFieldSpecified;
        
        private bool loginCodeConfiguredField;
        
        private bool loginCodeConfiguredFieldSpecified;
        
        private bool absentMessageEnabledField;
        
        private bool absentMessageEnabledFieldSpecified;
        
        private string absentMessageIdField;
        
        private string absentMessageTextField;
        
        private bool voicemailEnabledField;
        
        private bool voicemailEnabledFieldSpecified;
        
        private bool voicemailRingbackEnabledField;
        
        private bool voicemailRingbackEnabledFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool mobilityFeaturesEnabled {
            get {
                return this.mobilityFeaturesEnabledField;
            }
            set {
                this.mobilityFeaturesEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mobilityFeaturesEnabledSpecified {
            get {
                return this.mobilityFeaturesEnabledFieldSpecified;
            }
            set {
                this.mobilityFeaturesEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pelriNexTelecommuterEnabled {
            get {
                return this.pelriNexTelecommuterEnabledField;
            }
            set {
                this.pelriNexTelecommuterEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pelriNexTelecommuterEnabledSpecified {
            get {
                return this.pelriNexTelecommuterEnabledFieldSpecified;
            }
            set {
                this.pelriNexTelecommuterEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool mobileTwinningEnabled {
            get {
                return this.mobileTwinningEnabledField;
            }
            set {
                this.mobileTwinningEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mobileTwinningEnabledSpecified {
            get {
                return this.mobileTwinningEnabledFieldSpecified;
            }
            set {
                this.mobileTwinningEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mobileTwinningNumber {
            get {
                return this.mobileTwinningNumberField;
            }
            set {
                this.mobileTwinningNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string conferencePin {
            get {
                return this.conferencePinField;
            }
            set {
                this.conferencePinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string conferenceBridgeNumber {
            get {
                return this.conferenceBridgeNumberField;
            }
            set {
                this.conferenceBridgeNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string conferenceBridgeDIDNumber {
            get {
                return this.conferenceBridgeDIDNumberField;
            }
            set {
                this.conferenceBridgeDIDNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool forwardOnNoAnswer {
            get {
                return this.forwardOnNoAnswerField;
            }
            set {
                this.forwardOnNoAnswerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forwardOnNoAnswerSpecified {
            get {
                return this.forwardOnNoAnswerFieldSpecified;
            }
            set {
                this.forwardOnNoAnswerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool forwardOnBusy {
            get {
                return this.forwardOnBusyField;
            }
            set {
                this.forwardOnBusyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forwardOnBusySpecified {
            get {
                return this.forwardOnBusyFieldSpecified;
            }
            set {
                this.forwardOnBusyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool forwardAll {
            get {
                return this.forwardAllField;
            }
            set {
                this.forwardAllField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forwardAllSpecified {
            get {
                return this.forwardAllFieldSpecified;
            }
            set {
                this.forwardAllFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool forwardHuntGroupCalls {
            get {
                return this.forwardHuntGroupCallsField;
            }
            set {
                this.forwardHuntGroupCallsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forwardHuntGroupCallsSpecified {
            get {
                return this.forwardHuntGroupCallsFieldSpecified;
            }
            set {
                this.forwardHuntGroupCallsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forwardingNumber {
            get {
                return this.forwardingNumberField;
            }
            set {
                this.forwardingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string followMeNumber {
            get {
                return this.followMeNumberField;
            }
            set {
                this.followMeNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool doNotDisturb {
            get {
                return this.doNotDisturbField;
            }
            set {
                this.doNotDisturbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doNotDisturbSpecified {
            get {
                return this.doNotDisturbFieldSpecified;
            }
            set {
                this.doNotDisturbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("doNotDisturbOverrides", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] doNotDisturbOverrides {
            get {
                return this.doNotDisturbOverridesField;
            }
            set {
                this.doNotDisturbOverridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool outgoingCallBarred {
            get {
                return this.outgoingCallBarredField;
            }
            set {
                this.outgoingCallBarredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outgoingCallBarredSpecified {
            get {
                return this.outgoingCallBarredFieldSpecified;
            }
            set {
                this.outgoingCallBarredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long noAnswerTime {
            get {
                return this.noAnswerTimeField;
            }
            set {
                this.noAnswerTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noAnswerTimeSpecified {
            get {
                return this.noAnswerTimeFieldSpecified;
            }
            set {
                this.noAnswerTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool loginCodeConfigured {
            get {
                return this.loginCodeConfiguredField;
            }
            set {
                this.loginCodeConfiguredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loginCodeConfiguredSpecified {
            get {
                return this.loginCodeConfiguredFieldSpecified;
            }
            set {
                this.loginCodeConfiguredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool absentMessageEnabled {
            get {
                return this.absentMessageEnabledField;
            }
            set {
                this.absentMessageEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool absentMessageEnabledSpecified {
            get {
                return this.absentMessageEnabledFieldSpecified;
            }
            set {
                this.absentMessageEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string absentMessageId {
            get {
                return this.absentMessageIdField;
            }
            set {
                this.absentMessageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string absentMessageText {
            get {
                return this.absentMessageTextField;
            }
            set {
                this.absentMessageTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool voicemailEnabled {
            get {
                return this.voicemailEnabledField;
            }
            set {
                this.voicemailEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voicemailEnabledSpecified {
            get {
                return this.voicemailEnabledFieldSpecified;
            }
            set {
                this.voicemailEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool voicemailRingbackEnabled {
            get {
                return this.voicemailRingbackEnabledField;
            }
            set {
                this.voicemailRingbackEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voicemailRingbackEnabledSpecified {
            get {
                return this.voicemailRingbackEnabledFieldSpecified;
            }
            set {
                this.voicemailRingbackEnabledFieldSpecified = value;
            }
        }
    }
}
