// CSTA data-model types that INotification's signatures name; their members come in with the event handler.

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ARSRecordCallStartedEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMGetVoicemailConfigEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMGreetingSnapshotData
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMVoicemailStatusEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class AVMsnapshotData
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class Conferencce
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class GetScheduledConferenceSnapshotEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class IPOConfigDataChangedEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class PhotoChangedEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ScheduledConferenceEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class SnapshotDeviceResponseInfo
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class UserConfigDataChangedEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class callLogEntry
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class directoryEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class directoryGroupChangeEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class telephonyPresenceEvent
{
}

[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable = false)]
public partial class ConnectionID
{
    public string callID { get; set; }
    public string deviceID { get; set; }
}

public enum AdditionalServiceType
{
    none,
}

public enum CallControlServices
{
    none,
}

public enum EventCause
{
    none,
}

public enum MediaClassComponents
{
    none,
}

public enum OpenApiErrorCode
{
    none,
}

public enum PresenceState
{
    none,
}

public enum callLogEventType
{
    none,
}

public enum logoutEventReasonCode
{
    none,
}

public enum voicemailStates
{
    none,
}
