namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Type de client
    /// * Champ Tier.IdTypeTiers_v IdTypeTiers_v : Type du client
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTiers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTiers {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FilialeSAGE = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Association = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Etudiant = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AQualifier = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompteTest = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Societe = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnCoursCreation = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProfessionLiberale = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Particulier = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AffilieSageMaroc = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AffilieSageBelgique = 100000006,
    }
}
