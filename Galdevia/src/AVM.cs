using System.Xml.Serialization;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMSnapshotData")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMsnapshotData {
    
    private long messageIdField;
    
    private bool messageIdFieldSpecified;
    
    private voicemailStates newStateField;
    
    private bool newStateFieldSpecified;
    
    private DeviceID senderDeviceField;
    
    private DeviceID targetDeviceField;
    
    private targetTypes targetField;
    
    private bool targetFieldSpecified;
    
    private long dateTimeField;
    
    private long utcDateTimeField;
    
    private string timezoneField;
    
    private long lengthField;
    
    private string targetNameField;
    
    private bool privacyField;
    
    private bool priorityField;
    
    private string vmProMessageIdField;
    
    private string linkField;
    
    private string senderNameField;
    
    private string subjectField;
    
    private bool externalField;
    
    private bool externalFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long messageId {
        get {
            return this.messageIdField;
        }
        set {
            this.messageIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool messageIdSpecified {
        get {
            return this.messageIdFieldSpecified;
        }
        set {
            this.messageIdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public voicemailStates newState {
        get {
            return this.newStateField;
        }
        set {
            this.newStateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool newStateSpecified {
        get {
            return this.newStateFieldSpecified;
        }
        set {
            this.newStateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeviceID senderDevice {
        get {
            return this.senderDeviceField;
        }
        set {
            this.senderDeviceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeviceID targetDevice {
        get {
            return this.targetDeviceField;
        }
        set {
            this.targetDeviceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public targetTypes target {
        get {
            return this.targetField;
        }
        set {
            this.targetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool targetSpecified {
        get {
            return this.targetFieldSpecified;
        }
        set {
            this.targetFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long dateTime {
        get {
            return this.dateTimeField;
        }
        set {
            this.dateTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long utcDateTime {
        get {
            return this.utcDateTimeField;
        }
        set {
            this.utcDateTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string timezone {
        get {
            return this.timezoneField;
        }
        set {
            this.timezoneField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long length {
        get {
            return this.lengthField;
        }
        set {
            this.lengthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string targetName {
        get {
            return this.targetNameField;
        }
        set {
            this.targetNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool privacy {
        get {
            return this.privacyField;
        }
        set {
            this.privacyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool priority {
        get {
            return this.priorityField;
        }
        set {
            this.priorityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vmProMessageId {
        get {
            return this.vmProMessageIdField;
        }
        set {
            this.vmProMessageIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string link {
        get {
            return this.linkField;
        }
        set {
            this.linkField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string senderName {
        get {
            return this.senderNameField;
        }
        set {
            this.senderNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string subject {
        get {
            return this.subjectField;
        }
        set {
            this.subjectField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool external {
        get {
            return this.externalField;
        }
        set {
            this.externalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool externalSpecified {
        get {
            return this.externalFieldSpecified;
        }
        set {
            this.externalFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMStopEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMStopEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMStopEvent {
    
    private EventCause causeField;
    
    private bool causeFieldSpecified;
    
    private DeviceID chargedDeviceField;
    
    private ConnectionID connectionField;
    
    private long durationField;
    
    private CSTACommonArguments extensionsField;
    
    private long messageIdField;
    
    private bool messageIdFieldSpecified;
    
    private string monitorCrossRefIDField;
    
    private ServicesPermitted servicesPermittedField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public EventCause cause {
        get {
            return this.causeField;
        }
        set {
            this.causeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool causeSpecified {
        get {
            return this.causeFieldSpecified;
        }
        set {
            this.causeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeviceID chargedDevice {
        get {
            return this.chargedDeviceField;
        }
        set {
            this.chargedDeviceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConnectionID connection {
        get {
            return this.connectionField;
        }
        set {
            this.connectionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long duration {
        get {
            return this.durationField;
        }
        set {
            this.durationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long messageId {
        get {
            return this.messageIdField;
        }
        set {
            this.messageIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool messageIdSpecified {
        get {
            return this.messageIdFieldSpecified;
        }
        set {
            this.messageIdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServicesPermitted servicesPermitted {
        get {
            return this.servicesPermittedField;
        }
        set {
            this.servicesPermittedField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMSuspendEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMSuspendEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMSuspendEvent {
    
    private EventCause causeField;
    
    private bool causeFieldSpecified;
    
    private DeviceID chargedDeviceField;
    
    private ConnectionID connectionField;
    
    private long durationField;
    
    private CSTACommonArguments extensionsField;
    
    private long messageIdField;
    
    private bool messageIdFieldSpecified;
    
    private string monitorCrossRefIDField;
    
    private ServicesPermitted servicesPermittedField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public EventCause cause {
        get {
            return this.causeField;
        }
        set {
            this.causeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool causeSpecified {
        get {
            return this.causeFieldSpecified;
        }
        set {
            this.causeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeviceID chargedDevice {
        get {
            return this.chargedDeviceField;
        }
        set {
            this.chargedDeviceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConnectionID connection {
        get {
            return this.connectionField;
        }
        set {
            this.connectionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long duration {
        get {
            return this.durationField;
        }
        set {
            this.durationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long messageId {
        get {
            return this.messageIdField;
        }
        set {
            this.messageIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool messageIdSpecified {
        get {
            return this.messageIdFieldSpecified;
        }
        set {
            this.messageIdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServicesPermitted servicesPermitted {
        get {
            return this.servicesPermittedField;
        }
        set {
            this.servicesPermittedField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMGetVoicemailConfigEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMGetVoicemailConfigEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMGetVoicemailConfigEvent {
    
    private CSTACommonArguments argumentsField;
    
    private DeviceID deviceField;
    
    private bool voicemailOnField;
    
    private string voicemailCodeField;
    
    private VoicemailEmailModeType voicemailEmailModeField;
    
    private bool enableRingbackField;
    
    private string emailAddressField;
    
    private string monitorCrossRefIDField;
    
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
    public string voicemailCode {
        get {
            return this.voicemailCodeField;
        }
        set {
            this.voicemailCodeField = value;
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
    public bool enableRingback {
        get {
            return this.enableRingbackField;
        }
        set {
            this.enableRingbackField = value;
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
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMVoicemailStatusEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMVoicemailStatusEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMVoicemailStatusEvent {
    
    private CSTACommonArguments argumentsField;
    
    private string[] switchesField;
    
    private voicemailStatus voicemailStatusField;
    
    private EventCause causeField;
    
    private bool causeFieldSpecified;
    
    private bool embaddedVMModeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments arguments {
        get {
            return this.argumentsField;
        }
        set {
            this.argumentsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("switches", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] switches {
        get {
            return this.switchesField;
        }
        set {
            this.switchesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public voicemailStatus voicemailStatus {
        get {
            return this.voicemailStatusField;
        }
        set {
            this.voicemailStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public EventCause cause {
        get {
            return this.causeField;
        }
        set {
            this.causeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool causeSpecified {
        get {
            return this.causeFieldSpecified;
        }
        set {
            this.causeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool embaddedVMMode {
        get {
            return this.embaddedVMModeField;
        }
        set {
            this.embaddedVMModeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMGreetingSnapshotEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMGreetingSnapshotEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMGreetingSnapshotEvent {
    
    private CSTACommonArguments extensionsField;
    
    private string monitorCrossRefIDField;
    
    private AVMGreetingSnapshotData[] snapshotDataListField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("snapshotDataList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AVMGreetingSnapshotData[] snapshotDataList {
        get {
            return this.snapshotDataListField;
        }
        set {
            this.snapshotDataListField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMGreetingSnapshotData")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMGreetingSnapshotData {
    
    private string greetingIdField;
    
    private string greetingNameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string greetingId {
        get {
            return this.greetingIdField;
        }
        set {
            this.greetingIdField = value;
        }
    }
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMgreetingRecordedEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMgreetingRecordedEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMgreetingRecordedEvent {
    
    private CSTACommonArguments extensionsField;
    
    private string monitorCrossRefIDField;
    
    private string greetingIdField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string greetingId {
        get {
            return this.greetingIdField;
        }
        set {
            this.greetingIdField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMfolderSnapshotEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMFolderSnapshotEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMfolderSnapshotEvent {
    
    private CSTACommonArguments extensionsField;
    
    private string monitorCrossRefIDField;
    
    private AVMfolderSnapshotData[] folderListField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("folderList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AVMfolderSnapshotData[] folderList {
        get {
            return this.folderListField;
        }
        set {
            this.folderListField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMfolderSnapshotData")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMfolderSnapshotData {
    
    private string folderIdField;
    
    private string folderNameField;
    
    private VoicemailFolderType folderTypeField;
    
    private bool folderTypeFieldSpecified;
    
    private AVMfolderSnapshotData[] folderListField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string folderId {
        get {
            return this.folderIdField;
        }
        set {
            this.folderIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string folderName {
        get {
            return this.folderNameField;
        }
        set {
            this.folderNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public VoicemailFolderType folderType {
        get {
            return this.folderTypeField;
        }
        set {
            this.folderTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool folderTypeSpecified {
        get {
            return this.folderTypeFieldSpecified;
        }
        set {
            this.folderTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("folderList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AVMfolderSnapshotData[] folderList {
        get {
            return this.folderListField;
        }
        set {
            this.folderListField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMMessageLeaveInProgressEvent")]
[System.Xml.Serialization.XmlRootAttribute("AVMMessageLeaveInProgressEvent", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMMessageLeaveInProgressEvent {
    
    private CSTACommonArguments extensionsField;
    
    private string monitorCrossRefIDField;
    
    private DeviceID callingDeviceField;
    
    private DeviceID targetDeviceField;
    
    private bool messageLeaveInProgressField;
    
    private string callerNameField;
    
    private bool externalField;
    
    private bool externalFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string monitorCrossRefID {
        get {
            return this.monitorCrossRefIDField;
        }
        set {
            this.monitorCrossRefIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeviceID callingDevice {
        get {
            return this.callingDeviceField;
        }
        set {
            this.callingDeviceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeviceID targetDevice {
        get {
            return this.targetDeviceField;
        }
        set {
            this.targetDeviceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool messageLeaveInProgress {
        get {
            return this.messageLeaveInProgressField;
        }
        set {
            this.messageLeaveInProgressField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string callerName {
        get {
            return this.callerNameField;
        }
        set {
            this.callerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool external {
        get {
            return this.externalField;
        }
        set {
            this.externalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool externalSpecified {
        get {
            return this.externalFieldSpecified;
        }
        set {
            this.externalFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMdeleteMessage")]
[System.Xml.Serialization.XmlRootAttribute("AVMDeleteMessage", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMdeleteMessage {
    
    private CSTACommonArguments argumentsField;
    
    private ConnectionID connectionField;
    
    private DeviceID deviceField;
    
    private long messageField;
    
    private bool messageFieldSpecified;
    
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
    public ConnectionID connection {
        get {
            return this.connectionField;
        }
        set {
            this.connectionField = value;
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
    public long message {
        get {
            return this.messageField;
        }
        set {
            this.messageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool messageSpecified {
        get {
            return this.messageFieldSpecified;
        }
        set {
            this.messageFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", TypeName="AVMresponse")]
[System.Xml.Serialization.XmlRootAttribute("AVMDeleteMessageResponse", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AVMresponse {
    
    private voicemailServiceResult acknowledgementsField;
    
    private bool acknowledgementsFieldSpecified;
    
    private CSTACommonArguments extensionsField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public voicemailServiceResult acknowledgements {
        get {
            return this.acknowledgementsField;
        }
        set {
            this.acknowledgementsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool acknowledgementsSpecified {
        get {
            return this.acknowledgementsFieldSpecified;
        }
        set {
            this.acknowledgementsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CSTACommonArguments extensions {
        get {
            return this.extensionsField;
        }
        set {
            this.extensionsField = value;
        }
    }
}
