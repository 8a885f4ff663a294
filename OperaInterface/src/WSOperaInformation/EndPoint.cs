using PmsAbstract;
using System;
using System.IO;                        // TextWriter, Stream, StreamWriter, etc
using System.Xml;
using System.Xml.Serialization;

namespace OperaInterface.WSOperaInformation
{
    #region ENDPOINT
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class EndPoint : SystemID {
        
        private string systemTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemType {
            get {
                return this.systemTypeField;
            }
            set {
                this.systemTypeField = value;
                this.RaisePropertyChanged("systemType");
            }
        }
    }
    #endregion ENDPOINT
}
