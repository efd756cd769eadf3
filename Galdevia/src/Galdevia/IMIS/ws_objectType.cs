using System;
using System.Xml.Serialization;

namespace Galdevia.IMIS
{
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class ws_objectType
    {
        private ChangePasswordType changePasswordField;

        public ChangePasswordType ChangePassword
        {
            get
            {
                return this.changePasswordField;
            }
            set
            {
                this.changePasswordField = value;
            }
        }
    }
}
