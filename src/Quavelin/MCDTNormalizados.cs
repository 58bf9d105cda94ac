namespace Quavelin {
    
    // The MCDTNormalizados enumerations that Quavelin.cs and ClassFactura use, in the shape xsd.exe
    // gives them. Their schema is not at hand: each holds the members that the code uses.
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public enum TipoLoteType {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public enum AreaConvencaoType {
        
        A,
        
        G,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public enum TipoDomicilioType {
        
        D1,
        
        D2,
        
        D3,
    }
    
    // PrestacaoIPATIMUPType is the only user and no code sets a value.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public enum TipoExameIPATIMUPType {
    }
}
