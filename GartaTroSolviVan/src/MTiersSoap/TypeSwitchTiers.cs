namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Type de Switch pour les tiers
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeSwitchTiers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeSwitchTiers {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitchNonAbonne = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitchAbonne = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Potentiel = 279640002,
    }
}
