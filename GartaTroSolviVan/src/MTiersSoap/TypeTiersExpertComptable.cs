namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Type de Tiers pour Expert Comptable.Champ Tier.IdTypeTiers_v IdTypeTiers_v : Type du client
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTiersExpertComptable", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTiersExpertComptable {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaisonMere = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SiteSecondaire = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MonoSite = 100000002,
    }
}
