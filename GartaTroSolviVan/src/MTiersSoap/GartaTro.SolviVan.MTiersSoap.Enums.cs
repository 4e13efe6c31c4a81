// Data contracts that the service contract and the entities of this folder name; written from their uses.
namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Acces", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Acces {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseDeDonnee", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum BaseDeDonnee {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CasVenteEnum", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum CasVenteEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CouleurParc", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum CouleurParc {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CouleurTelephone", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum CouleurTelephone {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Division", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Division {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Edition", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Edition {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumModeRevalorisation", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum EnumModeRevalorisation {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutRef", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutRef {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeAgrementEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeAgrementEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeCertificationEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeCertificationEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SousTypeProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum SousTypeProduit {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComposantLogiciel = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComposantMateriel = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceConnecte = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consommable = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceSAAS = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServicePREIMPRIME = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationFormation = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationAssistance = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationMaintenance = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationTechnique = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationConseilMetier = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationTMA = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agrements = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisDeplacement = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisPort = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisDivers = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisLogistique = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Refacturation = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Royalties = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manuels = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProduitsMarketing = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProduitsProduction = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoyaltiesTiers = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditFormation = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditPrestation = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisderetablissement = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdactivation = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackFormation = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoElearning = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutreFormation = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passeportdeservices = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditAgrement = 100000031,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutImpaye", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutImpaye {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paye = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttente = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnReglement = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Relance = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contentieux = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutJuridique", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutJuridique {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnActivite = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Redressementjudiciaire = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiquidationJudiciaire = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CessationActivite = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Precontentieux = 279640004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dîsparu = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Radiation = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proceduredesauvegarde = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plandecontinuation = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plandecession = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contentieux = 100000000,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutMAJGratuite", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutMAJGratuite {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demande = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reussi = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Echec = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutPaiementParc", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutPaiementParc {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegleTotal = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReglePartiel = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonRegle = 100000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutTechnique", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutTechnique {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SupportDiffusion", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum SupportDiffusion {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CDDVD = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownLoad = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreInstall = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSA = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CleUsb = 100000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TraitementReabonnement", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TraitementReabonnement {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonReabonne = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DevisEnCours = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Facture = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Selectionne = 100000003,
    }
}
