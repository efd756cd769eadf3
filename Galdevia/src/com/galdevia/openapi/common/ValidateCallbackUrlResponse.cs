using System;
using System.Xml;
using System.Xml.Serialization;

namespace com.galdevia.openapi.common
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlRootAttribute(Namespace = "http://openapi.common.galdevia.com/", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://openapi.common.galdevia.com/")]
    public class ValidateCallbackUrlResponse
    {
        private string callbackUrlField;

        [XmlAttribute()]
        public string callbackUrl
        {
            get
            {
                return this.callbackUrlField;
            }
            set
            {
                this.callbackUrlField = value;
            }
        }
    }
}
