namespace AppBase.VeldariaSync {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public enum ota_NameType {

        /// <remarks/>
        unknown,

        /// <remarks/>
        former,

        /// <remarks/>
        nickname,

        /// <remarks/>
        alternate,

        /// <remarks/>
        maiden,
    }
}
