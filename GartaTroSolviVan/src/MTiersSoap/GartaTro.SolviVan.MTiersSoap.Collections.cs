// Data contracts that the service contract and the entities of this folder name; written from their uses.
namespace GartaTro.SolviVan.MTiersSoap {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MAdresses", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MAdresse")]
    public class MAdresses : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MAdresse> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MAgrements", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MAgrement")]
    public class MAgrements : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MAgrement> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MCertifications", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MCertification")]
    public class MCertifications : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MCertification> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MCodeIndices", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MCodeIndice")]
    public class MCodeIndices : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MCodeIndice> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MCompetences", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MCompetence")]
    public class MCompetences : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MCompetence> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MConnexions", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities", ItemName="MConnexion")]
    public class MConnexions : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MConnexion> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MContacts", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MContact")]
    public class MContacts : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MContact> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MCustomers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MCustomer")]
    public class MCustomers : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MCustomer> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MFactures", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MFacture")]
    public class MFactures : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MFacture> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MIbans", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MIban")]
    public class MIbans : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MIban> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MInterlocuteurRoles", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MInterlocuteurRole")]
    public class MInterlocuteurRoles : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MInterlocuteurs", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MInterlocuteur")]
    public class MInterlocuteurs : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MListOptions", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MOption")]
    public class MListOptions : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MOption> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MListSubOptions", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MSubOption")]
    public class MListSubOptions : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MSubOption> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MRoles", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MRole")]
    public class MRoles : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MRole> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MSouscriptions", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MLigneParc")]
    public class MSouscriptions : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MLigneParc> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MTiersTranscos", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MTiersTransco")]
    public class MTiersTranscos : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MTiersTransco> {
    }
}
