
namespace com.ecma_international.standards.ecma_323.csta.ed4
{
    #region AVMgetFolders

    /// <summary>
    /// AVMgetFolders
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AVMgetFolders", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.Xml.Serialization.XmlRootAttribute("AVMGetFolders", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AVMgetFolders
    {
        private CSTACommonArguments argumentsField;
        private DeviceID deviceField;
        private string localeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments
        {
            get
            {
                return this.argumentsField;
            }
            set
            {
                this.argumentsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }
    }
    #endregion

    #region AVMdeleteGreeting

    /// <summary>
    /// AVMdeleteGreeting
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AVMdeleteGreeting", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.Xml.Serialization.XmlRootAttribute("AVMDeleteGreeting", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AVMdeleteGreeting
    {
        private CSTACommonArguments argumentsField;
        private ConnectionID connectionField;
        private DeviceID deviceField;
        private string greetingIDField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments
        {
            get
            {
                return this.argumentsField;
            }
            set
            {
                this.argumentsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConnectionID connection
        {
            get
            {
                return this.connectionField;
            }
            set
            {
                this.connectionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string greetingID
        {
            get
            {
                return this.greetingIDField;
            }
            set
            {
                this.greetingIDField = value;
            }
        }
    }
    #endregion

    #region AVMsetMessageState

    /// <summary>
    /// AVMsetMessageState
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AVMsetMessageState", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.Xml.Serialization.XmlRootAttribute("AVMSetMessageState", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AVMsetMessageState
    {
        private CSTACommonArguments argumentsField;
        private DeviceID deviceField;
        private long messageField;
        private bool messageFieldSpecified;
        private voicemailStates newStateField;
        private bool newStateFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments
        {
            get
            {
                return this.argumentsField;
            }
            set
            {
                this.argumentsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageSpecified
        {
            get
            {
                return this.messageFieldSpecified;
            }
            set
            {
                this.messageFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public voicemailStates newState
        {
            get
            {
                return this.newStateField;
            }
            set
            {
                this.newStateField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newStateSpecified
        {
            get
            {
                return this.newStateFieldSpecified;
            }
            set
            {
                this.newStateFieldSpecified = value;
            }
        }
    }
    #endregion

    #region AVMsubmitGreeting

    /// <summary>
    /// AVMsubmitGreeting
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AVMsubmitGreeting", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.Xml.Serialization.XmlRootAttribute("AVMSubmitGreeting", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AVMsubmitGreeting
    {
        private CSTACommonArguments argumentsField;
        private ConnectionID connectionField;
        private DeviceID deviceField;
        private string greetingIDField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments
        {
            get
            {
                return this.argumentsField;
            }
            set
            {
                this.argumentsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConnectionID connection
        {
            get
            {
                return this.connectionField;
            }
            set
            {
                this.connectionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string greetingID
        {
            get
            {
                return this.greetingIDField;
            }
            set
            {
                this.greetingIDField = value;
            }
        }
    }
    #endregion

    #region AVMListenMessage
    /// <summary>
    /// AVMlistenMessage
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AVMlistenMessage", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.Xml.Serialization.XmlRootAttribute("AVMListenMessage", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AVMlistenMessage
    {
        private CSTACommonArguments argumentsField;
        private DeviceID targetDeviceField;
        private DeviceID listenDeviceField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments
        {
            get
            {
                return this.argumentsField;
            }
            set
            {
                this.argumentsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID targetDevice
        {
            get
            {
                return this.targetDeviceField;
            }
            set
            {
                this.targetDeviceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID listenDevice
        {
            get
            {
                return this.listenDeviceField;
            }
            set
            {
                this.listenDeviceField = value;
            }
        }
    }
    #endregion

    #region AVMPickupMessage
    /// <summary>
    /// AVMpickupMessage
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AVMpickupMessage", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
    [System.Xml.Serialization.XmlRootAttribute("AVMPickupMessage", Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AVMpickupMessage
    {
        private CSTACommonArguments argumentsField;
        private DeviceID targetDeviceField;
        private DeviceID pickupDeviceField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CSTACommonArguments arguments
        {
            get
            {
                return this.argumentsField;
            }
            set
            {
                this.argumentsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID targetDevice
        {
            get
            {
                return this.targetDeviceField;
            }
            set
            {
                this.targetDeviceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceID pickupDevice
        {
            get
            {
                return this.pickupDeviceField;
            }
            set
            {
                this.pickupDeviceField = value;
            }
        }
    }
    #endregion
}
