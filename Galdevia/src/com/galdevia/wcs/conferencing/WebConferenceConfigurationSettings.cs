using System;
using System.Xml;
using System.Xml.Serialization;

namespace com.galdevia.wcs.conferencing
{
    [Serializable()]
    [XmlRootAttribute(Namespace = "http://conferencing.common.galdevia.com/", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "http://conferencing.common.galdevia.com/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class WebConferenceConfigurationSettings
    {
        private string adminMeetingUrlField;

        private string serverMeetingUrlField;

        private string serverWcmsUrlField;

        private string localMeetingUrlField;

        private string localWcmsUrlField;

        private string pelriNexMeetingUrlField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adminMeetingUrl
        {
            get
            {
                return this.adminMeetingUrlField;
            }
            set
            {
                this.adminMeetingUrlField = value;
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serverMeetingUrl
        {
            get
            {
                return this.serverMeetingUrlField;
            }
            set
            {
                this.serverMeetingUrlField = value;
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serverWcmsUrl
        {
            get
            {
                return this.serverWcmsUrlField;
            }
            set
            {
                this.serverWcmsUrlField = value;
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string localMeetingUrl
        {
            get
            {
                return this.localMeetingUrlField;
            }
            set
            {
                this.localMeetingUrlField = value;
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string localWcmsUrl
        {
            get
            {
                return this.localWcmsUrlField;
            }
            set
            {
                this.localWcmsUrlField = value;
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pelriNexMeetingUrl
        {
            get
            {
                return this.pelriNexMeetingUrlField;
            }
            set
            {
                this.pelriNexMeetingUrlField = value;
            }
        }
    }
}
