namespace AppBase.VeldariaSync
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace ="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum pmsReservationStatusType {
        
        unknown,
        
        reserved,
        
        prospect,
        
        noShow,
        
        cancelled,
        
        inHouse,
        
        checkedOut,
        
        changed,
        
        waitlisted,
        
        preCheckedIn,
        
        dueOut,
        
        dueIn,
        
        other,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace ="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum pmsUniqueIDType {
        
        unknown,
        
        external,
        
        internalType,
        
        cancellationExternal,
        
        cancellationInternal,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace ="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum pmsUserGroupType {
        
        unknown,
        
        tam,
        
        booker,
        
        booker2,
        
        company,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace ="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum pmsVectorDirectionType {
        
        unknown,
        
        north,
        
        northEast,
        
        east,
        
        southEast,
        
        south,
        
        southWest,
        
        west,
        
        northWest,
        
        other,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace ="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum pmsVoucherType {
        
        unknown,
        
        ecertificate,
        
        promotion,
        
        rate,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace ="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum yesUnknownNoType {
        
        no,
        
        unknown,
        
        yes,
    }
}
