namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Définit les champs à remplir d'une entité Element de Configuration
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeLigneParcEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeLigneParcEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersDetenteur = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersUtilisateur = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersRevendeur = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersPrescripteur = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillProduit = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillFacture = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillElementConfigs = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LifeTimeVendu = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LifeTimeActive = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersMaintenance = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillParent = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillEnfants = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSuiviConsommations = 8192,
    }
}
