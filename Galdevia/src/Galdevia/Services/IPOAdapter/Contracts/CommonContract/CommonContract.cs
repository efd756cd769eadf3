using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Galdevia.Services.IPOAdapter.Contracts.CommonContract
{
    [Serializable]
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://openapi.common.galdevia.com/")]
    [XmlRootAttribute(Namespace="http://openapi.common.galdevia.com/", IsNullable=false)]
    public class UserPasswordChangeResponse {
        
        private int statusCodeField;
        
        private UserPasswordChangeInfo passwordChangeInfoField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserPasswordChangeInfo PasswordChangeInfo {
            get {
                return this.passwordChangeInfoField;
            }
            set {
                this.passwordChangeInfoField = value;
            }
        }
    }
    
    [Serializable]
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://openapi.common.galdevia.com/")]
    public class UserPasswordChangeInfo {
        
        private string typeField;
        
        private int codeField;
        
        private int minLengthField;
        
        private int minComplexityField;
        
        private string descriptionField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int minLength {
            get {
                return this.minLengthField;
            }
            set {
                this.minLengthField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int minComplexity {
            get {
                return this.minComplexityField;
            }
            set {
                this.minComplexityField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [Serializable]
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://openapi.common.galdevia.com/")]
    [XmlRootAttribute(Namespace="http://openapi.common.galdevia.com/", IsNullable=false)]
    public class SecuritySettings {
        
        private SecuritySettingsIpoUser ipoUserField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecuritySettingsIpoUser IpoUser {
            get {
                return this.ipoUserField;
            }
            set {
                this.ipoUserField = value;
            }
        }

    }
    
    [Serializable]
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://openapi.common.galdevia.com/")]
    public class SecuritySettingsIpoUser {
        
        private int minPasswordLengthField;
        
        private int maxPasswordLengthField;
        
        private int minPasswordComplexityField;
        
        private int passwordRejectLimitField;
        
        private int passwordRejectActionField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordLength {
            get {
                return this.minPasswordLengthField;
            }
            set {
                this.minPasswordLengthField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxPasswordLength {
            get {
                return this.maxPasswordLengthField;
            }
            set {
                this.maxPasswordLengthField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinPasswordComplexity {
            get {
                return this.minPasswordComplexityField;
            }
            set {
                this.minPasswordComplexityField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PasswordRejectLimit {
            get {
                return this.passwordRejectLimitField;
            }
            set {
                this.passwordRejectLimitField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
