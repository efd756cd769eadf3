#pragma warning disable 1591

namespace OpenCTI_XProvider.Apache_Cassandra
{
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class NodeNumber {
		
		private long area0Field;
		
		private bool area0FieldSpecified;
		
		private long area1Field;
		
		private bool area1FieldSpecified;
		
		private long area2Field;
		
		private bool area2FieldSpecified;
		
		/// <remarks/>
		public long area0 {
			get {
				return this.area0Field;
			}
			set {
				this.area0Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool area0Specified {
			get {
				return this.area0FieldSpecified;
			}
			set {
				this.area0FieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public long area1 {
			get {
				return this.area1Field;
			}
			set {
				this.area1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool area1Specified {
			get {
				return this.area1FieldSpecified;
			}
			set {
				this.area1FieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public long area2 {
			get {
				return this.area2Field;
			}
			set {
				this.area2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool area2Specified {
			get {
				return this.area2FieldSpecified;
			}
			set {
				this.area2FieldSpecified = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class ChargedDevice {
		
		private DeviceID itemField;
		
		private ItemChoiceType4 itemElementNameField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("nonOperator", typeof(DeviceID))]
		[System.Xml.Serialization.XmlElementAttribute("operator", typeof(DeviceID))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
		public DeviceID Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemChoiceType4 ItemElementName {
			get {
				return this.itemElementNameField;
			}
			set {
				this.itemElementNameField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class CDRInformationItem {
		
		private string recordNumberField;
		
		private string recordCreationTimeField;
		
		private CallingDeviceID callingDeviceField;
		
		private CalledDeviceID calledDeviceField;
		
		private AssociatedCallingDeviceID associatedCallingDeviceField;
		
		private AssociatedCalledDeviceID associatedCalledDeviceField;
		
		private NetworkCallingDeviceID networkCallingDeviceField;
		
		private NetworkCalledDeviceID networkCalledDeviceField;
		
		private CallCharacteristics callCharacteristicsField;
		
		private MediaCallCharacteristics mediaCallCharacteristicsField;
		
		private ChargedDevice chargedDeviceField;
		
		private ConnectionID recordedCallField;
		
		private NodeNumber nodeNumberField;
		
		private long tariffTableField;
		
		private bool tariffTableFieldSpecified;
		
		private string connectionStartField;
		
		private string connectionEndField;
		
		private long connectionDurationField;
		
		private bool connectionDurationFieldSpecified;
		
		private string accessCodeField;
		
		private long carrierField;
		
		private bool carrierFieldSpecified;
		
		private long selectedRouteField;
		
		private bool selectedRouteFieldSpecified;
		
		private BillingID billingIDField;
		
		private bool billingIDFieldSpecified;
		
		private ChargingInfo chargingInfoField;
		
		private SupplServiceInfo supplServiceInfoField;
		
		private ReasonForTerm reasonForTermField;
		
		private bool reasonForTermFieldSpecified;
		
		private byte[] authCodeField;
		
		private byte[] accountInfoField;
		
		private DeviceCategory deviceCategoryField;
		
		private bool deviceCategoryFieldSpecified;
		
		private NamedDeviceTypes namedDeviceTypesField;
		
		private bool namedDeviceTypesFieldSpecified;
		
		private DeviceID operatorDeviceField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string recordNumber {
			get {
				return this.recordNumberField;
			}
			set {
				this.recordNumberField = value;
			}
		}
		
		/// <remarks/>
		public string recordCreationTime {
			get {
				return this.recordCreationTimeField;
			}
			set {
				this.recordCreationTimeField = value;
			}
		}
		
		/// <remarks/>
		public CallingDeviceID callingDevice {
			get {
				return this.callingDeviceField;
			}
			set {
				this.callingDeviceField = value;
			}
		}
		
		/// <remarks/>
		public CalledDeviceID calledDevice {
			get {
				return this.calledDeviceField;
			}
			set {
				this.calledDeviceField = value;
			}
		}
		
		/// <remarks/>
		public AssociatedCallingDeviceID associatedCallingDevice {
			get {
				return this.associatedCallingDeviceField;
			}
			set {
				this.associatedCallingDeviceField = value;
			}
		}
		
		/// <remarks/>
		public AssociatedCalledDeviceID associatedCalledDevice {
			get {
				return this.associatedCalledDeviceField;
			}
			set {
				this.associatedCalledDeviceField = value;
			}
		}
		
		/// <remarks/>
		public NetworkCallingDeviceID networkCallingDevice {
			get {
				return this.networkCallingDeviceField;
			}
			set {
				this.networkCallingDeviceField = value;
			}
		}
		
		/// <remarks/>
		public NetworkCalledDeviceID networkCalledDevice {
			get {
				return this.networkCalledDeviceField;
			}
			set {
				this.networkCalledDeviceField = value;
			}
		}
		
		/// <remarks/>
		public CallCharacteristics callCharacteristics {
			get {
				return this.callCharacteristicsField;
			}
			set {
				this.callCharacteristicsField = value;
			}
		}
		
		/// <remarks/>
		public MediaCallCharacteristics mediaCallCharacteristics {
			get {
				return this.mediaCallCharacteristicsField;
			}
			set {
				this.mediaCallCharacteristicsField = value;
			}
		}
		
		/// <remarks/>
		public ChargedDevice chargedDevice {
			get {
				return this.chargedDeviceField;
			}
			set {
				this.chargedDeviceField = value;
			}
		}
		
		/// <remarks/>
		public ConnectionID recordedCall {
			get {
				return this.recordedCallField;
			}
			set {
				this.recordedCallField = value;
			}
		}
		
		/// <remarks/>
		public NodeNumber nodeNumber {
			get {
				return this.nodeNumberField;
			}
			set {
				this.nodeNumberField = value;
			}
		}
		
		/// <remarks/>
		public long tariffTable {
			get {
				return this.tariffTableField;
			}
			set {
				this.tariffTableField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tariffTableSpecified {
			get {
				return this.tariffTableFieldSpecified;
			}
			set {
				this.tariffTableFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public string connectionStart {
			get {
				return this.connectionStartField;
			}
			set {
				this.connectionStartField = value;
			}
		}
		
		/// <remarks/>
		public string connectionEnd {
			get {
				return this.connectionEndField;
			}
			set {
				this.connectionEndField = value;
			}
		}
		
		/// <remarks/>
		public long connectionDuration {
			get {
				return this.connectionDurationField;
			}
			set {
				this.connectionDurationField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool connectionDurationSpecified {
			get {
				return this.connectionDurationFieldSpecified;
			}
			set {
				this.connectionDurationFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public string accessCode {
			get {
				return this.accessCodeField;
			}
			set {
				this.accessCodeField = value;
			}
		}
		
		/// <remarks/>
		public long carrier {
			get {
				return this.carrierField;
			}
			set {
				this.carrierField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool carrierSpecified {
			get {
				return this.carrierFieldSpecified;
			}
			set {
				this.carrierFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public long selectedRoute {
			get {
				return this.selectedRouteField;
			}
			set {
				this.selectedRouteField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool selectedRouteSpecified {
			get {
				return this.selectedRouteFieldSpecified;
			}
			set {
				this.selectedRouteFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public BillingID billingID {
			get {
				return this.billingIDField;
			}
			set {
				this.billingIDField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool billingIDSpecified {
			get {
				return this.billingIDFieldSpecified;
			}
			set {
				this.billingIDFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public ChargingInfo chargingInfo {
			get {
				return this.chargingInfoField;
			}
			set {
				this.chargingInfoField = value;
			}
		}
		
		/// <remarks/>
		public SupplServiceInfo supplServiceInfo {
			get {
				return this.supplServiceInfoField;
			}
			set {
				this.supplServiceInfoField = value;
			}
		}
		
		/// <remarks/>
		public ReasonForTerm reasonForTerm {
			get {
				return this.reasonForTermField;
			}
			set {
				this.reasonForTermField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool reasonForTermSpecified {
			get {
				return this.reasonForTermFieldSpecified;
			}
			set {
				this.reasonForTermFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
		public byte[] authCode {
			get {
				return this.authCodeField;
			}
			set {
				this.authCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
		public byte[] accountInfo {
			get {
				return this.accountInfoField;
			}
			set {
				this.accountInfoField = value;
			}
		}
		
		/// <remarks/>
		public DeviceCategory deviceCategory {
			get {
				return this.deviceCategoryField;
			}
			set {
				this.deviceCategoryField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool deviceCategorySpecified {
			get {
				return this.deviceCategoryFieldSpecified;
			}
			set {
				this.deviceCategoryFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public NamedDeviceTypes namedDeviceTypes {
			get {
				return this.namedDeviceTypesField;
			}
			set {
				this.namedDeviceTypesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool namedDeviceTypesSpecified {
			get {
				return this.namedDeviceTypesFieldSpecified;
			}
			set {
				this.namedDeviceTypesFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public DeviceID operatorDevice {
			get {
				return this.operatorDeviceField;
			}
			set {
				this.operatorDeviceField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("callingDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class CallingDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("calledDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class CalledDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("associatedCallingDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class AssociatedCallingDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("associatedCalledDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class AssociatedCalledDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("networkCallingDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class NetworkCallingDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("networkCalledDevice", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class NetworkCalledDeviceID : ExtendedDeviceID {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	[System.Xml.Serialization.XmlRootAttribute("callCharacteristics", Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4", IsNullable=false)]
	public partial class CallCharacteristics {
		
		private bool acdCallField;
		
		private bool acdCallFieldSpecified;
		
		private bool lowPriorityCallField;
		
		private bool lowPriorityCallFieldSpecified;
		
		private bool priorityCallField;
		
		private bool priorityCallFieldSpecified;
		
		private bool highPriorityCallField;
		
		private bool highPriorityCallFieldSpecified;
		
		private bool maintainanceCallField;
		
		private bool maintainanceCallFieldSpecified;
		
		private bool directAgentField;
		
		private bool directAgentFieldSpecified;
		
		private bool assistCallField;
		
		private bool assistCallFieldSpecified;
		
		private bool voiceUnitCallField;
		
		private bool voiceUnitCallFieldSpecified;
		
		private bool privateCallField;
		
		private bool privateCallFieldSpecified;
		
		private bool personalCallField;
		
		private bool personalCallFieldSpecified;
		
		private bool sensitiveCallField;
		
		private bool sensitiveCallFieldSpecified;
		
		private bool confidentialCallField;
		
		private bool confidentialCallFieldSpecified;
		
		private bool encryptedCallField;
		
		private bool encryptedCallFieldSpecified;
		
		/// <remarks/>
		public bool acdCall {
			get {
				return this.acdCallField;
			}
			set {
				this.acdCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool acdCallSpecified {
			get {
				return this.acdCallFieldSpecified;
			}
			set {
				this.acdCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool lowPriorityCall {
			get {
				return this.lowPriorityCallField;
			}
			set {
				this.lowPriorityCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool lowPriorityCallSpecified {
			get {
				return this.lowPriorityCallFieldSpecified;
			}
			set {
				this.lowPriorityCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool priorityCall {
			get {
				return this.priorityCallField;
			}
			set {
				this.priorityCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool priorityCallSpecified {
			get {
				return this.priorityCallFieldSpecified;
			}
			set {
				this.priorityCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool highPriorityCall {
			get {
				return this.highPriorityCallField;
			}
			set {
				this.highPriorityCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool highPriorityCallSpecified {
			get {
				return this.highPriorityCallFieldSpecified;
			}
			set {
				this.highPriorityCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool maintainanceCall {
			get {
				return this.maintainanceCallField;
			}
			set {
				this.maintainanceCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool maintainanceCallSpecified {
			get {
				return this.maintainanceCallFieldSpecified;
			}
			set {
				this.maintainanceCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool directAgent {
			get {
				return this.directAgentField;
			}
			set {
				this.directAgentField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool directAgentSpecified {
			get {
				return this.directAgentFieldSpecified;
			}
			set {
				this.directAgentFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool assistCall {
			get {
				return this.assistCallField;
			}
			set {
				this.assistCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool assistCallSpecified {
			get {
				return this.assistCallFieldSpecified;
			}
			set {
				this.assistCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool voiceUnitCall {
			get {
				return this.voiceUnitCallField;
			}
			set {
				this.voiceUnitCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool voiceUnitCallSpecified {
			get {
				return this.voiceUnitCallFieldSpecified;
			}
			set {
				this.voiceUnitCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool privateCall {
			get {
				return this.privateCallField;
			}
			set {
				this.privateCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool privateCallSpecified {
			get {
				return this.privateCallFieldSpecified;
			}
			set {
				this.privateCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool personalCall {
			get {
				return this.personalCallField;
			}
			set {
				this.personalCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool personalCallSpecified {
			get {
				return this.personalCallFieldSpecified;
			}
			set {
				this.personalCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool sensitiveCall {
			get {
				return this.sensitiveCallField;
			}
			set {
				this.sensitiveCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sensitiveCallSpecified {
			get {
				return this.sensitiveCallFieldSpecified;
			}
			set {
				this.sensitiveCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool confidentialCall {
			get {
				return this.confidentialCallField;
			}
			set {
				this.confidentialCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool confidentialCallSpecified {
			get {
				return this.confidentialCallFieldSpecified;
			}
			set {
				this.confidentialCallFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public bool encryptedCall {
			get {
				return this.encryptedCallField;
			}
			set {
				this.encryptedCallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool encryptedCallSpecified {
			get {
				return this.encryptedCallFieldSpecified;
			}
			set {
				this.encryptedCallFieldSpecified = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class CSTAPrivateData {
		
		private byte[] stringField;
		
		private CSTAPrivateDataPrivate privateField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("string", typeof(byte[]), DataType="hexBinary")]
		public byte[] @string {
			get {
				return this.stringField;
			}
			set {
				this.stringField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("private", typeof(CSTAPrivateDataPrivate))]
		public CSTAPrivateDataPrivate @private {
			get {
				return this.privateField;
			}
			set {
				this.privateField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class CSTAPrivateDataPrivate {
		
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class SecurityInfo {
		
		private object itemField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("private", typeof(SecurityInfoPrivate))]
		[System.Xml.Serialization.XmlElementAttribute("string", typeof(byte[]), DataType="hexBinary")]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
	public partial class SecurityInfoPrivate {
		
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}
}

#pragma warning restore 1591
