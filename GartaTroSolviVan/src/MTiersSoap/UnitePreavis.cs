namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les unités du préavis à résilier
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnitePreavis", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum UnitePreavis {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jours = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mois = 100000001,
    }
}
