using System;
using System.Xml.Serialization;

[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dgci.gov.pt/2009/Modelo45", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45 {
    
    private Modelo45Rosto rostoField;
    
    private short versaoField;
    
    public Modelo45() {
        this.versaoField = ((short)(1));
    }
    
    public Modelo45Rosto Rosto {
        get {
            return this.rostoField;
        }
        set {
            this.rostoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public short versao {
        get {
            return this.versaoField;
        }
        set {
            this.versaoField = value;
        }
    }
}

[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45Rosto {
    private Modelo45RostoQuadro01 quadro01Field;

    private Modelo45RostoQuadro02 quadro02Field;

    private Modelo45RostoQuadro03 quadro03Field;

    private Modelo45RostoQuadro04 quadro04Field;

    private Modelo45RostoQuadro05 quadro05Field;

    private Modelo45RostoQuadro06 quadro06Field;
    
    public Modelo45RostoQuadro01 Quadro01 {
        get {
            return this.quadro01Field;
        }
        set {
            this.quadro01Field = value;
        }
    }
    
    public Modelo45RostoQuadro02 Quadro02 {
        get {
            return this.quadro02Field;
        }
        set {
            this.quadro02Field = value;
        }
    }
    
    public Modelo45RostoQuadro03 Quadro03 {
        get {
            return this.quadro03Field;
        }
        set {
            this.quadro03Field = value;
        }
    }
    
    public Modelo45RostoQuadro04 Quadro04 {
        get {
            return this.quadro04Field;
        }
        set {
            this.quadro04Field = value;
        }
    }
    
    public Modelo45RostoQuadro05 Quadro05 {
        get {
            return this.quadro05Field;
        }
        set {
            this.quadro05Field = value;
        }
    }
    
    public Modelo45RostoQuadro06 Quadro06 {
        get {
            return this.quadro06Field;
        }
        set {
            this.quadro06Field = value;
        }
    }
}

[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro01 {
    private long q01C01Field;

    public long Q01C01 {
        get {
            return this.q01C01Field;
        }
        set {
            this.q01C01Field = value;
        }
    }
}
    
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro02 {
    private long q02C01Field;

    public long Q02C01 {
        get {
            return this.q02C01Field;
        }
        set {
            this.q02C01Field = value;
        }
    }
}
    
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro03 {
    private long q03C01Field;
    
    public long Q03C01 {
        get {
            return this.q03C01Field;
        }
        set {
            this.q03C01Field = value;
        }
    }
}
    
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro04 {
    private Modelo45RostoQuadro04Rostoq04T rostoq04TField;
    
    public Modelo45RostoQuadro04Rostoq04T Rostoq04T {
        get {
            return this.rostoq04TField;
        }
        set {
            this.rostoq04TField = value;
        }
    }
}
            
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro04Rostoq04T : tabela {
    private Modelo45RostoQuadro04Rostoq04TRostoq04TLinha[] rostoq04TLinhaField;
    
    [System.Xml.Serialization.XmlElementAttribute("Rostoq04T-Linha")]
    public Modelo45RostoQuadro04Rostoq04TRostoq04TLinha[] Rostoq04TLinha {
        get {
            return this.rostoq04TLinhaField;
        }
        set {
            this.rostoq04TLinhaField = value;
        }
    }
}
            
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tabela {
}
    
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class linha {
    
    private int numeroField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }
}
    
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro04Rostoq04TRostoq04TLinha : linha {
    private long nIFField;
    
    private decimal valorDespesaField;
    
    private bool valorDespesaFieldSpecified;
    
    private string naturezaDespesaField;
    
    public long NIF {
        get {
            return this.nIFField;
        }
        set {
            this.nIFField = value;
        }
    }
    
    public decimal ValorDespesa {
        get {
            return this.valorDespesaField;
        }
        set {
            this.valorDespesaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorDespesaSpecified {
        get {
            return this.valorDespesaFieldSpecified;
        }
        set {
            this.valorDespesaFieldSpecified = value;
        }
    }
    
    public string NaturezaDespesa {
        get {
            return this.naturezaDespesaField;
        }
        set {
            this.naturezaDespesaField = value;
        }
    }
}

[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro05 {
    private long q05C01Field;
    
    private bool q05C01FieldSpecified;

    public long Q05C01 {
        get {
            return this.q05C01Field;
        }
        set {
            this.q05C01Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Q05C01Specified {
        get {
            return this.q05C01FieldSpecified;
        }
        set {
            this.q05C01FieldSpecified = value;
        }
    }
}
        
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Modelo45RostoQuadro06 {
    private RadioTipoDeDeclaracao q06C01Field;
    
    public RadioTipoDeDeclaracao Q06C01 {
        get {
            return this.q06C01Field;
        }
        set {
            this.q06C01Field = value;
        }
    }
}
    
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dgci.gov.pt/2009/Modelo45")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
public enum RadioTipoDeDeclaracao {
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2
}
