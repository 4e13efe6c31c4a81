namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Définit les champs à remplir d'une entité Tiers
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTiersEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTiersEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillAdresse = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillContact = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillIban = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillParc = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillContactPrincipal = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillAgrement = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersTransco = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersEnfantMM = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersEnfantFiliale = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersParentMM = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersParentFiliale = 2048,
    }
}
