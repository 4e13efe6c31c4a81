namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Type Pays : Défini si il s'agit de la France, DomTom ou Etranger
    /// * Champ TiersAdress.IdTypePays_v IdTypePays_v : Type de pays
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypePays", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypePays {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        France = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DomTom = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Etranger = 2,
    }
}
