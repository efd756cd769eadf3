using System;
using System.Xml.Serialization;

namespace Galdevia.IMIS
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ChangePasswordType
    {
        private string nameField;

        private string gUIDField;

        private string enforcePwdField;

        private string minLenField;

        private string minComplexityField;

        private string pwdChgRtnCodeField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string GUID
        {
            get
            {
                return this.gUIDField;
            }
            set
            {
                this.gUIDField = value;
            }
        }

        public string EnforcePwd
        {
            get
            {
                return this.enforcePwdField;
            }
            set
            {
                this.enforcePwdField = value;
            }
        }

        public string MinLen
        {
            get
            {
                return this.minLenField;
            }
            set
            {
                this.minLenField = value;
            }
        }

        public string MinComplexity
        {
            get
            {
                return this.minComplexityField;
            }
            set
            {
                this.minComplexityField = value;
            }
        }

        public string PwdChgRtnCode
        {
            get
            {
                return this.pwdChgRtnCodeField;
            }
            set
            {
                this.pwdChgRtnCodeField = value;
            }
        }
    }
}
