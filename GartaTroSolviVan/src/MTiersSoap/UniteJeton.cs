namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les unités pour la quantité de jetons.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UniteJeton", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum UniteJeton {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unit = 1,
        
        /// <summary>
        /// Une quantité de jetons sera en crédit.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Credit = 2,
        
        /// <summary>
        /// Une quantité de jetons sera en service connecté.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceConnecte = 3,
    }
}
