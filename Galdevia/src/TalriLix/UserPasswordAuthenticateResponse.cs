using System.Xml.Serialization;
namespace TalriLix
{
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://openapi.common.galdevia.com/")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://openapi.common.galdevia.com/", IsNullable=false)]
	public class UserPasswordAuthenticateResponse {
		
		private int authReturnCodeField;
		
		private long passwordExpiryTimeLeftInSecField;
		
		private bool passwordExpiryTimeLeftInSecFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int AuthReturnCode {
			get {
				return this.authReturnCodeField;
			}
			set {
				this.authReturnCodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public long PasswordExpiryTimeLeftInSec {
			get {
				return this.passwordExpiryTimeLeftInSecField;
			}
			set {
				this.passwordExpiryTimeLeftInSecField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PasswordExpiryTimeLeftInSecSpecified {
			get {
				return this.passwordExpiryTimeLeftInSecFieldSpecified;
			}
			set {
				this.passwordExpiryTimeLeftInSecFieldSpecified = value;
			}
		}
	}
}
