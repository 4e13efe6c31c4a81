// Data contracts that the service contract and the entities of this folder name; written from their uses.
namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Acces", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Acces : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseDeDonnee", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum BaseDeDonnee : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CasVenteEnum", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum CasVenteEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CouleurParc", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum CouleurParc : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CouleurTelephone", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum CouleurTelephone : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Division", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Division : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Edition", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Edition : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumModeRevalorisation", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum EnumModeRevalorisation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvancementSLA", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum AvancementSLA : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BUCampagne", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum BUCampagne : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CycleVente", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum CycleVente : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EcheanceProjet", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum EcheanceProjet : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EligibleSupport", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum EligibleSupport : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Evaluation", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum Evaluation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacturationVers", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum FacturationVers : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Typologie", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum Typologie : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DossierStagiaireEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum DossierStagiaireEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UniteJeton", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum UniteJeton : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unit = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Credit = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceConnecte = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnitePreavis", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum UnitePreavis : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jours = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mois = 100000001,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Usage", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Usage : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEI = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demonstration = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NFR = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Operationnel = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Education = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Beta = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pret = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Licencedeveloppement = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EquipementClient = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VDA = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VDS = 100000010,
    }
}
