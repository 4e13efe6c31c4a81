namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les types d’interlocuteurs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeInterlocuteur", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeInterlocuteur {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Principal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Acheteur = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 3,
    }
}
