// Data contracts that the service contract and the entities of this folder name; written from their uses.
namespace GartaTro.SolviVan.MCommerceSoap {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MActivites", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MActivite")]
    public class MActivites : System.Collections.Generic.List<MActivite> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MAvisEcheances", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MAvisEcheance")]
    public class MAvisEcheances : System.Collections.Generic.List<MAvisEcheance> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MDemandes", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MDemande")]
    public class MDemandes : System.Collections.Generic.List<MDemande> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MDevisLignes", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MDevisLigneBase")]
    public class MDevisLignes : System.Collections.Generic.List<MDevisLigneBase> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MDevisList", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MDevis")]
    public class MDevisList : System.Collections.Generic.List<MDevis> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MLignesAvisEcheances", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MLigneAvisEcheance")]
    public class MLignesAvisEcheances : System.Collections.Generic.List<MLigneAvisEcheance> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MLignesOpportunites", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MLigneOpportunite")]
    public class MLignesOpportunites : System.Collections.Generic.List<MLigneOpportunite> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MLignesPieces", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MLignePiece")]
    public class MLignesPieces : System.Collections.Generic.List<MLignePiece> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MOpportunites", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MOpportunite")]
    public class MOpportunites : System.Collections.Generic.List<MOpportunite> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MPieces", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MPiece")]
    public class MPieces : System.Collections.Generic.List<MPiece> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MProduits", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MProduit")]
    public class MProduits : System.Collections.Generic.List<MProduit> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MSeances", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MSeance")]
    public class MSeances : System.Collections.Generic.List<MSeance> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MSessions", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MSession")]
    public class MSessions : System.Collections.Generic.List<MSession> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MSuiviConsommations", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MSuiviConsommation")]
    public class MSuiviConsommations : System.Collections.Generic.List<MSuiviConsommation> {
    }
}
