namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les différents types de produits utilisé pour le type utilisé dans les lignes de contrat/facture et l'actives
    /// valeurs qui doit être manitnues en syncru avec TypeProduit cf Produit.vb
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeProduit {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Composant = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prestation = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Frais = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Interne = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Production = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 279640002,
    }
}
