namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les différents types de reference assicieés à des demandes d'achat en ligne
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeRef", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeRef {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// code = référenceur
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DemandeDeReferencement = 100000000,
        
        /// <summary>
        /// code = réinitalisation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DemandeDeCleDeReinitialisation = 100000001,
        
        /// <summary>
        /// code = numeroteur
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DemandeDeCleDirectNumeroteur = 100000002,
    }
}
