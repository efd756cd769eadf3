using System;
using System.Xml.Serialization;

namespace Galdevia.IMIS
{
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class dataType
    {
        private ws_objectType ws_objectField;

        public ws_objectType ws_object
        {
            get
            {
                return this.ws_objectField;
            }
            set
            {
                this.ws_objectField = value;
            }
        }
    }
}
