[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum AgentState {
    agentNotReady,
    agentNull,
    agentReady,
    agentBusy,
    agentWorkingAfterCall,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum AgentStateCondition {
    forcedPause,
    other,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum AppearanceType {
    selectedStandard,
    basicStandard,
    basicBridged,
    exclusiveBridged,
    independentSharedBridged,
    interdependentSharedBridged,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum AttributeToQuery {
    encodingAlgorithm,
    samplingRate,
    duration,
    filename,
    currentPosition,
    currentSpeed,
    currentVolume,
    currentLevel,
    currentState,
    grammars,
    language,
    mode,
    retainAudio,
    silenceTimeout,
    maxTimeout,
    babbleTimeout,
    endSilence,
    rejectionThreshold,
    autoInterruptible,
    innerXml,
    interdigitTimeout,
    preflush,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum AutoOriginate {
    prompt,
    doNotPrompt,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum BillingID {
    normalCharging,
    reverseCharging,
    creditCardCharging,
    callForwarding,
    callDeflection,
    callTransfer,
    other,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum CDRReason {
    timeout,
    thresholdReached,
    other,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum CDRTermReason {
    endOfDataDetected,
    errorDetected,
    thresholdReached,
    other,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum CDRTransferMode {
    transferAtEndOfCall,
    transferOnRequest,
    transferOnThresholdReached,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum CallStateInfo {
    ACTIVE,
    HELD,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://openapi.common.galdevia.com/")]
public enum ChangeType {
    ADD,
    MODIFY,
    DELETE,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum CharacterSet {
    ascii,
    unicode,
    proprietary,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ConnectionMode {
    consultationConference,
    consultationConferenceHold,
    directedPickup,
    join,
    singleStepConference,
    singleStepConferenceHold,
    singleStepTransfer,
    transfer,
    direct,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ConnectionView {
    @fixed,
    local,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute("consultOptions", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ConsultOptions {
    unrestricted,
    consultOnly,
    transferOnly,
    conferenceOnly,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://openapi.common.galdevia.com/")]
public enum ContactType {
    GLOBAL,
    PERSONAL,
    OUTLOOK,
    EXTERNAL,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum CurrentState {
    formed,
    dtmfDetected,
    play,
    playing,
    ready,
    @record,
    review,
    speechDetected,
    started,
    stop,
    suspendPlay,
    suspendRecord,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum DataChangeType {
    DataInserted,
    DataUpdated,
    DataDeleted,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum DataCollType {
    digits,
    telTones,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum DataPathDirection {
    computeFunctionToObject,
    objectToComputeFunction,
    bidirectional,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum DataPathType {
    text,
    voice,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://conferencing.galdevia.com/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum DayOfWeekType {
    SUN,
    MON,
    TUE,
    WED,
    THU,
    FRI,
    SAT,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum DcollCause {
    flushCharReceived,
    charCountReceived,
    timeout,
    sfTerminated,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum DestinationCondition {
    humanVoice,
    answeringMachine,
    facsimileMachine,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum DetectionAction {
    clearCalledConnection,
    remainConnected,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum DeviceCategory {
    acd,
    group,
    networkInterface,
    park,
    routeingDevice,
    station,
    voiceUnit,
    other,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum DigitMode {
    rotaryPulse,
    dTMF,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum DynamicFeatureSupported {
    none,
    all,
    some,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum EncodingAlgorithm {
    aDPCM6K,
    aDPCM8K,
    muLawPCM6K,
    aLawPCM6K,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[System.Xml.Serialization.XmlRootAttribute("cause", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum EventCause {
    aCDBusy,
    aCDForward,
    aCDSaturated,
    activation,
    activeParticipation,
    alertTimeExpired,
    alternate,
    autoWork,
    babble,
    badAttribute,
    badGrammar,
    badURI,
    badVoice,
    blocked,
    busy,
    busyOverflow,
    calendarOverflow,
    callBack,
    callCancelled,
    callForward,
    callForwardImmediate,
    callForwardBusy,
    callForwardNoAnswer,
    callNotAnswered,
    callPickup,
    campOn,
    campOnTrunks,
    capacityOverflow,
    characterCountReached,
    conference,
    consultation,
    destDetected,
    destNotObtainable,
    destOutOfOrder,
    distributed,
    distributionDelay,
    doNotDisturb,
    dTMFDigitDetected,
    duplicateDTMF,
    durationExceeded,
    earlyStop,
    emptyQueue,
    endOfMessageDetected,
    enteringDistribution,
    forcedPause,
    forcedTransition,
    incompatibleDestination,
    interdigitTimeout,
    intrude,
    invalidAccountCode,
    invalidConnection,
    invalidConnectionState,
    invalidNumberFormat,
    joinCall,
    keyOperation,
    keyOperationInUse,
    lockout,
    maintenance,
    makeCall,
    makePredictiveCall,
    maxTimeout,
    messageDurationExceeded,
    messageSizeExceeded,
    multipleAlerting,
    multipleQueuing,
    networkCongestion,
    networkDialling,
    networkNotObtainable,
    networkOutOfOrder,
    networkSignal,
    newCall,
    nextMessage,
    noAvailableAgents,
    normal,
    normalClearing,
    noAudioSaved,
    noQueue,
    noRule,
    noSpeechDetected,
    notAvailableBearerService,
    notSupportedBearerService,
    numberChanged,
    numberUnallocated,
    outOfGrammar,
    overflow,
    @override,
    park,
    pathReplacement,
    queueCleared,
    queueTimeOverflow,
    recall,
    recallBusy,
    recallForwarded,
    recallNoAnswer,
    recallResourcesNotAvailable,
    redirected,
    remainsInQueue,
    reorderTone,
    reserved,
    resourcesNotAvailable,
    selectedTrunkBusy,
    silentParticipation,
    singleStepConference,
    singleStepTransfer,
    speechDetected,
    suspend,
    switchingFunctionTerminated,
    terminationCharacterReceived,
    timeout,
    transfer,
    trunksBusy,
    unauthorisedBearerService,
    unknownOverflow,
    waitingforline,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://openapi.common.galdevia.com/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum EventType {
    CapabilityExchangeServicesCallbackEvents,
    SystemServicesCallbackEvents,
    MonitoringServicesCallbackEvents,
    SnapshotServicesCallbackEvents,
    CallControlFeaturesEvents,
    CallAssociatedFeaturesEvents,
    MediaAttachmentFeaturesEvents,
    RoutingServicesCallbackEvents,
    PhysicalDeviceFeaturesEvents,
    LogicalDeviceFeaturesEvents,
    DeviceMaintenanceEvents,
    IOServicesFeaturesCallbackEvents,
    DataCollectionServicesCallbackEvents,
    CallDataRecordingServicesCallbackEvents,
    VendorSpecificExtensionsServicesCallbackEvents,
    VoicemailServicesEvents,
    RecordingServicesEvents,
    CallLogEvents,
    DirectoryEvents,
    ImEvents,
    PresenceEvents,
    LogoutEvents,
    PhotoChangeEvents,
    IPOConfigChangeEvents,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum ForwardDefault {
    forwardingTypeAndForwardDN,
    forwardingType,
    forwardDN,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum ForwardingType {
    forwardImmediate,
    forwardBusy,
    forwardNoAns,
    forwardDND,
    forwardBusyInt,
    forwardBusyExt,
    forwardNoAnsInt,
    forwardNoAnsExt,
    forwardImmInt,
    forwardImmExt,
    forwardDNDInt,
    forwardDNDExt,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://openapi.common.galdevia.com/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum HttpMethod {
    GET,
    POST,
    WEBSOCKET,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://com.galdevia.inkaba.dal")]
public enum IPOConfigurationDataType {
    UserWrapUpTime,
    HuntGroupRingMode,
    DirectoryPersonalUpdate,
    UserProfile,
    UserActiveProfile,
    UserProfileName,
    UserCallPickupEnabled,
    UserActiveGreetingId,
    UserMobilityMode,
    UserForwardingNumber,
    UserForwardingType,
    UserMobileTwinningNumber,
    UserTelecommuterNumber,
    UserTelecommuterTestCallRequired,
    UserTelecommuterContinuous,
    UserMobileTwinningEnabled,
    UserForwardingEnabled,
    UserRingbackEnabled,
    UserVoicemailOn,
    UserVoicemailEmailOn,
    UserVoicemailEmailMode,
    UserVoicemailRingbackOn,
    UserVoicemailCallMeBackOn,
    UserVoiceMailOnPhone,
    UserVoicemailOutcallingEnabled,
    UserVoicemailOutcallingNumber,
    UserHomeNumber,
    UserMobileNumber,
    UserPassword,
    UserWebConferenceUrl,
    MeetMeConfPin,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
public enum IgnoreUnsupportedParameters {
    ignoreParameters,
    rejectMessage,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ItemChoiceType {
    deviceIdentifier,
    notKnown,
    restricted,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ItemChoiceType1 {
    notKnown,
    notRequired,
    notSpecified,
    numberDialed,
    restricted,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
public enum ItemChoiceType2 {
    globallyUniqueCallLinkageID,
    subDomainCallLinkageID,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
public enum ItemChoiceType3 {
    globallyUniqueThreadID,
    subDomainThreadID,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
public enum ItemChoiceType4 {
    nonOperator,
    @operator,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ItemChoiceType5 {
    deviceID,
    notKnown,
    restricted,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
public enum ItemChoiceType6 {
    noCountAvailable,
    noListAvailable,
    retryCount,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ItemChoiceType7 {
    computerProvided,
    switchProvided,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ItemsChoiceType {
    autoInterruptible,
    babbleTimeout,
    currentGain,
    currentPosition,
    currentSpeed,
    currentState,
    currentVolume,
    duration,
    encodingAlgorithm,
    endSilence,
    filename,
    grammars,
    innerXml,
    interdigitTimeout,
    language,
    maxTimeout,
    mode,
    preflush,
    rejectionThreshold,
    retainAudio,
    samplingRate,
    silenceTimeout,
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IncludeInSchema=false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public enum ItemsChoiceType1 {
    autoInterruptible,
    babbleTimeout,
    currentGain,
    currentSpeed,
    currentVolume,
    endSilence,
    grammars,
    innerXml,
    interdigitTimeout,
    language,
    maxTimeout,
    mode,
    preflush,
    rejectionThreshold,
    retainAudio,
    silenceTimeout,
}
