using System.Xml.Serialization;

namespace VimWrap {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim2")]
public class ClusterConfigInfo : DynamicData {
    
    private ClusterDasConfigInfo dasConfigField;
    
    private ClusterDasVmConfigInfo[] dasVmConfigField;
    
    private ClusterDrsConfigInfo drsConfigField;
    
    private ClusterDrsVmConfigInfo[] drsVmConfigField;
    
    private ClusterRuleInfo[] ruleField;
    
    public ClusterDasConfigInfo dasConfig {
        get {
            return this.dasConfigField;
        }
        set {
            this.dasConfigField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dasVmConfig")]
    public ClusterDasVmConfigInfo[] dasVmConfig {
        get {
            return this.dasVmConfigField;
        }
        set {
            this.dasVmConfigField = value;
        }
    }
    
    public ClusterDrsConfigInfo drsConfig {
        get {
            return this.drsConfigField;
        }
        set {
            this.drsConfigField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("drsVmConfig")]
    public ClusterDrsVmConfigInfo[] drsVmConfig {
        get {
            return this.drsVmConfigField;
        }
        set {
            this.drsVmConfigField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("rule")]
    public ClusterRuleInfo[] rule {
        get {
            return this.ruleField;
        }
        set {
            this.ruleField = value;
        }
    }
}

}
