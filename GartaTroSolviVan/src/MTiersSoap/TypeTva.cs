namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Assujetissement à la TVA
    /// * Champ AtributTiers.code_valeur code_valeur : Assujetissement à la TVA (404)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTva", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTva {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoTva = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TvaFrance = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TvaDomtom = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TvaAbroad = 3,
    }
}
