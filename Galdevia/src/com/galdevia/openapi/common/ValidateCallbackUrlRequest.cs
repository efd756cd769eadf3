using System;
using System.Xml;
using System.Xml.Serialization;

namespace com.galdevia.openapi.common
{
    [Serializable()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://openapi.common.galdevia.com/")]
    [XmlRootAttribute(Namespace = "http://openapi.common.galdevia.com/", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ValidateCallbackUrlRequest
    {
        private string[] callbackUrlsField;

        [XmlElementAttribute("callbackUrls", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] callbackUrls
        {
            get
            {
                return this.callbackUrlsField;
            }
            set
            {
                this.callbackUrlsField = value;
            }
        }
    }
}
