//------------------------------------------------------------------------------
// Veldaria service enumerations (member names as in PmsAbstract.clsPmsBase).
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum ota_PhoneLocationType {
        
        unknown,
        
        brandReservationsOffice,
        
        centralReservationsOffice,
        
        propertyReservationsOffice,
        
        propertyDirect,
        
        salesOffice,
        
        home,
        
        office,
        
        other,
        
        managingCompany,
        
        mobile,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum ota_PhoneTechType {
        
        unknown,
        
        voice,
        
        data,
        
        fax,
        
        pager,
        
        mobile,
        
        tty,
        
        telex,
        
        voiceOverIp,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAdditionalBedType {
        
        unknown,
        
        adult,
        
        child,
        
        crib,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAdditionalDetailType {
        
        unknown,
        
        rateRules,
        
        marketingInformation,
        
        depositPolicy,
        
        promotion,
        
        commissionPolicy,
        
        guaranteePolicy,
        
        miscellaneous,
        
        packageOptions,
        
        penaltyPolicy,
        
        taSpecialRequest,
        
        taxInformation,
        
        cancelPolicy,
        
        pointsPolicy,
        
        proprietaryGdsCode,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAgeQualifyingCodeType {
        
        unknown,
        
        adult,
        
        child,
        
        other,
        
        childBucket1,
        
        childBucket2,
        
        childBucket3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAmenityAvailabilityType {
        
        unknown,
        
        confirmableComplimentary,
        
        confirmableCost,
        
        onRequestComplimentary,
        
        onRequestCost,
        
        exists,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAmenityType {
        
        unknown,
        
        property,
        
        room,
        
        bothPropertyAndRoom,
        
        nearby,
        
        exists,
        
        other,
        
        parking,
        
        wheelChairAccess,
        
        gymnasium,
        
        conferenceRoom,
        
        businessCentre,
        
        roomService,
        
        restaurant,
        
        swimingPool,
        
        internet,
        
        pets,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAttractionInfoType {
        
        unknown,
        
        directions,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsAvailabilityStatusType {
        
        noAvailability,
        
        unknown,
        
        availableForSale,
        
        limitedAvailability,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsBlackListFlagType {
        
        unknown,
        
        remove,
        
        set,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsCancelTermType {
        
        unknown,
        
        cancel,
        
        noShow,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsCompanyType {
        
        unknown,
        
        travelAgent,
        
        company,
        
        source,
        
        group,
        
        contact,
        
        wholesaler,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsDiscountType {
        
        unknown,
        
        flat,
        
        percent,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsDistanceUnitType {
        
        unknown,
        
        km,
        
        mi,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsFrequency {
        
        unknown,
        
        once,
        
        daily,
        
        weekly,
        
        monthly,
        
        quarterly,
        
        yearly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsGenderType {
        
        unknown,
        
        female,
        
        male,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsHotelInfoType {
        
        unknown,
        
        directions,
        
        checkInInfo,
        
        checkOutInfo,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsPrivacyOptionTypeOptionType {
        
        unknown,
        
        promotions,
        
        marketResearch,
        
        thirdParties,
        
        loyaltyProgram,
        
        privacy,
        
        email,
        
        mail,
        
        phone,
        
        sms,
        
        shareAllMarket,
        
        shareAllOptOut,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsRateOccurrenceType {
        
        unknown,
        
        daily,
        
        weekly,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public enum pmsReservationActionType {
        
        unknown,
        
        add,
        
        edit,
        
        cancel,
        
        checkIn,
        
        checkOut,
        
        noShow,
        
        reinstate,
        
        other,
    }
}
