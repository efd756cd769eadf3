using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ProxyMakeCall
{
    private DeviceID targetDeviceField;

    private DeviceID callingDeviceField;

    private DeviceID calledDirectoryNumberField;

    private byte[] accountCodeField;

    private byte[] authCodeField;

    private AutoOriginate autoOriginateField;

    private CorrelatorData correlatorDataField;

    private UserData userDataField;

    private CallCharacteristics callCharacteristicsField;

    private MediaCallCharacteristics mediaCallCharacteristicsField;

    private ConnectionInformation callingConnectionInfoField;

    private string subjectOfCallField;

    private string languagePreferencesField;

    private EventCause reasonField;

    private bool reasonFieldSpecified;

    private bool requestForConferenceField;

    private bool conferenceRequestOwnerField;

    private CSTACommonArguments extensionsField;

    /// <remarks/>
    public ProxyMakeCall()
    {
        this.autoOriginateField = AutoOriginate.prompt;
    }

    /// <remarks/>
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

    /// <remarks/>
    public DeviceID callingDevice
    {
        get
        {
            return this.callingDeviceField;
        }
        set
        {
            this.callingDeviceField = value;
        }
    }

    /// <remarks/>
    public DeviceID calledDirectoryNumber
    {
        get
        {
            return this.calledDirectoryNumberField;
        }
        set
        {
            this.calledDirectoryNumberField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary")]
    public byte[] accountCode
    {
        get
        {
            return this.accountCodeField;
        }
        set
        {
            this.accountCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary")]
    public byte[] authCode
    {
        get
        {
            return this.authCodeField;
        }
        set
        {
            this.authCodeField = value;
        }
    }

    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(AutoOriginate.prompt)]
    public AutoOriginate autoOriginate
    {
        get
        {
            return this.autoOriginateField;
        }
        set
        {
            this.autoOriginateField = value;
        }
    }

    /// <remarks/>
    public CorrelatorData correlatorData
    {
        get
        {
            return this.correlatorDataField;
        }
        set
        {
            this.correlatorDataField = value;
        }
    }

    /// <remarks/>
    public UserData userData
    {
        get
        {
            return this.userDataField;
        }
        set
        {
            this.userDataField = value;
        }
    }

    /// <remarks/>
    public CallCharacteristics callCharacteristics
    {
        get
        {
            return this.callCharacteristicsField;
        }
        set
        {
            this.callCharacteristicsField = value;
        }
    }

    /// <remarks/>
    public MediaCallCharacteristics mediaCallCharacteristics
    {
        get
        {
            return this.mediaCallCharacteristicsField;
        }
        set
        {
            this.mediaCallCharacteristicsField = value;
        }
    }

    /// <remarks/>
    public ConnectionInformation callingConnectionInfo
    {
        get
        {
            return this.callingConnectionInfoField;
        }
        set
        {
            this.callingConnectionInfoField = value;
        }
    }

    /// <remarks/>
    public string subjectOfCall
    {
        get
        {
            return this.subjectOfCallField;
        }
        set
        {
            this.subjectOfCallField = value;
        }
    }

    /// <remarks/>
    public string languagePreferences
    {
        get
        {
            return this.languagePreferencesField;
        }
        set
        {
            this.languagePreferencesField = value;
        }
    }

    /// <remarks/>
    public EventCause reason
    {
        get
        {
            return this.reasonField;
        }
        set
        {
            this.reasonField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reasonSpecified
    {
        get
        {
            return this.reasonFieldSpecified;
        }
        set
        {
            this.reasonFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool requestForConference
    {
        get
        {
            return this.requestForConferenceField;
        }
        set
        {
            this.requestForConferenceField = value;
        }
    }

    /// <remarks/>
    public bool conferenceRequestOwner
    {
        get
        {
            return this.conferenceRequestOwnerField;
        }
        set
        {
            this.conferenceRequestOwnerField = value;
        }
    }

    /// <remarks/>
    public CSTACommonArguments extensions
    {
        get
        {
            return this.extensionsField;
        }
        set
        {
            this.extensionsField = value;
        }
    }
}
