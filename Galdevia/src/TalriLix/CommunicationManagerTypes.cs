namespace TalriLix {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectTelUserPwdAuth {
        
        private string nameField;
        
        private string gUIDField;
        
        private long pwdExpiryInSecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long PwdExpiryInSec {
            get {
                return this.pwdExpiryInSecField;
            }
            set {
                this.pwdExpiryInSecField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectTelUserPwdChg {
        
        private string nameField;
        
        private string gUIDField;
        
        private int minLenField;
        
        private int minComplexityField;
        
        private int pwdChgRtnCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinLen {
            get {
                return this.minLenField;
            }
            set {
                this.minLenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinComplexity {
            get {
                return this.minComplexityField;
            }
            set {
                this.minComplexityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PwdChgRtnCode {
            get {
                return this.pwdChgRtnCodeField;
            }
            set {
                this.pwdChgRtnCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectWarning {
        
        private int error_codeField;
        
        private string error_descField;
        
        private int causeField;
        
        private int cause_dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int error_code {
            get {
                return this.error_codeField;
            }
            set {
                this.error_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string error_desc {
            get {
                return this.error_descField;
            }
            set {
                this.error_descField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cause {
            get {
                return this.causeField;
            }
            set {
                this.causeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cause_data {
            get {
                return this.cause_dataField;
            }
            set {
                this.cause_dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectAuthentication {
        
        private responseDataWs_objectAuthenticationError errorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public responseDataWs_objectAuthenticationError error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectAuthenticationError {
        
        private int error_codeField;
        
        private string error_descField;
        
        private int causeField;
        
        private int cause_dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int error_code {
            get {
                return this.error_codeField;
            }
            set {
                this.error_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string error_desc {
            get {
                return this.error_descField;
            }
            set {
                this.error_descField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cause {
            get {
                return this.causeField;
            }
            set {
                this.causeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cause_data {
            get {
                return this.cause_dataField;
            }
            set {
                this.cause_dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectSecurityGeneral {
        
        private responseDataWs_objectSecurityGeneralSecurityAdminSettings securityAdminSettingsField;
        
        private responseDataWs_objectSecurityGeneralServiceUserSettings serviceUserSettingsField;
        
        private responseDataWs_objectSecurityGeneralIpoUserSettings ipoUserSettingsField;
        
        private responseDataWs_objectSecurityGeneralReboot rebootField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public responseDataWs_objectSecurityGeneralSecurityAdminSettings SecurityAdminSettings {
            get {
                return this.securityAdminSettingsField;
            }
            set {
                this.securityAdminSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public responseDataWs_objectSecurityGeneralServiceUserSettings ServiceUserSettings {
            get {
                return this.serviceUserSettingsField;
            }
            set {
                this.serviceUserSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public responseDataWs_objectSecurityGeneralIpoUserSettings IpoUserSettings {
            get {
                return this.ipoUserSettingsField;
            }
            set {
                this.ipoUserSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public responseDataWs_objectSecurityGeneralReboot reboot {
            get {
                return this.rebootField;
            }
            set {
                this.rebootField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectSecurityGeneralSecurityAdminSettings {
        
        private string isUniqueSecAdminField;
        
        private string nameField;
        
        private string passwordField;
        
        private int minPasswordComplexityField;
        
        private int prevPasswordLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IsUniqueSecAdmin {
            get {
                return this.isUniqueSecAdminField;
            }
            set {
                this.isUniqueSecAdminField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordComplexity {
            get {
                return this.minPasswordComplexityField;
            }
            set {
                this.minPasswordComplexityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PrevPasswordLimit {
            get {
                return this.prevPasswordLimitField;
            }
            set {
                this.prevPasswordLimitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectSecurityGeneralServiceUserSettings {
        
        private int minNameLengthField;
        
        private int minPasswordLengthField;
        
        private int passwordRejectLimitField;
        
        private int passwordRejectActionField;
        
        private int minPasswordComplexityField;
        
        private int prevPasswordLimitField;
        
        private int passwordChangePeriodField;
        
        private int accountIdleTimeField;
        
        private int expiryReminderTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinNameLength {
            get {
                return this.minNameLengthField;
            }
            set {
                this.minNameLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordLength {
            get {
                return this.minPasswordLengthField;
            }
            set {
                this.minPasswordLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectLimit {
            get {
                return this.passwordRejectLimitField;
            }
            set {
                this.passwordRejectLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectAction {
            get {
                return this.passwordRejectActionField;
            }
            set {
                this.passwordRejectActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordComplexity {
            get {
                return this.minPasswordComplexityField;
            }
            set {
                this.minPasswordComplexityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PrevPasswordLimit {
            get {
                return this.prevPasswordLimitField;
            }
            set {
                this.prevPasswordLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordChangePeriod {
            get {
                return this.passwordChangePeriodField;
            }
            set {
                this.passwordChangePeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AccountIdleTime
        {
            get {
                return this.accountIdleTimeField;
            }
            set {
                this.accountIdleTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ExpiryReminderTime
        {
            get {
                return this.expiryReminderTimeField;
            }
            set {
                this.expiryReminderTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectSecurityGeneralIpoUserSettings {
        
        private string passwordEnforcementField;
        
        private int minPasswordLengthField;
        
        private int minPasswordComplexityField;
        
        private int passwordRejectLimitField;
        
        private int passwordRejectActionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PasswordEnforcement {
            get {
                return this.passwordEnforcementField;
            }
            set {
                this.passwordEnforcementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordLength {
            get {
                return this.minPasswordLengthField;
            }
            set {
                this.minPasswordLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordComplexity {
            get {
                return this.minPasswordComplexityField;
            }
            set {
                this.minPasswordComplexityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectLimit {
            get {
                return this.passwordRejectLimitField;
            }
            set {
                this.passwordRejectLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectAction {
            get {
                return this.passwordRejectActionField;
            }
            set {
                this.passwordRejectActionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectSecurityGeneralReboot {
        
        private string[] parameterlistField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("value", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] parameterlist {
            get {
                return this.parameterlistField;
            }
            set {
                this.parameterlistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseDataWs_objectUser {
        
        private string passwordField;
        
        private bool passwordEnforcementField;
        
        private int minPasswordLengthField;
        
        private int minPasswordComplexityField;
        
        private int passwordRejectLimitField;
        
        private int passwordRejectActionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PasswordEnforcement {
            get {
                return this.passwordEnforcementField;
            }
            set {
                this.passwordEnforcementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordLength {
            get {
                return this.minPasswordLengthField;
            }
            set {
                this.minPasswordLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordComplexity {
            get {
                return this.minPasswordComplexityField;
            }
            set {
                this.minPasswordComplexityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectLimit {
            get {
                return this.passwordRejectLimitField;
            }
            set {
                this.passwordRejectLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectAction {
            get {
                return this.passwordRejectActionField;
            }
            set {
                this.passwordRejectActionField = value;
            }
        }
    }
}
